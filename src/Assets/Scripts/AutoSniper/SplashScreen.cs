/*
 * Splash screen that spins the loading spinner 5 degrees per frame while a coroutine waits three
 * seconds, then loads Main.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.SceneManagement;

public class SplashScreen : MonoBehaviour
{

	public GameObject loadingspinner;

	void Start(){

		StartCoroutine ("loadMenu");

	}

	void Update () {

		loadingspinner.transform.Rotate (0, 0 , 5);



	}

	// in game delay
	IEnumerator loadMenu () {

		yield return new WaitForSeconds (3);

		SceneManager.LoadScene ("Main");
	}

}
