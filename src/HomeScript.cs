/*
 * Runs the home menu. Escape toggles the more-games panel and locks or unlocks the menu buttons to
 * match. Play shows an interstitial unless the no-ads flag is set, then half a second later hands
 * input to the piano by enabling PianoTouchScript on camera1 and disabling this component. Start
 * must run first, since it records the no-ads button's position that Play restores.
 */
using UnityEngine;

using UnityEngine.UI;




using System.Xml.Serialization;



public class HomeScript : MonoBehaviour

{



	public GameObject camera1; public GameObject homeScreen; public GameObject moreGame;

	public GameObject exitScreen;

	public GameObject noAds;

	public GameObject scroll;

	public GameObject iconPromo;


	/// <summary>
	/// Captured in Start; OnPlayBtnClick puts the no-ads button back here.
	/// </summary>
	Vector3 noAdsPos;

	public Animator noAdsAnimator;

	public Animator scrollAnimator;


	// Use this for initialization

	void Start()

	{

		noAdsPos = noAds.transform.localPosition;

	}

	// Update is called once per frame

	void Update()

	{


		if (homeScreen.activeInHierarchy)

		{

		}

		// Escape only acts while the home screen is active, and each press toggles the panel.
		if (Input.GetKeyDown(KeyCode.Escape) && homeScreen.activeInHierarchy)

		{

			if (!moreGame.activeInHierarchy)
			{
				moreGame.SetActive(true);
				// Buttons are looked up by scene object name, so a renamed object makes Find
				// return null and this line throw.
				GameObject.Find("Play Btn").GetComponent<Button>().enabled = false;
				GameObject.Find("Setting Btn").GetComponent<Button>().enabled = false;
				GameObject.Find("Facebook Btn").GetComponent<Button>().enabled = false;
				GameObject.Find("Twitter Btn").GetComponent<Button>().enabled = false;
				if (noAds.activeInHierarchy)
				{
					noAds.GetComponent<Button>().enabled = false;
				}

			}

			else if (moreGame.activeInHierarchy)

			{

				moreGame.SetActive(false);
				GameObject.Find("Play Btn").GetComponent<Button>().enabled = true;
				GameObject.Find("Setting Btn").GetComponent<Button>().enabled = true;
				GameObject.Find("Facebook Btn").GetComponent<Button>().enabled = true;
				GameObject.Find("Twitter Btn").GetComponent<Button>().enabled = true;
				if (noAds.activeInHierarchy)
				{
					noAds.GetComponent<Button>().enabled = true;
				}
				if (CustomMoreGames.instance.MoreGamesShown)
				{
					moreGame.SetActive(false);
					CustomMoreGames.instance.CloseAd();
				}


			}

		}



	}



	public void OnPlayBtnClick()

	{

		

		// Invoke finds methods by name string, so showAds and showPiano must keep these names.
		Invoke("showAds", 0f);

		iconPromo.SetActive(false);
		scroll.transform.localPosition = new Vector3(-468.3f,-271.8f, 0f);


		if (noAds.activeInHierarchy)
		{
			noAds.transform.localPosition = noAdsPos;
		}

		// While the piano waits half a second, the Play button is disabled below so extra taps do
		// nothing.
		Invoke("showPiano", 0.5f);

		GameObject.Find("Play Btn").GetComponent<Button>().enabled = false;

		moreGame.SetActive(false);

	}


	public void showPiano()
	{
		GameObject.Find("Play Btn").GetComponent<Image>().enabled = false;
		homeScreen.SetActive (false);
		camera1.GetComponent<PianoTouchScript> ().enabled = true;
		// With this component disabled, Update stops and Escape no longer toggles the panel.
		camera1.GetComponent<HomeScript> ().enabled = false;
	}


	public void SettingClick()

	{
		// Each call inverts both flags, so a second click restores them.
		noAdsAnimator.SetBool("show",!noAdsAnimator.GetBool("show"));
		scrollAnimator.SetBool("down",!scrollAnimator.GetBool("down"));

	}



	public void showAds()

	{

		// GetInt returns 0 for a missing key, so ads show until the flag is saved as 1.
		if (PlayerPrefs.GetInt("multitouchpianoNoAds") != 1)

		{

			Ads.Instance.admobInterstitial();

			Ads.Instance.RequestInterstitial();

		}

	}



	public void QuitFunction()

	{

		Application.Quit();

	}



	public void ExitGamePlayFuction()

	{

		// The object's own name picks the branch, and any name other than "Yes" or "No" does
		// nothing.
		if (this.gameObject.name == "Yes")

		{

			exitScreen.SetActive(false);

			camera1.GetComponent<PianoTouchScript>().enabled = true;

		}

		else if (this.gameObject.name == "No")

		{

			exitScreen.SetActive(false);

		}

	}



	public void moreGames()

	{

		CustomMoreGames.instance.ShowMoreGames();

	}



}
