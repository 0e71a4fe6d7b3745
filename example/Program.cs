// Example: does Unity's part.
using System;
using UnityEngine;
using UnityEngine.UI;
using static UnityEngine.MonoBehaviour;
class Program {
	public static void Main(string[] args) {
		// The first argument, if any, becomes the stored level; int.Parse throws on non-numeric
		// text.
		if (args.Length > 0) PlayerPrefs.SetInt("MyCurreentLevel", int.Parse(args[0]));
		new GameObject("Loading").AddComponent<LoadingGame>();
		// A zero-second frame runs the loading object's Start and Update before the home objects
		// exist.
		Frame(0);
		var camera = new GameObject("Main Camera");
		var home = camera.AddComponent<HomeScript>();
		camera.AddComponent<PianoTouchScript>().enabled = false;
		(home.camera1, home.homeScreen, home.iconPromo) = (camera, new GameObject("Home Screen"), new GameObject("Icon Promo"));
		(home.moreGame = new GameObject("More Games")).SetActive(false);
		(home.exitScreen = new GameObject("Exit Screen")).SetActive(false);
		home.noAdsAnimator = (home.noAds = AddButton("No Ads")).AddComponent<Animator>();
		home.scrollAnimator = (home.scroll = new GameObject("Scroll")).AddComponent<Animator>();
		AddButton("Play Btn", home.OnPlayBtnClick).AddComponent<Image>();
		AddButton("Setting Btn", home.SettingClick);
		AddButton("Facebook Btn");
		AddButton("Twitter Btn");
		AddButton("More Btn", home.moreGames);
		AddButton("Quit Btn", home.QuitFunction);
		foreach (var name in new[] { "Yes", "No" }) {
			// Yes and No each get their own disabled HomeScript, which frames skip; the lambda
			// reads script only when clicked, after it has been assigned.
			HomeScript script = null;
			(script = AddButton(name, () => script.ExitGamePlayFuction()).AddComponent<HomeScript>()).enabled = false;
			(script.camera1, script.exitScreen) = (camera, home.exitScreen);
		}
		var quit = false;
		Application.quitting += () => quit = true;
		Frame(0);
		// Each line clicks a button or presses Escape, and then two quarter-second frames run.
		// Escape is seen only in the first frame, because Frame clears it. Invoke calls due within
		// half a second fire, and end of input or quitting stops the loop.
		for (; !quit && Console.ReadLine() is string line; Frame(.25f), Frame(.25f))
			if (line == "Escape") Input.pressed = KeyCode.Escape;
			else if (GameObject.Find(line)?.GetComponent<Button>() is { enabled: true } button) button.onClick?.Invoke();
			else Console.WriteLine($"No {line} to click");
	}
	static GameObject AddButton(string name, Action click = null) {
		var button = new GameObject(name);
		button.AddComponent<Button>().onClick = click;
		return button;
	}
}
