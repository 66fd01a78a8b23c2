using UnityEngine;

public class FrontArrowEffect : MonoBehaviour {
	

	
	// Use this for initialization
	void Start () {
		
		// Mirrors BackArrowEffect: swings 0.5 units right of the start position and back, forever.
		iTween.MoveTo(gameObject,iTween.Hash("position",new Vector3(gameObject.transform.position.x+0.5f,gameObject.transform.position.y,0.0f),"easeType",iTween.EaseType.easeOutBack,"time",0.5f,"loopType", iTween.LoopType.pingPong));
		
	}
	
	// Update is called once per frame
	void Update () {
		
	}
}
