using UnityEngine;

public class ScaleBtnEffect : MonoBehaviour {


	// Use this for initialization
	void Start () {

		// Grows a tenth over the scale it has now and back, forever.
		iTween.ScaleTo(gameObject,iTween.Hash("x",gameObject.transform.localScale.x*1.1f,"y",gameObject.transform.localScale.y*1.1f,"time",0.5f,"easetype",iTween.EaseType.linear,"loopType", iTween.LoopType.pingPong));

	}
	
	// Update is called once per frame
	void Update () {
		
	}
}
