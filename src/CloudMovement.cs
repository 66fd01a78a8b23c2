using UnityEngine;

public class CloudMovement : MonoBehaviour {

	// Use this for initialization
	void Start () {

		// Drifts once to x 12.78 over 30 seconds; y and z are kept and there is no loop.
		iTween.MoveTo(gameObject,iTween.Hash("x",12.78f  ,"easeType", iTween.EaseType.linear,"time", 30f));

	}
	
	// Update is called once per frame
	void Update () {
		
	}
}
