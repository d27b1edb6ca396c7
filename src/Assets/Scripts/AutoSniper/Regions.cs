/*
 * Main-menu region picker. Start plays looping background music and, on Android only, fetches the
 * exit-dialog activity instance through a static Java call. On each left-button press, Update
 * tests every button object with Mybutton.HitChecker to load a scene or wipe saved preferences,
 * and Escape returns to Main.
 */
using UnityEngine;
using UnityEngine.Advertisements;
using UnityEngine.UI;
using UnityEngine.SceneManagement;


public class Regions : MonoBehaviour {

	/// <summary>
	/// Set only on Android in Start; stays null on other platforms.
	/// </summary>
	AndroidJavaClass exitClass;
	AndroidJavaObject exitClassObject;
    public AudioClip sound_touch;


    public GameObject XButton;

	
  public AudioSource mainmenuSource;
    public AudioClip Menubackground;
	public GameObject Buttons;
	public GameObject Main;
	public GameObject Main2;
	public GameObject Main3;
	public GameObject Main4;
  public GameObject ClearPrefs;

	
	Ray ray;
	RaycastHit hit;

	void Start()
	{
    // Added at runtime, so any inspector-assigned source in this field is replaced.
    mainmenuSource = gameObject.AddComponent<AudioSource>();
    
    mainmenuSource.clip = Menubackground;
    mainmenuSource.loop = true;
    mainmenuSource.playOnAwake = false;
    mainmenuSource.rolloffMode = AudioRolloffMode.Linear;
    mainmenuSource.Play();


		if (Application.platform == RuntimePlatform.Android)
		{
					
					exitClass = new AndroidJavaClass ("com.unity.exitdialog.MainActivity");
					exitClassObject = exitClass.CallStatic<AndroidJavaObject> ("instance");
		}
	}
	

	// Update is called once per frame
	void Update () {



		// These are separate ifs, not else-ifs, so one click runs every matching branch; only the
		// Main check passes Camera.main explicitly.
		if (Input.GetMouseButtonDown (0)) 
		{
			// Loads map 1
			if (Mybutton.HitChecker(Main, Camera.main))
			{
				GetComponent<AudioSource>().PlayOneShot (sound_touch);
				SceneManager.LoadScene ("World1");
			}

			// Loads map 2
			
			if (Mybutton.HitChecker(Main2))
			{
				GetComponent<AudioSource>().PlayOneShot (sound_touch);
				SceneManager.LoadScene ("World2");
			}
			
			// Loads map 3 
			
			if (Mybutton.HitChecker(Main3))
			{	
				GetComponent<AudioSource>().PlayOneShot (sound_touch);
				SceneManager.LoadScene ("Main3");
			}
			
			if (Mybutton.HitChecker(Main4))
			{
	        	SceneManager.LoadScene ("Main4");
			}

			// Loads the X button which is the menu
			if (Mybutton.HitChecker(XButton))
			{
				SceneManager.LoadScene ("Main");
			}


      // Clears player prefs
      if (Mybutton.HitChecker (ClearPrefs)) {
        GetComponent<AudioSource>().PlayOneShot (sound_touch);
        // Removes every saved key and value; no scene change follows.
        PlayerPrefs.DeleteAll ();
        

      }

		}

    // Returns to the menu when pressing the escape mobile button
    if (Input.GetKeyUp(KeyCode.Escape))
    {
        // Checked outside the mouse block, so this runs every frame.
        SceneManager.LoadScene("Main");
      }
  }


}
