/*
 * Shrinks away each pimple this object's trigger touches and reports it to the scene. Start clears
 * the seven GameManager flags check5 to check11; OnTriggerEnter2D matches the other collider's
 * name against Pimples to Pimples6 and, for one not yet handled, scales the matching Spa_Scene
 * object to zero over 0.9 seconds, plays the PimpleSound object's audio, sets its flag and calls
 * Spa_Scene.Pin. The flags are shared with other scripts through GameManager.
 */
using UnityEngine;

public class CollisionScript : MonoBehaviour {
	

	// Use this for initialization
	void Start () {
	// Resetting here lets a reloaded scene count every pimple again; flags left over from an
	// earlier visit would block the hits.
	GameManager.Instance.check8=false;
		GameManager.Instance.check9=false;
		GameManager.Instance.check10=false;
		GameManager.Instance.check11=false;
		GameManager.Instance.check5=false;
		GameManager.Instance.check6=false;
		GameManager.Instance.check7=false;
	}
	void OnTriggerEnter2D(Collider2D other) {
		Debug.Log(other.name);
		Debug.Log(GameManager.Instance.check2);


// Names map to flags out of order: Pimples to check8, Pimples1 to check9, Pimples2 to check10,
// Pimples3 to check11, then Pimples4 to check5, Pimples5 to check6, Pimples6 to check7.
if (other.gameObject.name == "Pimples" && !GameManager.Instance.check8) {
		
		iTween.ScaleTo(Spa_Scene.Pimples,iTween.Hash("x", 0f, "y", 0f,"time",0.9f,"easetype",iTween.EaseType.linear, "looptype", iTween.LoopType.none));
		GameObject.Find("PimpleSound").audio.Play();
		
		// Set at once, so further contacts during the 0.9 second shrink or after it skip this
		// branch and Pin runs only once per pimple.
		GameManager.Instance.check8=true;
		
		
		GameObject.Find("Spa_Scene").GetComponent<Spa_Scene>().Pin();
	}	
	if (other.gameObject.name == "Pimples1" && !GameManager.Instance.check9) {
		
		iTween.ScaleTo(Spa_Scene.Pimples1,iTween.Hash("x", 0f, "y", 0f,"time",0.9f,"easetype",iTween.EaseType.linear, "looptype", iTween.LoopType.none));
		GameObject.Find("PimpleSound").audio.Play();			
		GameManager.Instance.check9=true;
		
		GameObject.Find("Spa_Scene").GetComponent<Spa_Scene>().Pin();
	}	
	if (other.gameObject.name == "Pimples2" && !GameManager.Instance.check10) {
		
		iTween.ScaleTo(Spa_Scene.Pimples2,iTween.Hash("x", 0f, "y", 0f,"time",0.9f,"easetype",iTween.EaseType.linear, "looptype", iTween.LoopType.none));
		GameObject.Find("PimpleSound").audio.Play();			
		GameManager.Instance.check10=true;
		
		GameObject.Find("Spa_Scene").GetComponent<Spa_Scene>().Pin();
	}	
	if (other.gameObject.name == "Pimples3" && !GameManager.Instance.check11) {
		
		iTween.ScaleTo(Spa_Scene.Pimples3,iTween.Hash("x", 0f, "y", 0f,"time",0.9f,"easetype",iTween.EaseType.linear, "looptype", iTween.LoopType.none));
		GameObject.Find("PimpleSound").audio.Play();			

		GameManager.Instance.check11=true;
		
		GameObject.Find("Spa_Scene").GetComponent<Spa_Scene>().Pin();
	}
	if (other.gameObject.name == "Pimples4" && !GameManager.Instance.check5) {
		
		iTween.ScaleTo(Spa_Scene.Pimples4,iTween.Hash("x", 0f, "y", 0f,"time",0.9f,"easetype",iTween.EaseType.linear, "looptype", iTween.LoopType.none));
		GameObject.Find("PimpleSound").audio.Play();	
		
		
		GameManager.Instance.check5=true;
		
		GameObject.Find("Spa_Scene").GetComponent<Spa_Scene>().Pin();
	}	
	if (other.gameObject.name == "Pimples5" && !GameManager.Instance.check6) {
		
		iTween.ScaleTo(Spa_Scene.Pimples5,iTween.Hash("x", 0f, "y", 0f,"time",0.9f,"easetype",iTween.EaseType.linear, "looptype", iTween.LoopType.none));
		
		
		GameManager.Instance.check6=true;
		GameObject.Find("PimpleSound").audio.Play();	
		GameObject.Find("Spa_Scene").GetComponent<Spa_Scene>().Pin();
	}	
	if (other.gameObject.name == "Pimples6" && !GameManager.Instance.check7) {
		
		iTween.ScaleTo(Spa_Scene.Pimples6,iTween.Hash("x", 0f, "y", 0f,"time",0.9f,"easetype",iTween.EaseType.linear, "looptype", iTween.LoopType.none));
		
		
		GameManager.Instance.check7=true;
		GameObject.Find("PimpleSound").audio.Play();	
		
		GameObject.Find("Spa_Scene").GetComponent<Spa_Scene>().Pin();
	}

}
}
