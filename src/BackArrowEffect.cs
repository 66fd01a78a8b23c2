using UnityEngine;

public class BackArrowEffect : MonoBehaviour {
	

	
	// Use this for initialization
	void Start () {
		
		// Swings 0.5 units left of the start position and back, forever; z is forced to 0.
		iTween.MoveTo(gameObject,iTween.Hash("position",new Vector3(gameObject.transform.position.x-0.5f,gameObject.transform.position.y,0.0f),"easeType",iTween.EaseType.easeOutBack,"time",0.5f,"loopType", iTween.LoopType.pingPong));
		
	}
	
	// Update is called once per frame
	void Update () {
		
	}
}
