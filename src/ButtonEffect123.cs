using UnityEngine;

public class ButtonEffect123 : MonoBehaviour {
	
	
	// Use this for initialization
	void Start () {
		
		
		// Starts at +5 degrees but swings only to -1, so the rock is lopsided.
		gameObject.transform.Rotate(new Vector3(0,0,5));
		iTween.RotateTo(gameObject,iTween.Hash("z",-1f,"loopType", iTween.LoopType.pingPong, "speed",20f, "easeType", iTween.EaseType.linear));
	}
	
	// Update is called once per frame
	void Update () {
		
	}
}
