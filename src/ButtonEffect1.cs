using UnityEngine;

public class ButtonEffect1 : MonoBehaviour {
	
	
	// Use this for initialization
	void Start () {


		// Two tweens run at once: width pulses toward 0.98 and z swings toward -5 degrees, both
		// looping.
		iTween.ScaleTo(gameObject,iTween.Hash("x",0.98, "loopType", iTween.LoopType.pingPong, "speed",0.1f,  "easeType", iTween.EaseType.linear));

		iTween.RotateTo(gameObject,iTween.Hash("z",-5f,"loopType", iTween.LoopType.pingPong, "speed",10f, "easeType", iTween.EaseType.linear));
	}
	
	// Update is called once per frame
	void Update () {
		
	}
}
