using UnityEngine;

public static class Mybutton {

	// True when the current press lands on the button's GUITexture
	public static bool HitChecker (GameObject button, Camera cam = null)
	{
		// Tests the position only; the press itself is not checked here.
		return button.GetComponent<GUITexture> ().HitTest (Input.mousePosition, cam);
	}
}
