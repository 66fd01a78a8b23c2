/*
 * Pulses this object's scale to 1 on x and y and back, forever, with an elastic ease.
 */
using UnityEngine;

public class ButtonPinPong : MonoBehaviour{
	
	// Use this for initialization
	void Start () {
		iTween.ScaleTo(gameObject,iTween.Hash("x",1f,"y",1f,"time",0.5f,"easetype",iTween.EaseType.easeOutElastic, "loopType", iTween.LoopType.pingPong));
	}

}
