/*
 * On start, loads asynchronously the scene whose build index is saved under the level key.
 */
using UnityEngine;



using UnityEngine.SceneManagement;



using UnityEngine.UI;



public class LoadingGame : MonoBehaviour {



	int level;





	// Use this for initialization

	void Start () {



		level = PlayerPrefs.GetInt ("MyCurreentLevel");



		loadLevel (level);

	}



	public void loadLevel(int level)

	{



		SceneManager.LoadSceneAsync(level);



	}

}
