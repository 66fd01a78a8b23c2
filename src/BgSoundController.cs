/*
 * Keeps one persistent instance: the first Awake claims it and survives scene loads, later copies
 * destroy their own GameObject.
 */
using UnityEngine;

public class BgSoundController : MonoBehaviour {
	
	private static BgSoundController instance = null;
	public static BgSoundController Instance {
		
		get{
			return instance;
			

		}
	
	}
	void Awake() {

		if ((instance != null) && (instance != this)) {
			Destroy (gameObject);
			return;
		}
		
		instance = this;
		DontDestroyOnLoad (gameObject);

		}                         
	}
