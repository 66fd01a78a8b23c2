using UnityEngine;

public class DownArrowEffect : MonoBehaviour {
	

	
	// Use this for initialization
	void Start () {
		
		// Bobs 0.3 units below the start position and back, forever.
		iTween.MoveTo(gameObject,iTween.Hash("position",new Vector3(gameObject.transform.position.x,gameObject.transform.position.y-0.3f,0.0f),"easeType",iTween.EaseType.linear,"time",0.5f,"loopType", iTween.LoopType.pingPong));
		
	}
	
	// Update is called once per frame
	void Update () {
		
	}
}
