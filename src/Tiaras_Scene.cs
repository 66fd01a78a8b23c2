/*
 * Lets the player pick one of six T objects on top of outfit choices stored earlier on
 * GameManager.Instance. Awake hides every d, h and T object, then Start reveals only the dress and
 * hair whose numbers match the stored counters, swaps the lips, lashes, liner and eye sprites by
 * name, and caches the particle objects. Each ButtonNAction shows one T object, records its number
 * in tiaracounter, plays particles and tweens Tickbtn. NextbuttonAction pages between Buttons 1–4
 * and 5–6, using bag_count as the page flag, which flips only in a tween completion callback. The
 * tick and back actions load another scene by build index.
 */
using UnityEngine;



public class Tiaras_Scene : MonoBehaviour {

	/// <summary>
	/// Hair variants; Start activates only the one whose number equals
	/// GameManager.Instance.haircounter, so a counter of 0 or above 8 leaves all of them hidden.
	/// </summary>
	public GameObject   h1;
	public GameObject   h2;
	public GameObject   h3;
	public GameObject   h4;
	public GameObject   h5;
	public GameObject   h6;
	public GameObject   h7;
	public GameObject   h8;
	
	public GameObject   nextbtn;
	
	
	/// <summary>
	/// Static, so shared by every instance and kept across scene loads; Start reassigns them with
	/// GameObject.Find each time the scene starts, and the button actions play them.
	/// </summary>
	public static GameObject  toolparticles6;
	public static GameObject  toolparticles61;
	public static GameObject  toolparticles62;
	public static GameObject  toolparticles63;
	public static GameObject  welcomeparticles;
		
		/// <summary>
		/// Every selection button tweens this to local (-4.27, -2.70), so it ends at the same spot
		/// whichever T object is chosen and however often.
		/// </summary>
		public GameObject   Tickbtn;                        
	
				public  GameObject   hair;

	/// <summary>
	/// Dress variants matched against dresscounter in Start; when one matches, the scene object
	/// named Dresses is scaled to zero so only the chosen variant shows.
	/// </summary>
	public GameObject   d4;
	public GameObject   d1;
	public GameObject   d2;
	public GameObject   d3;
	public GameObject   d5;
	public GameObject   d6;
	public GameObject   d7;
	public GameObject   d8;
	
	/// <summary>
	/// Selection buttons: Buttons 1–4 form the page shown while bag_count is 5, Buttons 5–6 the
	/// page shown while it is 6; NextbuttonAction and its callbacks slide them between pages.
	/// </summary>
	public GameObject   Button1;
	public GameObject   Button2;
	public GameObject   Button3;
	public GameObject   Button4;
	public GameObject   Button5;
	public GameObject   Button6;
	
	/// <summary>
	/// One object per selection button; Awake hides them all and each ButtonNAction activates
	/// exactly one, so at most one is visible at a time.
	/// </summary>
	public GameObject   T1;
	public GameObject   T2;
	public GameObject   T3;
	public GameObject   T4;
	public GameObject   T5;
	public GameObject   T6;




	
	
	
	
	// Use this for initialization
	void Awake () {
	
		
		// Runs before Start, so every variant begins hidden and Start only has to enable the
		// chosen one; without this, whatever the scene was saved with would also show.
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
	/// Restores earlier choices by comparing each counter against fixed numbers in independent if
	/// statements, so only an exact match acts; values outside the handled range leave the scene
	/// objects as authored.
	/// </summary>
	void Start () {
        // ShowAdmobInterstitial runs on entry, while both exit actions call
        // InitializeAdmobInterstitial before loading the next scene.
        ShowAds.Instance.ShowAdmobInterstitial();	
		
		
		// GameManager.Instance outlives the scene, so paging is reset here to the first page
		// (Buttons 1–4), the layout NextbuttonAction expects when bag_count is 5.
		GameManager.Instance.bag_count = 5 ;
		
		
		// Example: dresscounter 3 scales Dresses to (0,0,0) and activates d3; Find searches only
		// active objects, so Dresses must be active here.
		if( GameManager.Instance.dresscounter == 1)
		{
			GameObject.Find ("Dresses").transform.localScale = new Vector3(0f , 0f,0f);
			d1.SetActive(true);
		}
		if( GameManager.Instance.dresscounter == 2)
		{
			GameObject.Find ("Dresses").transform.localScale = new Vector3(0f , 0f,0f);
			d2.SetActive(true);
		}
		if( GameManager.Instance.dresscounter == 3)
		{
			GameObject.Find ("Dresses").transform.localScale = new Vector3(0f , 0f,0f);
			d3.SetActive(true);
		}
		if( GameManager.Instance.dresscounter == 4)
		{
			GameObject.Find ("Dresses").transform.localScale = new Vector3(0f , 0f,0f);
			d4.SetActive(true);
		}
		if( GameManager.Instance.dresscounter == 5)
		{
			GameObject.Find ("Dresses").transform.localScale = new Vector3(0f , 0f,0f);
			d5.SetActive(true);
		}
		if( GameManager.Instance.dresscounter == 6)
		{
			GameObject.Find ("Dresses").transform.localScale = new Vector3(0f , 0f,0f);
			d6.SetActive(true);
		}
		if( GameManager.Instance.dresscounter == 7)
		{
			GameObject.Find ("Dresses").transform.localScale = new Vector3(0f , 0f,0f);
			d7.SetActive(true);
		}
		if( GameManager.Instance.dresscounter == 8)
		{
			GameObject.Find ("Dresses").transform.localScale = new Vector3(0f , 0f,0f);
			d8.SetActive(true);
		}
		
		
		
		// Hair uses the same exact-match scheme without touching any other object; haircounter 2
		// activates only h2.
		if( GameManager.Instance.haircounter == 1)
		{
			h1.SetActive(true);
		}
		if( GameManager.Instance.haircounter == 2)
		{
			h2.SetActive(true);
		}
		
		if( GameManager.Instance.haircounter == 3)
		{
			h3.SetActive(true);
		}
		
		if( GameManager.Instance.haircounter == 4)
		{
			h4.SetActive(true);
		}
		if( GameManager.Instance.haircounter == 5)
		{
			h5.SetActive(true);
		}
		if( GameManager.Instance.haircounter == 6)
		{
			h6.SetActive(true);
		}
		if( GameManager.Instance.haircounter == 7)
		{
			h7.SetActive(true);
		}
		if( GameManager.Instance.haircounter == 8)
		{
			h8.SetActive(true);
		}

		
		
		// GameObject.Find returns only active objects and null when nothing matches, and the lines
		// below dereference each result, so all five particle objects must be active in the scene
		// at this point.
		toolparticles6  =GameObject.Find("toolparticles6");
		toolparticles61  =GameObject.Find("toolparticles61");
		toolparticles62  =GameObject.Find("toolparticles62");
		toolparticles63   =GameObject.Find("toolparticles63");
		welcomeparticles    =GameObject.Find("welcomeparticles");
		
		
		// A sorting order of 111 draws these particles above renderers with lower orders in the
		// same sorting layer.
		welcomeparticles.particleSystem.renderer.sortingOrder = 111;
		
		toolparticles6.particleSystem.renderer.sortingOrder = 111;
		toolparticles61.particleSystem.renderer.sortingOrder = 111;
		toolparticles62.particleSystem.renderer.sortingOrder = 111;
		toolparticles63    .particleSystem.renderer.sortingOrder = 111;
		
		//-------------lips\---------------->>>
		
            if (GameManager.Instance.lipscounter == 1)
            {
                // Replaces the Lips sprite with the collection entry named "Lips-N" for counter N
                // from 1 to 7; the ID is looked up by name in the sprite's own collection, so
                // those names must exist there.
                GameObject.Find("Lips")
                       .GetComponent<tk2dSprite>()
                       .SetSprite(
                        GameObject.Find("Lips")
                        .GetComponent<tk2dSprite>()
                        .Collection.GetSpriteIdByName("Lips-1"));
                    
                
            }
            if (GameManager.Instance.lipscounter == 2) { GameObject.Find("Lips").GetComponent<tk2dSprite>().SetSprite(GameObject.Find("Lips").GetComponent<tk2dSprite>().Collection.GetSpriteIdByName("Lips-2")); }
            if (GameManager.Instance.lipscounter == 3) { GameObject.Find("Lips").GetComponent<tk2dSprite>().SetSprite(GameObject.Find("Lips").GetComponent<tk2dSprite>().Collection.GetSpriteIdByName("Lips-3")); }
            if (GameManager.Instance.lipscounter == 4) { GameObject.Find("Lips").GetComponent<tk2dSprite>().SetSprite(GameObject.Find("Lips").GetComponent<tk2dSprite>().Collection.GetSpriteIdByName("Lips-4")); }
            if (GameManager.Instance.lipscounter == 5) { GameObject.Find("Lips").GetComponent<tk2dSprite>().SetSprite(GameObject.Find("Lips").GetComponent<tk2dSprite>().Collection.GetSpriteIdByName("Lips-5")); }
            if (GameManager.Instance.lipscounter == 6) { GameObject.Find("Lips").GetComponent<tk2dSprite>().SetSprite(GameObject.Find("Lips").GetComponent<tk2dSprite>().Collection.GetSpriteIdByName("Lips-6")); }
            if (GameManager.Instance.lipscounter == 7) { GameObject.Find("Lips").GetComponent<tk2dSprite>().SetSprite(GameObject.Find("Lips").GetComponent<tk2dSprite>().Collection.GetSpriteIdByName("Lips-7")); }
            
            //-------------Eyelashes\---------------->>>
            
            if (GameManager.Instance.lashescounter == 1)
            {
                // Both eyes get the same sprite, and Eyelashes12 also gets scale (-1, 1, 1),
                // mirroring it horizontally so one asset serves both sides.
                GameObject.Find("Eyelashes")
                       .GetComponent<tk2dSprite>()
                       .SetSprite(GameObject.Find("Eyelashes")
                                           .GetComponent<tk2dSprite>()
                                           .Collection.GetSpriteIdByName("Eyelashes-1"));;
                GameObject.Find("Eyelashes12").GetComponent<tk2dSprite>().SetSprite(GameObject.Find("Eyelashes12").GetComponent<tk2dSprite>().Collection.GetSpriteIdByName("Eyelashes-1"));
                GameObject.Find("Eyelashes12").GetComponent<tk2dSprite>().scale =  new Vector3(-1 , 1 ,1);
            }
            if (GameManager.Instance.lashescounter == 2) { GameObject.Find("Eyelashes").GetComponent<tk2dSprite>().SetSprite(GameObject.Find("Eyelashes").GetComponent<tk2dSprite>().Collection.GetSpriteIdByName("Eyelashes-2")); GameObject.Find("Eyelashes12").GetComponent<tk2dSprite>().SetSprite(GameObject.Find("Eyelashes12").GetComponent<tk2dSprite>().Collection.GetSpriteIdByName("Eyelashes-2")); GameObject.Find("Eyelashes12").GetComponent<tk2dSprite>().scale =  new Vector3(-1 , 1 ,1) ;}
            if (GameManager.Instance.lashescounter == 3) { GameObject.Find("Eyelashes").GetComponent<tk2dSprite>().SetSprite(GameObject.Find("Eyelashes").GetComponent<tk2dSprite>().Collection.GetSpriteIdByName("Eyelashes-3")); GameObject.Find("Eyelashes12").GetComponent<tk2dSprite>().SetSprite(GameObject.Find("Eyelashes12").GetComponent<tk2dSprite>().Collection.GetSpriteIdByName("Eyelashes-3")); GameObject.Find("Eyelashes12").GetComponent<tk2dSprite>().scale =  new Vector3(-1 , 1 ,1) ;}
            if (GameManager.Instance.lashescounter == 4) { GameObject.Find("Eyelashes").GetComponent<tk2dSprite>().SetSprite(GameObject.Find("Eyelashes").GetComponent<tk2dSprite>().Collection.GetSpriteIdByName("Eyelashes-4")); GameObject.Find("Eyelashes12").GetComponent<tk2dSprite>().SetSprite(GameObject.Find("Eyelashes12").GetComponent<tk2dSprite>().Collection.GetSpriteIdByName("Eyelashes-4")); GameObject.Find("Eyelashes12").GetComponent<tk2dSprite>().scale =  new Vector3(-1 , 1 ,1) ;}
            if (GameManager.Instance.lashescounter == 5) { GameObject.Find("Eyelashes").GetComponent<tk2dSprite>().SetSprite(GameObject.Find("Eyelashes").GetComponent<tk2dSprite>().Collection.GetSpriteIdByName("Eyelashes-5")); GameObject.Find("Eyelashes12").GetComponent<tk2dSprite>().SetSprite(GameObject.Find("Eyelashes12").GetComponent<tk2dSprite>().Collection.GetSpriteIdByName("Eyelashes-5")); GameObject.Find("Eyelashes12").GetComponent<tk2dSprite>().scale =  new Vector3(-1 , 1 ,1) ;}
            if (GameManager.Instance.lashescounter == 6) { GameObject.Find("Eyelashes").GetComponent<tk2dSprite>().SetSprite(GameObject.Find("Eyelashes").GetComponent<tk2dSprite>().Collection.GetSpriteIdByName("Eyelashes-6")); GameObject.Find("Eyelashes12").GetComponent<tk2dSprite>().SetSprite(GameObject.Find("Eyelashes12").GetComponent<tk2dSprite>().Collection.GetSpriteIdByName("Eyelashes-6")); GameObject.Find("Eyelashes12").GetComponent<tk2dSprite>().scale =  new Vector3(-1 , 1 ,1) ;}
            if (GameManager.Instance.lashescounter == 7) { GameObject.Find("Eyelashes").GetComponent<tk2dSprite>().SetSprite(GameObject.Find("Eyelashes").GetComponent<tk2dSprite>().Collection.GetSpriteIdByName("Eyelashes-7")); GameObject.Find("Eyelashes12").GetComponent<tk2dSprite>().SetSprite(GameObject.Find("Eyelashes12").GetComponent<tk2dSprite>().Collection.GetSpriteIdByName("Eyelashes-7")); GameObject.Find("Eyelashes12").GetComponent<tk2dSprite>().scale =  new Vector3(-1 , 1 ,1) ;}
            
            //-------------Eyelyner\---------------->>>
            
            if (GameManager.Instance.lynercounter == 1)
            {
                // Liner follows the lips pattern on two objects, Eyelyner and Eyelyner1, with no
                // mirroring applied.
                GameObject.Find("Eyelyner")
                       .GetComponent<tk2dSprite>()
                       .SetSprite(GameObject.Find("Eyelyner")
                                           .GetComponent<tk2dSprite>()
                                           .Collection.GetSpriteIdByName("Eyelyner-1"));
                GameObject.Find("Eyelyner1")
                       .GetComponent<tk2dSprite>()
                       .SetSprite(GameObject.Find("Eyelyner1")
                                           .GetComponent<tk2dSprite>()
                                           .Collection.GetSpriteIdByName("Eyelyner-1"));
            }
            if (GameManager.Instance.lynercounter == 2) { GameObject.Find("Eyelyner").GetComponent<tk2dSprite>().SetSprite(GameObject.Find("Eyelyner").GetComponent<tk2dSprite>().Collection.GetSpriteIdByName("Eyelyner-2")); GameObject.Find("Eyelyner1").GetComponent<tk2dSprite>().SetSprite(GameObject.Find("Eyelyner1").GetComponent<tk2dSprite>().Collection.GetSpriteIdByName("Eyelyner-2")); }
            if (GameManager.Instance.lynercounter == 3) { GameObject.Find("Eyelyner").GetComponent<tk2dSprite>().SetSprite(GameObject.Find("Eyelyner").GetComponent<tk2dSprite>().Collection.GetSpriteIdByName("Eyelyner-3")); GameObject.Find("Eyelyner1").GetComponent<tk2dSprite>().SetSprite(GameObject.Find("Eyelyner1").GetComponent<tk2dSprite>().Collection.GetSpriteIdByName("Eyelyner-3")); }
            if (GameManager.Instance.lynercounter == 4) { GameObject.Find("Eyelyner").GetComponent<tk2dSprite>().SetSprite(GameObject.Find("Eyelyner").GetComponent<tk2dSprite>().Collection.GetSpriteIdByName("Eyelyner-4")); GameObject.Find("Eyelyner1").GetComponent<tk2dSprite>().SetSprite(GameObject.Find("Eyelyner1").GetComponent<tk2dSprite>().Collection.GetSpriteIdByName("Eyelyner-4")); }
            if (GameManager.Instance.lynercounter == 5) { GameObject.Find("Eyelyner").GetComponent<tk2dSprite>().SetSprite(GameObject.Find("Eyelyner").GetComponent<tk2dSprite>().Collection.GetSpriteIdByName("Eyelyner-5")); GameObject.Find("Eyelyner1").GetComponent<tk2dSprite>().SetSprite(GameObject.Find("Eyelyner1").GetComponent<tk2dSprite>().Collection.GetSpriteIdByName("Eyelyner-5")); }
            if (GameManager.Instance.lynercounter == 6) { GameObject.Find("Eyelyner").GetComponent<tk2dSprite>().SetSprite(GameObject.Find("Eyelyner").GetComponent<tk2dSprite>().Collection.GetSpriteIdByName("Eyelyner-6")); GameObject.Find("Eyelyner1").GetComponent<tk2dSprite>().SetSprite(GameObject.Find("Eyelyner1").GetComponent<tk2dSprite>().Collection.GetSpriteIdByName("Eyelyner-6")); }
            if (GameManager.Instance.lynercounter == 7) { GameObject.Find("Eyelyner").GetComponent<tk2dSprite>().SetSprite(GameObject.Find("Eyelyner").GetComponent<tk2dSprite>().Collection.GetSpriteIdByName("Eyelyner-7")); GameObject.Find("Eyelyner1").GetComponent<tk2dSprite>().SetSprite(GameObject.Find("Eyelyner1").GetComponent<tk2dSprite>().Collection.GetSpriteIdByName("Eyelyner-7")); }
            //-------------EyeBalls\---------------->>>

            if (GameManager.Instance.lenscounter == 1) { GameObject.Find("Eyeball").GetComponent<tk2dSprite>().SetSprite(GameObject.Find("Eyeball").GetComponent<tk2dSprite>().Collection.GetSpriteIdByName("EyeBalls-1")); GameObject.Find("Eyeball1").GetComponent<tk2dSprite>().SetSprite(GameObject.Find("Eyeball1").GetComponent<tk2dSprite>().Collection.GetSpriteIdByName("EyeBalls-1")); }
            // Eyes use the same two-object lookup for lenscounter 1 to 7; the asset prefix is
            // "EyeBalls-" while the objects are named Eyeball and Eyeball1.
            if (GameManager.Instance.lenscounter == 2) { GameObject.Find("Eyeball").GetComponent<tk2dSprite>().SetSprite(GameObject.Find("Eyeball").GetComponent<tk2dSprite>().Collection.GetSpriteIdByName("EyeBalls-2")); GameObject.Find("Eyeball1").GetComponent<tk2dSprite>().SetSprite(GameObject.Find("Eyeball1").GetComponent<tk2dSprite>().Collection.GetSpriteIdByName("EyeBalls-2")); }
            if (GameManager.Instance.lenscounter == 3) { GameObject.Find("Eyeball").GetComponent<tk2dSprite>().SetSprite(GameObject.Find("Eyeball").GetComponent<tk2dSprite>().Collection.GetSpriteIdByName("EyeBalls-3")); GameObject.Find("Eyeball1").GetComponent<tk2dSprite>().SetSprite(GameObject.Find("Eyeball1").GetComponent<tk2dSprite>().Collection.GetSpriteIdByName("EyeBalls-3")); }
            if (GameManager.Instance.lenscounter == 4) { GameObject.Find("Eyeball").GetComponent<tk2dSprite>().SetSprite(GameObject.Find("Eyeball").GetComponent<tk2dSprite>().Collection.GetSpriteIdByName("EyeBalls-4")); GameObject.Find("Eyeball1").GetComponent<tk2dSprite>().SetSprite(GameObject.Find("Eyeball1").GetComponent<tk2dSprite>().Collection.GetSpriteIdByName("EyeBalls-4")); }
            if (GameManager.Instance.lenscounter == 5) { GameObject.Find("Eyeball").GetComponent<tk2dSprite>().SetSprite(GameObject.Find("Eyeball").GetComponent<tk2dSprite>().Collection.GetSpriteIdByName("EyeBalls-5")); GameObject.Find("Eyeball1").GetComponent<tk2dSprite>().SetSprite(GameObject.Find("Eyeball1").GetComponent<tk2dSprite>().Collection.GetSpriteIdByName("EyeBalls-5")); }
            if (GameManager.Instance.lenscounter == 6) { GameObject.Find("Eyeball").GetComponent<tk2dSprite>().SetSprite(GameObject.Find("Eyeball").GetComponent<tk2dSprite>().Collection.GetSpriteIdByName("EyeBalls-6")); GameObject.Find("Eyeball1").GetComponent<tk2dSprite>().SetSprite(GameObject.Find("Eyeball1").GetComponent<tk2dSprite>().Collection.GetSpriteIdByName("EyeBalls-6")); }
            if (GameManager.Instance.lenscounter == 7) { GameObject.Find("Eyeball").GetComponent<tk2dSprite>().SetSprite(GameObject.Find("Eyeball").GetComponent<tk2dSprite>().Collection.GetSpriteIdByName("EyeBalls-7")); GameObject.Find("Eyeball1").GetComponent<tk2dSprite>().SetSprite(GameObject.Find("Eyeball1").GetComponent<tk2dSprite>().Collection.GetSpriteIdByName("EyeBalls-7")); }
            
            
		//------------------------------------>>>>>
		
		
	}
	
	
	/// <summary>
	/// Pages the buttons. With bag_count 5, Buttons 1–4 bounce out to x of about 6.1–6.6 over 1 s
	/// after a 0.1 s delay, and only then does nextbtns bring in 5–6 and set bag_count to 6; with
	/// bag_count 6 the reverse runs through nextbtns1.
	/// </summary>
	void NextbuttonAction(){
		
		
		// bag_count changes only in the completion callback, so the second if cannot also match in
		// this call, and a press during the 1.1 s animation (0.1 s delay plus 1 s) runs this same
		// branch again.
		if(GameManager.Instance.bag_count == 5){
			
			
			
			
			
			iTween.MoveTo(Button1, iTween.Hash("x", 6.10f, "y",0.06718329f,"time", 1f,  "EaseType", iTween.EaseType.easeInOutBounce, "islocal", true,"delay",.1f));
			
			iTween.MoveTo(Button2, iTween.Hash("x", 6.10f, "y",0.06718329f ,"time", 1f,  "EaseType", iTween.EaseType.easeInOutBounce, "islocal", true,"delay",.1f));
			
			iTween.MoveTo(Button3, iTween.Hash("x", 6.46f, "y",-2.119077f,"time", 1f,  "EaseType", iTween.EaseType.easeInOutBounce, "islocal", true,"delay",.1f));
			
			// Only Button4's tween carries the completion callback; iTween calls nextbtns by name
			// on this gameObject, so renaming that method stops the page switch.
			iTween.MoveTo(Button4, iTween.Hash("x", 6.56f, "y",-2.119077f , "time", 1f,  "EaseType", iTween.EaseType.easeInOutBounce, "islocal", true,"delay",.1f,"oncomplete" , "nextbtns", "oncompletetarget", gameObject));
			
			
			
			
		}
		if(GameManager.Instance.bag_count == 6){
			
			iTween.MoveTo(Button5, iTween.Hash("x", 6.10f, "y",0.06718329f,"time", 1f,  "EaseType", iTween.EaseType.easeInOutBounce, "islocal", true,"delay",.1f));
			// Button6 carries the callback to nextbtns1 for the reverse switch.
			iTween.MoveTo(Button6, iTween.Hash("x", 6.10f, "y",0.06718329f,"time", 1f,  "EaseType", iTween.EaseType.easeInOutBounce, "islocal", true,"delay",.1f,"oncomplete" , "nextbtns1", "oncompletetarget", gameObject));
			
			
			
			
			
		}
		
	}
	
	/// <summary>
	/// Completion callback for the forward page: slides Buttons 5–6 to x 1.258 and 3.159, the same
	/// columns Buttons 1–4 use.
	/// </summary>
	void nextbtns(){
		
		
		iTween.MoveTo(Button5, iTween.Hash("x", 1.258303f, "y",0.06718329f,"time", 1f,  "EaseType", iTween.EaseType.easeInOutBounce, "islocal", true,"delay",.1f));
		iTween.MoveTo(Button6, iTween.Hash("x", 3.159412f, "y",0.06718329f,"time", 1f,  "EaseType", iTween.EaseType.easeInOutBounce, "islocal", true,"delay",.1f));
		// The only place page two is recorded; NextbuttonAction reads it on the next press.
		GameManager.Instance.bag_count = 6 ;
		
	}
	
	/// <summary>
	/// Completion callback for the return page: puts Buttons 1–4 back into a 2×2 grid at x
	/// 1.258/3.159 and y 0.067/-2.119, and sets bag_count back to 5.
	/// </summary>
	void nextbtns1(){
		
		
		iTween.MoveTo(Button1, iTween.Hash("x", 1.258303f, "y",0.06718329f,"time", 1f,  "EaseType", iTween.EaseType.easeInOutBounce, "islocal", true,"delay",.1f));
		iTween.MoveTo(Button2, iTween.Hash("x", 3.159412f, "y",0.06718329f,"time", 1f,  "EaseType", iTween.EaseType.easeInOutBounce, "islocal", true,"delay",.1f));
		iTween.MoveTo(Button3, iTween.Hash("x", 1.258303f, "y",-2.119077f,"time", 1f,  "EaseType", iTween.EaseType.easeInOutBounce, "islocal", true,"delay",.1f));
		iTween.MoveTo(Button4, iTween.Hash("x", 3.159412f, "y",-2.119077f,"time", 1f,  "EaseType", iTween.EaseType.easeInOutBounce, "islocal", true,"delay",.1f));
		GameManager.Instance.bag_count = 5 ;
		
	}
	
	/// <summary>
	/// Leaves after InitializeAdmobInterstitial; the last selection stays in
	/// GameManager.Instance.tiaracounter, which this class does not reset.
	/// </summary>
	void TickButtonAction(){
        ShowAds.Instance.InitializeAdmobInterstitial();
        // Application.LoadLevel(int) loads by build index, so reordering scenes in the build
        // settings changes the destination.
        Application.LoadLevel(7);
	}
	/// <summary>
	/// Selects item 1. All six ButtonNAction methods share one shape: play a burst, show only their
	/// T object, store their number in tiaracounter, play welcomeparticles and tween Tickbtn, so
	/// the last button pressed decides the stored value.
	/// </summary>
	void Button1Action(){
		
		toolparticles6.particleSystem.Play();
		
		// Setting every T object explicitly keeps exactly one visible, regardless of which was
		// shown before.
		T1.SetActive(true);
		T2.SetActive(false);
		T3.SetActive(false);
		T4.SetActive(false);
		T5.SetActive(false);
		T6.SetActive(false);
		
		GameManager.Instance.tiaracounter = 1;
		
		welcomeparticles.particleSystem.Play();
		
		
		
		// Starts after 0.3 s and takes 1 s; the target is fixed, so repeated presses end at the
		// same place.
		iTween.MoveTo(Tickbtn, iTween.Hash("x", -4.271537f, "y",-2.698831f,"time", 1f,  "EaseType", iTween.EaseType.easeInOutBounce , "islocal", true,"delay",.3f));
	}
	/// <summary>
	/// Item 2, using toolparticles61 for its burst.
	/// </summary>
	void Button2Action(){
		toolparticles61.particleSystem.Play();
		
		T1.SetActive(false);
		T2.SetActive(true);
		T3.SetActive(false);
		T4.SetActive(false);
		T5.SetActive(false);
		T6.SetActive(false);
		
		GameManager.Instance.tiaracounter = 2;
		
		welcomeparticles.particleSystem.Play();
		
		iTween.MoveTo(Tickbtn, iTween.Hash("x",-4.271537f, "y",-2.698831f,"time", 1f,  "EaseType", iTween.EaseType.easeInOutBounce , "islocal", true,"delay",.3f));
		
	}
	/// <summary>
	/// Item 3, using toolparticles62 for its burst.
	/// </summary>
	void Button3Action(){
		toolparticles62.particleSystem.Play();
		
		
		T1.SetActive(false);
		T2.SetActive(false);
		T3.SetActive(true);
		T4.SetActive(false);
		T5.SetActive(false);
		T6.SetActive(false);
		
		GameManager.Instance.tiaracounter = 3;
		
		welcomeparticles.particleSystem.Play();
		
		iTween.MoveTo(Tickbtn, iTween.Hash("x",-4.271537f, "y",-2.698831f,"time", 1f,  "EaseType", iTween.EaseType.easeInOutBounce , "islocal", true,"delay",.3f));

	}
	/// <summary>
	/// Item 4, using toolparticles63 for its burst.
	/// </summary>
	void Button4Action(){
		toolparticles63.particleSystem.Play();
		
		T1.SetActive(false);
		T2.SetActive(false);
		T3.SetActive(false);
		T4.SetActive(true);
		T5.SetActive(false);
		T6.SetActive(false);
		
		GameManager.Instance.tiaracounter = 4;
		
		
		welcomeparticles.particleSystem.Play();
		
		
		iTween.MoveTo(Tickbtn, iTween.Hash("x",-4.271537f, "y",-2.698831f,"time", 1f,  "EaseType", iTween.EaseType.easeInOutBounce , "islocal", true,"delay",.3f));
		
	}
	/// <summary>
	/// Item 5 on the second page; it reuses toolparticles6, the same burst as Button1Action.
	/// </summary>
	void Button5Action(){
		
		toolparticles6.particleSystem.Play();
		
		T1.SetActive(false);
		T2.SetActive(false);
		T3.SetActive(false);
		T4.SetActive(false);
		T5.SetActive(true);
		T6.SetActive(false);
		
		GameManager.Instance.tiaracounter = 5;
		
		welcomeparticles.particleSystem.Play();
		
		iTween.MoveTo(Tickbtn, iTween.Hash("x", -4.271537f, "y",-2.698831f,"time", 1f,  "EaseType", iTween.EaseType.easeInOutBounce , "islocal", true,"delay",.3f));
		
	}
	/// <summary>
	/// Item 6 reuses toolparticles61, shared with Button2Action.
	/// </summary>
	void Button6Action(){
		
		toolparticles61.particleSystem.Play();
		
		T1.SetActive(false);
		T2.SetActive(false);
		T3.SetActive(false);
		T4.SetActive(false);
		T5.SetActive(false);
		T6.SetActive(true);
		
		GameManager.Instance.tiaracounter = 6;
		
		welcomeparticles.particleSystem.Play();
		
		iTween.MoveTo(Tickbtn, iTween.Hash("x", -4.271537f, "y",-2.698831f,"time", 1f,  "EaseType", iTween.EaseType.easeInOutBounce , "islocal", true,"delay",.3f));
		
	}


    /// <summary>
    /// Returns to build index 5, calling InitializeAdmobInterstitial first as TickButtonAction
    /// does; tiaracounter keeps whatever was last selected.
    /// </summary>
    void BackbuttonAction()
    {
        ShowAds.Instance.InitializeAdmobInterstitial();
       Application.LoadLevel(5);
    }

    // Update is called once per frame
    void Update()
    {

    }
}
