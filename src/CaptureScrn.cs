/*
 * Takes a screenshot with the "buttons" object hidden. Start registers this component as the
 * shared instance and finds that object; CaptureScreen hides it and asks Unity to write
 * screenshot.png. Nothing here shows the buttons again, so a caller must call enableButtons
 * afterwards.
 */
using System;
using UnityEngine;

public class CaptureScrn : MonoBehaviour {
	private static CaptureScrn instance;
	  GameObject BtnHome;
	// Use this for initialization

	public static CaptureScrn Instance{
	

		get{
		
			if(instance == null)
			{
				instance=new CaptureScrn();
			}

			return instance;
		}
	}
	void Start () {
		instance=this;
		// GameObject.Find skips inactive objects, so "buttons" must be active when Start runs or
		// BtnHome stays null.
		BtnHome=GameObject.Find("buttons");

	}
	
	// Update is called once per frame
	void Update () {
		
	}
	
	public void CaptureButtonUp () {

		CaptureScreen ();
		
	}

	public void disableButtons(){
		BtnHome.SetActive (false); 
	}
	public void enableButtons(){
		Debug.Log("btn visible");

		BtnHome.SetActive (true); 
	}	
	public void CaptureScreen () {
		Debug.Log("hello");

		disableButtons ();

		String fileName = "screenshot.png";

		Debug.Log("Inside the capture screen");
		Application.CaptureScreenshot(fileName);
		Debug.Log("Application Data-->"+Application.persistentDataPath);

	}



	public void screenShotCapture()
	{
		

	}
	
}
