/*
 * Clears the GameManager flags check5 to check8 when this object starts.
 */
using UnityEngine;

public class CollisionScript1 : MonoBehaviour {


		void Start () {
		
		GameManager.Instance.check5=false;
		GameManager.Instance.check6=false;
		GameManager.Instance.check7=false;
		GameManager.Instance.check8=false;

	}
}
