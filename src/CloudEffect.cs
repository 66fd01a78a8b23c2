/*
 * Drifts the object linearly to (finalx, finaly) over time seconds, then snaps it back to
 * (initialx, initialy) and starts again, forever.
 */
using UnityEngine;
using System.Collections;

public class CloudEffect : MonoBehaviour {
	
	public float time;
	public float finalx;
	public float finaly;
	public float initialx;
	public float initialy;
	// Use this for initialization
	void Start () {
		moveLeft();
	}

	void moveLeft()
	{
		StartCoroutine(reposition ());
		iTween.MoveTo(gameObject,iTween.Hash(
			"x",finalx,
			"y",finaly,"time",time,
			"easeType", iTween.EaseType.linear
			));
	}
	IEnumerator reposition()
	{
		// Waits the same time as the tween, so the reset lands just as the move ends.
		yield return new WaitForSeconds(time);
		gameObject.transform.position = new Vector2(initialx,initialy);
		moveLeft ();
	}
	// Update is called once per frame
	void Update () {
		
	}
}
