/*
 * Builds the final result scene from the choices stored on GameManager.Instance. Awake deactivates
 * every dress, hair and tiara variant, and Start then reactivates only the variant whose number
 * matches each counter. Start also swaps the lips, eyelash, liner and eyeball sprites to the one
 * named with the matching number, and tweens the titles and next button into place. It raises the
 * wedding particles in draw order and caches five scene objects in static fields. When check17 is
 * set, it replaces the next button with the home and replay buttons and clears the flag. The three
 * button handlers load scene 0 or 1.
 */
using UnityEngine;

public class Final_Scene : MonoBehaviour {
	
	/// <summary>
	/// Each of the five wedding particle objects is dereferenced through its particleSystem
	/// renderer in Start without a check, so each must carry a ParticleSystem.
	/// </summary>
	public GameObject Wedingparticles1;
	public GameObject Wedingparticles;
	public GameObject Wedingparticles2;
	public GameObject Wedingparticles3;
	public GameObject Wedingparticles4;


	/// <summary>
	/// Title and Title1 sit off their final spot in the scene and are tweened to local positions in
	/// Start after a 3.1 second delay.
	/// </summary>
	public GameObject Title;
	public GameObject Title1;

	/// <summary>
	/// Tweened in with the titles. It is shrunk to zero scale instead when check17 is set, which
	/// leaves it active but invisible.
	/// </summary>
	public GameObject nextbtn;
	/// <summary>
	/// Hair variants h1 to h8 map to haircounter values 1 to 8. They are reached through these
	/// fields because GameObject.Find cannot locate them once Awake has deactivated them.
	/// </summary>
	public GameObject h1;
	public GameObject h2;
	public GameObject h3;
	public GameObject h4;
	public GameObject h5;
	public GameObject h6;
	public GameObject h7;
	public GameObject h8;

	/// <summary>
	/// These are static, so they are shared by every instance and reachable through the class name.
	/// Start refills them by scene name each time it runs.
	/// </summary>
	public static GameObject toolparticles6;
	public static GameObject toolparticles61;
	public static GameObject toolparticles62;
	public static GameObject toolparticles63;
	public static GameObject welcomeparticles;

	public GameObject Tickbtn;
	public GameObject hair;


	/// <summary>
	/// Dress variants are matched by name to dresscounter, so d1 pairs with 1 and d8 with 8. Their
	/// declaration order does not matter.
	/// </summary>
	public GameObject d4;
	public GameObject d1;
	public GameObject d2;
	public GameObject d3;
	public GameObject d5;
	public GameObject d6;
	public GameObject d7;
	public GameObject d8;
	/// <summary>
	/// Tiara variants T1 to T6 map to tiaracounter values 1 to 6. No tiara is shown for any other
	/// value.
	/// </summary>
	public GameObject T1;
	public GameObject T2;
	public GameObject T3;
	public GameObject T4;
	public GameObject T5;
	public GameObject T6;


	/// <summary>
	/// Unity runs Awake before Start, so every variant is hidden before Start turns one back on.
	/// Without this, variants left active in the scene would stack on top of the chosen one.
	/// </summary>
	void Awake()
	{
		d1.SetActive(false);
		d2.SetActive(false);
		d3.SetActive(false);
		d4.SetActive(false);
		d5.SetActive(false);
		d6.SetActive(false);
		d7.SetActive(false);
		d8.SetActive(false);
		h1.SetActive(false);
		h2.SetActive(false);
		h3.SetActive(false);
		h4.SetActive(false);
		h5.SetActive(false);
		h6.SetActive(false);
		h7.SetActive(false);
		h8.SetActive(false);
		T1.SetActive(false);
		T2.SetActive(false);
		T3.SetActive(false);
		T4.SetActive(false);
		T5.SetActive(false);
		T6.SetActive(false);

	}
	
	/// <summary>
	/// Each group of checks uses separate ifs on a single counter value, so at most one variant per
	/// group is turned on. A value outside a group's range leaves that group as Awake or the scene
	/// left it. For example, dresscounter 3, haircounter 5 and tiaracounter 0 show d3 and h5, hide
	/// the Dresses object and show no tiara.
	/// </summary>
	void Start () {
		ShowAds.Instance.ShowChartboost ();
		
		// The screen is forced to landscape on every entry to this scene, whatever orientation the
		// previous scene used.
		Screen.orientation = ScreenOrientation.LandscapeLeft;
		// The tween runs for 1 second with a spring ease after a 3.1 second delay. Because islocal
		// is true, x and y are positions relative to the parent.
		iTween.MoveTo (Title, iTween.Hash("x", 0.1116382f,"y", 2.15f, "time",1f,"EaseType",iTween.EaseType.spring,"islocal",true,"delay",3.1f));
		  
		
		iTween.MoveTo (Title1, iTween.Hash("x", 0.111638f,"y", 1.14f, "time",1f,"EaseType",iTween.EaseType.spring,"islocal",true,"delay",3.1f));
			
		// The next button uses the same delay and ease as the titles, so all three arrive
		// together.
		iTween.MoveTo (nextbtn, iTween.Hash("x", 4.19f,"y", 0.48f, "time",1f,"EaseType",iTween.EaseType.spring,"islocal",true,"delay",3.1f));
			
		
	

		//for particle layers in front
		
		Wedingparticles.particleSystem.renderer.sortingOrder = 100;
		Wedingparticles1.particleSystem.renderer.sortingOrder = 100;
		Wedingparticles2.particleSystem.renderer.sortingOrder = 100;
		Wedingparticles3.particleSystem.renderer.sortingOrder = 100;
		Wedingparticles4.particleSystem.renderer.sortingOrder = 100;




		// Sets the shared check10 flag on each start of this scene.
		GameManager.Instance.check10 = true;
		// When check17 is set, the home and replay buttons are brought in and the next button is
		// hidden for this visit.
		if (GameManager.Instance.check17) {
			nextbtn.transform.localScale = new Vector3(0,0,0);
			// Without islocal, these coordinates are world positions. Both buttons slide in
			// linearly over 2.5 seconds, with no delay and no looping.
			iTween.MoveTo (GameObject.Find ("Home_Button"), iTween.Hash ("x", 3.103899f, "y", -2.914473f, "time", 2.5f, "easetype", iTween.EaseType.linear, "looptype", iTween.LoopType.none));
			iTween.MoveTo (GameObject.Find ("Replay_button"), iTween.Hash ("x", -3.14f, "y", -2.91f, "time", 2.5f, "easetype", iTween.EaseType.linear, "looptype", iTween.LoopType.none));
			
			// Clearing the flag means a later start of this scene shows the next button again
			// unless check17 has been set once more.
			GameManager.Instance.check17=false;
			
		} 

		// Any dress match shrinks the default Dresses object to zero scale, so only the chosen d
		// variant is seen. With dresscounter 0 or above 8, Dresses stays visible and no d variant
		// is shown.
		if (GameManager.Instance.dresscounter == 1)  {
			GameObject.Find("Dresses").transform.localScale=new Vector3(0,0,0);
			d1.SetActive(true);
		} 

		if (GameManager.Instance.dresscounter == 2)  {
			GameObject.Find("Dresses").transform.localScale=new Vector3(0,0,0);
			d2.SetActive(true);
		}
		if (GameManager.Instance.dresscounter == 3)  {
			GameObject.Find("Dresses").transform.localScale=new Vector3(0,0,0);
			d3.SetActive(true);
			
		} 
		if (GameManager.Instance.dresscounter == 4)  {
			GameObject.Find("Dresses").transform.localScale=new Vector3(0,0,0);
			d4.SetActive(true);
			
		} 	
		if (GameManager.Instance.dresscounter == 5)  {
			GameObject.Find("Dresses").transform.localScale=new Vector3(0,0,0);
			d5.SetActive(true);
			
		} 
		if (GameManager.Instance.dresscounter == 6)  {
			GameObject.Find("Dresses").transform.localScale=new Vector3(0,0,0);
			d6.SetActive(true);
			
		} 
		if (GameManager.Instance.dresscounter == 7)  {
			GameObject.Find("Dresses").transform.localScale=new Vector3(0,0,0);
			d7.SetActive(true);
			
		} 
		if (GameManager.Instance.dresscounter == 8)  {
			GameObject.Find("Dresses").transform.localScale=new Vector3(0,0,0);			
			d8.SetActive(true);
		} 
		// Unlike the dresses, a hair match does not hide any default object. It only activates one
		// of h1 to h8.
		if (GameManager.Instance.haircounter == 1)  {
			h1.SetActive(true);
		}
		if (GameManager.Instance.haircounter == 2)  {
			h2.SetActive(true);
		}
		if (GameManager.Instance.haircounter == 3)  {
			h3.SetActive(true);
		}
		if (GameManager.Instance.haircounter == 4)  {
			h4.SetActive(true);
		}
		
		if (GameManager.Instance.haircounter == 5)  {
			h5.SetActive(true);
		}
		if (GameManager.Instance.haircounter == 6)  {
			h6.SetActive(true);
		}
		if (GameManager.Instance.haircounter == 7)  {
			h7.SetActive(true);
		}
		if (GameManager.Instance.haircounter == 8)  {
			h8.SetActive(true);
		}
		// Tiara choices run from 1 to 6, two fewer than dresses and hair.
		if (GameManager.Instance.tiaracounter == 1) {
			T1.SetActive (true);
		}
		if (GameManager.Instance.tiaracounter == 2) {
			T2.SetActive (true);		}
		if (GameManager.Instance.tiaracounter == 3) {
			T3.SetActive (true);
		}
		if (GameManager.Instance.tiaracounter == 4) {
			T4.SetActive (true);
		}
		if (GameManager.Instance.tiaracounter == 5) {
			T5.SetActive (true);
		}
		if (GameManager.Instance.tiaracounter == 6) {
			T6.SetActive (true);
		}


		// GameObject.Find returns null when no active object has the given name, so any of these
		// statics can be null after Start.
		toolparticles6 = GameObject.Find ("toolparticles6");
		toolparticles61 = GameObject.Find ("toolparticles61");
		toolparticles62 = GameObject.Find ("toolparticles62");
		toolparticles63 = GameObject.Find ("toolparticles63");
		welcomeparticles = GameObject.Find ("welcomeparticles");




		//LIPS 1-7
		if (GameManager.Instance.lipscounter == 1) {
			// Each branch looks up the Lips object by name and sets the sprite with the matching
			// name from its own sprite collection. For example, lipscounter 4 selects "Lips-4".
			// Values outside 1 to 7 keep the scene's current sprite.
			GameObject.Find ("Lips").GetComponent<tk2dSprite> ().SetSprite (GameObject.Find ("Lips").GetComponent<tk2dSprite> ().Collection.GetSpriteIdByName ("Lips-1"));}
		if (GameManager.Instance.lipscounter == 2) {
			GameObject.Find ("Lips").GetComponent<tk2dSprite> ().SetSprite (GameObject.Find ("Lips").GetComponent<tk2dSprite> ().Collection.GetSpriteIdByName ("Lips-2"));}
		if (GameManager.Instance.lipscounter == 3) {
			GameObject.Find ("Lips").GetComponent<tk2dSprite> ().SetSprite (GameObject.Find ("Lips").GetComponent<tk2dSprite> ().Collection.GetSpriteIdByName ("Lips-3"));}
		if (GameManager.Instance.lipscounter == 4) {
			GameObject.Find ("Lips").GetComponent<tk2dSprite> ().SetSprite (GameObject.Find ("Lips").GetComponent<tk2dSprite> ().Collection.GetSpriteIdByName ("Lips-4"));}
		if (GameManager.Instance.lipscounter == 5) {
			GameObject.Find ("Lips").GetComponent<tk2dSprite> ().SetSprite (GameObject.Find ("Lips").GetComponent<tk2dSprite> ().Collection.GetSpriteIdByName ("Lips-5"));}
		if (GameManager.Instance.lipscounter == 6) {
			GameObject.Find ("Lips").GetComponent<tk2dSprite> ().SetSprite (GameObject.Find ("Lips").GetComponent<tk2dSprite> ().Collection.GetSpriteIdByName ("Lips-6"));}
		if (GameManager.Instance.lipscounter == 7) {
			GameObject.Find ("Lips").GetComponent<tk2dSprite> ().SetSprite (GameObject.Find ("Lips").GetComponent<tk2dSprite> ().Collection.GetSpriteIdByName ("Lips-7"));}
	

		////EYELASHES 1-7
		if (GameManager.Instance.lashescounter == 1) {
			// Both eyelash objects receive the same sprite, and Eyelashes12 is then given an x
			// scale of -1.
			GameObject.Find ("Eyelashes").GetComponent<tk2dSprite> ().SetSprite (GameObject.Find ("Eyelashes").GetComponent<tk2dSprite> ().Collection.GetSpriteIdByName ("Eyelashes-1"));
			GameObject.Find ("Eyelashes12").GetComponent<tk2dSprite> ().SetSprite (GameObject.Find ("Eyelashes12").GetComponent<tk2dSprite> ().Collection.GetSpriteIdByName ("Eyelashes-1"));
			// The negative x scale mirrors the shared sprite horizontally, so one eyelash image
			// serves both sides. Every branch repeats this step after SetSprite.
			GameObject.Find ("Eyelashes12").GetComponent<tk2dSprite> ().scale=new Vector3(-1,1,1);

		} 
		if (GameManager.Instance.lashescounter == 2) {
			GameObject.Find ("Eyelashes").GetComponent<tk2dSprite> ().SetSprite (GameObject.Find ("Eyelashes").GetComponent<tk2dSprite> ().Collection.GetSpriteIdByName ("Eyelashes-2"));
			GameObject.Find ("Eyelashes12").GetComponent<tk2dSprite> ().SetSprite (GameObject.Find ("Eyelashes12").GetComponent<tk2dSprite> ().Collection.GetSpriteIdByName ("Eyelashes-2"));
			GameObject.Find ("Eyelashes12").GetComponent<tk2dSprite> ().scale=new Vector3(-1,1,1);
		}
		if (GameManager.Instance.lashescounter == 3) {
			GameObject.Find ("Eyelashes").GetComponent<tk2dSprite> ().SetSprite (GameObject.Find ("Eyelashes").GetComponent<tk2dSprite> ().Collection.GetSpriteIdByName ("Eyelashes-3"));
			GameObject.Find ("Eyelashes12").GetComponent<tk2dSprite> ().SetSprite (GameObject.Find ("Eyelashes12").GetComponent<tk2dSprite> ().Collection.GetSpriteIdByName ("Eyelashes-3"));
			GameObject.Find ("Eyelashes12").GetComponent<tk2dSprite> ().scale=new Vector3(-1,1,1);
			
		}		 
		if (GameManager.Instance.lashescounter == 4) {
			GameObject.Find ("Eyelashes").GetComponent<tk2dSprite> ().SetSprite (GameObject.Find ("Eyelashes").GetComponent<tk2dSprite> ().Collection.GetSpriteIdByName ("Eyelashes-4"));
			GameObject.Find ("Eyelashes12").GetComponent<tk2dSprite> ().SetSprite (GameObject.Find ("Eyelashes12").GetComponent<tk2dSprite> ().Collection.GetSpriteIdByName ("Eyelashes-4"));
			GameObject.Find ("Eyelashes12").GetComponent<tk2dSprite> ().scale=new Vector3(-1,1,1);
			
		}		  
		if (GameManager.Instance.lashescounter == 5) {
			GameObject.Find ("Eyelashes").GetComponent<tk2dSprite> ().SetSprite (GameObject.Find ("Eyelashes").GetComponent<tk2dSprite> ().Collection.GetSpriteIdByName ("Eyelashes-5"));
			GameObject.Find ("Eyelashes12").GetComponent<tk2dSprite> ().SetSprite (GameObject.Find ("Eyelashes12").GetComponent<tk2dSprite> ().Collection.GetSpriteIdByName ("Eyelashes-5"));
			GameObject.Find ("Eyelashes12").GetComponent<tk2dSprite> ().scale=new Vector3(-1,1,1);
			
		}		  
		if (GameManager.Instance.lashescounter == 6) {
			GameObject.Find ("Eyelashes").GetComponent<tk2dSprite> ().SetSprite (GameObject.Find ("Eyelashes").GetComponent<tk2dSprite> ().Collection.GetSpriteIdByName ("Eyelashes-6"));
			GameObject.Find ("Eyelashes12").GetComponent<tk2dSprite> ().SetSprite (GameObject.Find ("Eyelashes12").GetComponent<tk2dSprite> ().Collection.GetSpriteIdByName ("Eyelashes-6"));
			GameObject.Find ("Eyelashes12").GetComponent<tk2dSprite> ().scale=new Vector3(-1,1,1);
			
		}		  
		if (GameManager.Instance.lashescounter == 7) {
			GameObject.Find ("Eyelashes").GetComponent<tk2dSprite> ().SetSprite (GameObject.Find ("Eyelashes").GetComponent<tk2dSprite> ().Collection.GetSpriteIdByName ("Eyelashes-7"));
			GameObject.Find ("Eyelashes12").GetComponent<tk2dSprite> ().SetSprite (GameObject.Find ("Eyelashes12").GetComponent<tk2dSprite> ().Collection.GetSpriteIdByName ("Eyelashes-7"));
			GameObject.Find ("Eyelashes12").GetComponent<tk2dSprite> ().scale=new Vector3(-1,1,1);

		}		  

		//LIYNERS 1-7
		if (GameManager.Instance.lynercounter == 1) {
			// Both liner objects get the same named sprite. Unlike the eyelashes, neither is
			// mirrored here.
			GameObject.Find ("Eyelyner").GetComponent<tk2dSprite> ().SetSprite (GameObject.Find ("Eyelyner").GetComponent<tk2dSprite> ().Collection.GetSpriteIdByName ("Eyelyner-1"));
			GameObject.Find ("Eyelyner1").GetComponent<tk2dSprite> ().SetSprite (GameObject.Find ("Eyelyner1").GetComponent<tk2dSprite> ().Collection.GetSpriteIdByName ("Eyelyner-1"));
		
		} 
		if (GameManager.Instance.lynercounter == 2) {
			GameObject.Find ("Eyelyner").GetComponent<tk2dSprite> ().SetSprite (GameObject.Find ("Eyelyner").GetComponent<tk2dSprite> ().Collection.GetSpriteIdByName ("Eyelyner-2"));
			GameObject.Find ("Eyelyner1").GetComponent<tk2dSprite> ().SetSprite (GameObject.Find ("Eyelyner1").GetComponent<tk2dSprite> ().Collection.GetSpriteIdByName ("Eyelyner-2"));
		
		}
		if (GameManager.Instance.lynercounter == 3) {
			GameObject.Find ("Eyelyner").GetComponent<tk2dSprite> ().SetSprite (GameObject.Find ("Eyelyner").GetComponent<tk2dSprite> ().Collection.GetSpriteIdByName ("Eyelyner-3"));
			GameObject.Find ("Eyelyner1").GetComponent<tk2dSprite> ().SetSprite (GameObject.Find ("Eyelyner1").GetComponent<tk2dSprite> ().Collection.GetSpriteIdByName ("Eyelyner-3"));
		
		}		 
		if (GameManager.Instance.lynercounter == 4) {
			GameObject.Find ("Eyelyner").GetComponent<tk2dSprite> ().SetSprite (GameObject.Find ("Eyelyner").GetComponent<tk2dSprite> ().Collection.GetSpriteIdByName ("Eyelyner-4"));
			GameObject.Find ("Eyelyner1").GetComponent<tk2dSprite> ().SetSprite (GameObject.Find ("Eyelyner1").GetComponent<tk2dSprite> ().Collection.GetSpriteIdByName ("Eyelyner-4"));
		
		}		  
		if (GameManager.Instance.lynercounter == 5) {
			GameObject.Find ("Eyelyner").GetComponent<tk2dSprite> ().SetSprite (GameObject.Find ("Eyelyner").GetComponent<tk2dSprite> ().Collection.GetSpriteIdByName ("Eyelyner-5"));
			GameObject.Find ("Eyelyner1").GetComponent<tk2dSprite> ().SetSprite (GameObject.Find ("Eyelyner1").GetComponent<tk2dSprite> ().Collection.GetSpriteIdByName ("Eyelyner-5"));
		
		}		  
		if (GameManager.Instance.lynercounter == 6) {
			GameObject.Find ("Eyelyner").GetComponent<tk2dSprite> ().SetSprite (GameObject.Find ("Eyelyner").GetComponent<tk2dSprite> ().Collection.GetSpriteIdByName ("Eyelyner-6"));
			GameObject.Find ("Eyelyner1").GetComponent<tk2dSprite> ().SetSprite (GameObject.Find ("Eyelyner1").GetComponent<tk2dSprite> ().Collection.GetSpriteIdByName ("Eyelyner-6"));
		
		}		  
		if (GameManager.Instance.lynercounter == 7) {
			GameObject.Find ("Eyelyner").GetComponent<tk2dSprite> ().SetSprite (GameObject.Find ("Eyelyner").GetComponent<tk2dSprite> ().Collection.GetSpriteIdByName ("Eyelyner-7"));
			GameObject.Find ("Eyelyner1").GetComponent<tk2dSprite> ().SetSprite (GameObject.Find ("Eyelyner1").GetComponent<tk2dSprite> ().Collection.GetSpriteIdByName ("Eyelyner-7"));
		
		}		  
		
		//////EYEBALLS------COLOR 1-7

		if (GameManager.Instance.lenscounter == 1) {
			// Both eyeball objects take the same colour sprite. The sprite names use the
			// capitalised "EyeBalls-" prefix, not the object name "Eyeball".
			GameObject.Find ("Eyeball").GetComponent<tk2dSprite> ().SetSprite (GameObject.Find ("Eyeball").GetComponent<tk2dSprite> ().Collection.GetSpriteIdByName ("EyeBalls-1"));
			GameObject.Find ("Eyeball1").GetComponent<tk2dSprite> ().SetSprite (GameObject.Find ("Eyeball1").GetComponent<tk2dSprite> ().Collection.GetSpriteIdByName ("EyeBalls-1"));
		} 
		if (GameManager.Instance.lenscounter == 2) {
			GameObject.Find ("Eyeball").GetComponent<tk2dSprite> ().SetSprite (GameObject.Find ("Eyeball").GetComponent<tk2dSprite> ().Collection.GetSpriteIdByName ("EyeBalls-2"));
			GameObject.Find ("Eyeball1").GetComponent<tk2dSprite> ().SetSprite (GameObject.Find ("Eyeball1").GetComponent<tk2dSprite> ().Collection.GetSpriteIdByName ("EyeBalls-2"));
		}		 
		if (GameManager.Instance.lenscounter == 3) {
			GameObject.Find ("Eyeball").GetComponent<tk2dSprite> ().SetSprite (GameObject.Find ("Eyeball").GetComponent<tk2dSprite> ().Collection.GetSpriteIdByName ("EyeBalls-3"));
			GameObject.Find ("Eyeball1").GetComponent<tk2dSprite> ().SetSprite (GameObject.Find ("Eyeball1").GetComponent<tk2dSprite> ().Collection.GetSpriteIdByName ("EyeBalls-3"));
		}		 
		if (GameManager.Instance.lenscounter == 4) {
			GameObject.Find ("Eyeball").GetComponent<tk2dSprite> ().SetSprite (GameObject.Find ("Eyeball").GetComponent<tk2dSprite> ().Collection.GetSpriteIdByName ("EyeBalls-4"));
			GameObject.Find ("Eyeball1").GetComponent<tk2dSprite> ().SetSprite (GameObject.Find ("Eyeball1").GetComponent<tk2dSprite> ().Collection.GetSpriteIdByName ("EyeBalls-4"));
		}		  
		if (GameManager.Instance.lenscounter == 5) {
			GameObject.Find ("Eyeball").GetComponent<tk2dSprite> ().SetSprite (GameObject.Find ("Eyeball").GetComponent<tk2dSprite> ().Collection.GetSpriteIdByName ("EyeBalls-5"));
			GameObject.Find ("Eyeball1").GetComponent<tk2dSprite> ().SetSprite (GameObject.Find ("Eyeball1").GetComponent<tk2dSprite> ().Collection.GetSpriteIdByName ("EyeBalls-5"));
		}		
		if (GameManager.Instance.lenscounter == 6) {
			GameObject.Find ("Eyeball").GetComponent<tk2dSprite> ().SetSprite (GameObject.Find ("Eyeball").GetComponent<tk2dSprite> ().Collection.GetSpriteIdByName ("EyeBalls-6"));
			GameObject.Find ("Eyeball1").GetComponent<tk2dSprite> ().SetSprite (GameObject.Find ("Eyeball1").GetComponent<tk2dSprite> ().Collection.GetSpriteIdByName ("EyeBalls-6"));
		}
		if (GameManager.Instance.lenscounter == 7) {
			GameObject.Find ("Eyeball").GetComponent<tk2dSprite> ().SetSprite (GameObject.Find ("Eyeball").GetComponent<tk2dSprite> ().Collection.GetSpriteIdByName ("EyeBalls-7"));
			GameObject.Find ("Eyeball1").GetComponent<tk2dSprite> ().SetSprite (GameObject.Find ("Eyeball1").GetComponent<tk2dSprite> ().Collection.GetSpriteIdByName ("EyeBalls-7"));
		}		  

	}


	
	void Update () {
	
		
	}

	/// <summary>
	/// Loads the scene at build index 1, the same target as Replay_buttonAction.
	/// </summary>
	void Next_buttonAction()
	{
		Application.LoadLevel (1);

	}

	/// <summary>
	/// Loads the scene at build index 0.
	/// </summary>
	void Home_ButtonAction()
	{
		Application.LoadLevel (0);
	}
	/// <summary>
	/// Loads the scene at build index 1, the same scene Next_buttonAction loads.
	/// </summary>
	void Replay_buttonAction()
	{
		Application.LoadLevel (1);
	}
 }
