using UnityEngine;

public class ScaleBtnEffect12 : MonoBehaviour {


	// Use this for initialization
	void Start () {

		// A slower, wider pulse than ScaleBtnEffect: a fifth over the scale it has now and back.
		iTween.ScaleTo(gameObject,iTween.Hash("x",gameObject.transform.localScale.x*1.2f,"y",gameObject.transform.localScale.y*1.2f,"time",0.8f,"easetype",iTween.EaseType.linear,"loopType", iTween.LoopType.pingPong));

	}
	
	// Update is called once per frame
	void Update () {
		
	}
}
