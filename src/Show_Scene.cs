/*
 * Rebuilds a dressed-up character for a showcase scene from the choices stored on the GameManager
 * singleton. Awake hides every dress, hair and tiara variant. Start then shows the one variant
 * whose number matches each counter, and swaps the lips, lashes, liner and lens sprites by name in
 * their tk2d sprite collections. Start also raises the particle draw order and slides the next
 * button in after a delay. When check17 is set, it instead hides that button, moves the home and
 * replay buttons into place, and clears the flag. Awake runs before Start, so only the chosen
 * variants stay visible.
 */
using UnityEngine;

public class Show_Scene : MonoBehaviour
{
	/// <summary>
	/// The four Wedingparticles objects are assigned in the Inspector. Start only raises the
	/// sorting order of each one's particle renderer to 100, so the particles draw above
	/// lower-ordered renderers in the same sorting layer.
	/// </summary>
	public GameObject Wedingparticles1;
	public GameObject Wedingparticles;
	public GameObject Wedingparticles2;
	public GameObject Wedingparticles3;
	/// <summary>
	/// Start slides this button in after 3.1 seconds. When check17 is set, Start also shrinks it to
	/// zero scale, so it stays invisible even though its move tween still runs.
	/// </summary>
	public GameObject nextbtn;
	/// <summary>
	/// h1 to h8 are hair variants, one for each haircounter value from 1 to 8. Awake disables all
	/// eight, so Start can turn on at most one.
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
	/// These static fields are shared by every instance and are overwritten each time Start runs.
	/// They are filled by GameObject.Find, which returns null when no active object has that name.
	/// This file only assigns them.
	/// </summary>
	public static GameObject toolparticles6;
	public static GameObject toolparticles61;
	public static GameObject toolparticles62;
	public static GameObject toolparticles63;
	public static GameObject welcomeparticles;

	/// <summary>
	/// Dress variants for dresscounter values 1 to 8. d4 is declared first, but only the counter
	/// value decides which one is enabled.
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
	/// Tiara variants for tiaracounter values 1 to 6. A value of 7 or 8 matches no branch, so every
	/// tiara stays hidden.
	/// </summary>
	public GameObject T1;
	public GameObject T2;
	public GameObject T3;
	public GameObject T4;
	public GameObject T5;
	public GameObject T6;

	/// <summary>
	/// Awake runs before any Start in the scene, so all 22 variants are guaranteed to begin
	/// inactive. A field left unassigned in the Inspector throws here and stops the rest of Awake.
	/// </summary>
	void Awake ()
	{
		d1.SetActive (false);
		d2.SetActive (false);
		d3.SetActive (false);
		d4.SetActive (false);
		d5.SetActive (false);
		d6.SetActive (false);
		d7.SetActive (false);
		d8.SetActive (false);

		h1.SetActive (false);
		h2.SetActive (false);
		h3.SetActive (false);
		h4.SetActive (false);
		h5.SetActive (false);
		h6.SetActive (false);
		h7.SetActive (false);
		h8.SetActive (false);

		T1.SetActive (false);
		T2.SetActive (false);
		T3.SetActive (false);
		T4.SetActive (false);
		T5.SetActive (false);
		T6.SetActive (false);
	}

	// Use this for initialization
	void Start ()
	{
		// Locks the device to portrait for this scene.
		Screen.orientation = ScreenOrientation.Portrait;
		// Moves nextbtn in local space to x 2.71, y 0.48 over one second at constant speed. The
		// move waits 3.1 seconds, which gives the scene time to play before the button arrives.
		iTween.MoveTo (nextbtn, iTween.Hash ("x", 2.71f, "y", .48f, "time", 1f, "EaseType", iTween.EaseType.linear, "islocal", true, "delay", 3.1f));
		// Sorting order only takes effect within the same sorting layer. A value of 100 puts these
		// particles in front of sprites with a lower order.
		Wedingparticles.particleSystem.renderer.sortingOrder = 100;
		Wedingparticles1.particleSystem.renderer.sortingOrder = 100;
		Wedingparticles2.particleSystem.renderer.sortingOrder = 100;
		Wedingparticles3.particleSystem.renderer.sortingOrder = 100;
		// This branch runs only while check17 is true. Home_Button and Replay_button each move to
		// fixed world positions over 2.5 seconds with easeInBack, which pulls back before it
		// moves. Setting the flag to false makes later loads skip this branch until something sets
		// it again.
		if (GameManager.Instance.check17) {
			nextbtn.transform.localScale = new Vector3 (0, 0, 0);
			iTween.MoveTo (GameObject.Find ("Home_Button"), iTween.Hash ("x", 3.103899f, "y", -2.914473f, "time", 2.5f, "easetype", iTween.EaseType.easeInBack, "looptype", iTween.LoopType.none));
			iTween.MoveTo (GameObject.Find ("Replay_button"), iTween.Hash ("x", -3.14f, "y", -2.91f, "time", 2.5f, "easetype", iTween.EaseType.easeInBack, "looptype", iTween.LoopType.none));
			GameManager.Instance.check17 = false;
		}
		//dress
		if (GameManager.Instance.dresscounter == 1) {
			// Each dresscounter value from 1 to 8 collapses the shared "Dresses" object to zero
			// scale and enables the matching variant. For example, dresscounter 3 scales Dresses
			// to (0,0,0) and activates d3. With 0 or any value outside 1 to 8, Dresses keeps its
			// scale and no variant is shown.
			GameObject.Find ("Dresses").transform.localScale = new Vector3 (0, 0, 0);
			d1.SetActive (true);
		}
		if (GameManager.Instance.dresscounter == 2) {
			GameObject.Find ("Dresses").transform.localScale = new Vector3 (0, 0, 0);
			d2.SetActive (true);
		}
		if (GameManager.Instance.dresscounter == 3) {
			GameObject.Find ("Dresses").transform.localScale = new Vector3 (0, 0, 0);
			d3.SetActive (true);
		}
		if (GameManager.Instance.dresscounter == 4) {
			GameObject.Find ("Dresses").transform.localScale = new Vector3 (0, 0, 0);
			d4.SetActive (true);
		}
		if (GameManager.Instance.dresscounter == 5) {
			GameObject.Find ("Dresses").transform.localScale = new Vector3 (0, 0, 0);
			d5.SetActive (true);
		}
		if (GameManager.Instance.dresscounter == 6) {
			GameObject.Find ("Dresses").transform.localScale = new Vector3 (0, 0, 0);
			d6.SetActive (true);
		}
		if (GameManager.Instance.dresscounter == 7) {
			GameObject.Find ("Dresses").transform.localScale = new Vector3 (0, 0, 0);
			d7.SetActive (true);
		}
		if (GameManager.Instance.dresscounter == 8) {
			GameObject.Find ("Dresses").transform.localScale = new Vector3 (0, 0, 0);
			d8.SetActive (true);
		}
		//hair
		if (GameManager.Instance.haircounter == 1) {
			// The hair branches are independent ifs, but at most one can match. haircounter 5
			// enables only h5, and a value outside 1 to 8 leaves all hair hidden after Awake.
			h1.SetActive (true);
		}
		if (GameManager.Instance.haircounter == 2) {
			h2.SetActive (true);
		}
		if (GameManager.Instance.haircounter == 3) {
			h3.SetActive (true);
		}
		if (GameManager.Instance.haircounter == 4) {
			h4.SetActive (true);
		}
		if (GameManager.Instance.haircounter == 5) {
			h5.SetActive (true);
		}
		if (GameManager.Instance.haircounter == 6) {
			h6.SetActive (true);
		}
		if (GameManager.Instance.haircounter == 7) {
			h7.SetActive (true);
		}
		if (GameManager.Instance.haircounter == 8) {
			h8.SetActive (true);
		}
		//tiara
		if (GameManager.Instance.tiaracounter == 1) {
			// The tiaras follow the same pattern as hair, with six choices. tiaracounter 2 enables
			// only T2.
			T1.SetActive (true);
		}
		if (GameManager.Instance.tiaracounter == 2) {
			T2.SetActive (true);
		}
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

		//makeup
		toolparticles6 = GameObject.Find ("toolparticles6");
		// These lookups run every time the scene starts. GameObject.Find searches only active
		// objects, so any of these that starts inactive is stored as null.
		toolparticles61 = GameObject.Find ("toolparticles61");	
		toolparticles62 = GameObject.Find ("toolparticles62");
		toolparticles63 = GameObject.Find ("toolparticles63");
		welcomeparticles = GameObject.Find ("welcomeparticles");		
		// Each lips branch finds "Lips" twice: once to reach its sprite collection and once to set
		// the sprite. The name "Lips-N" is turned into a sprite id, and that id is applied. For
		// example, lipscounter 4 selects "Lips-4". A value outside 1 to 7 leaves the authored
		// sprite in place. The strings must match the collection's sprite names exactly.
		if (GameManager.Instance.lipscounter == 1) {
			//Lips
			GameObject.Find ("Lips").GetComponent<tk2dSprite> ().SetSprite (GameObject.Find ("Lips").GetComponent<tk2dSprite> ().Collection.GetSpriteIdByName ("Lips-1"));			
		}
		if (GameManager.Instance.lipscounter == 2) {
			GameObject.Find ("Lips").GetComponent<tk2dSprite> ().SetSprite (GameObject.Find ("Lips").GetComponent<tk2dSprite> ().Collection.GetSpriteIdByName ("Lips-2"));			
		}
		if (GameManager.Instance.lipscounter == 3) {
			GameObject.Find ("Lips").GetComponent<tk2dSprite> ().SetSprite (GameObject.Find ("Lips").GetComponent<tk2dSprite> ().Collection.GetSpriteIdByName ("Lips-3"));			
		}
		if (GameManager.Instance.lipscounter == 4) {
			GameObject.Find ("Lips").GetComponent<tk2dSprite> ().SetSprite (GameObject.Find ("Lips").GetComponent<tk2dSprite> ().Collection.GetSpriteIdByName ("Lips-4"));			
		}
		if (GameManager.Instance.lipscounter == 5) {
			GameObject.Find ("Lips").GetComponent<tk2dSprite> ().SetSprite (GameObject.Find ("Lips").GetComponent<tk2dSprite> ().Collection.GetSpriteIdByName ("Lips-5"));			
		}
		if (GameManager.Instance.lipscounter == 6) {
			GameObject.Find ("Lips").GetComponent<tk2dSprite> ().SetSprite (GameObject.Find ("Lips").GetComponent<tk2dSprite> ().Collection.GetSpriteIdByName ("Lips-6"));			
		}
		if (GameManager.Instance.lipscounter == 7) {
			GameObject.Find ("Lips").GetComponent<tk2dSprite> ().SetSprite (GameObject.Find ("Lips").GetComponent<tk2dSprite> ().Collection.GetSpriteIdByName ("Lips-7"));			
		}
		//eyelashes
		if (GameManager.Instance.lashescounter == 1) {
			// Both lash objects get the same sprite. Setting Eyelashes12's scale x to -1 mirrors
			// it horizontally, so one image serves both sides. The scale is set inside each
			// branch, so with lashescounter outside 1 to 7 Eyelashes12 keeps its authored scale.
			GameObject.Find ("Eyelashes").GetComponent<tk2dSprite> ().SetSprite (GameObject.Find ("Eyelashes").GetComponent<tk2dSprite> ().Collection.GetSpriteIdByName ("Eyelashes-1"));			
			GameObject.Find ("Eyelashes12").GetComponent<tk2dSprite> ().SetSprite (GameObject.Find ("Eyelashes12").GetComponent<tk2dSprite> ().Collection.GetSpriteIdByName ("Eyelashes-1"));	
			GameObject.Find ("Eyelashes12").GetComponent<tk2dSprite> ().scale = new Vector3 (-1, 1, 1);
		}
		if (GameManager.Instance.lashescounter == 2) {
			GameObject.Find ("Eyelashes").GetComponent<tk2dSprite> ().SetSprite (GameObject.Find ("Eyelashes").GetComponent<tk2dSprite> ().Collection.GetSpriteIdByName ("Eyelashes-2"));			
			GameObject.Find ("Eyelashes12").GetComponent<tk2dSprite> ().SetSprite (GameObject.Find ("Eyelashes12").GetComponent<tk2dSprite> ().Collection.GetSpriteIdByName ("Eyelashes-2"));			
			GameObject.Find ("Eyelashes12").GetComponent<tk2dSprite> ().scale = new Vector3 (-1, 1, 1);			
		}
		if (GameManager.Instance.lashescounter == 3) {
			GameObject.Find ("Eyelashes").GetComponent<tk2dSprite> ().SetSprite (GameObject.Find ("Eyelashes").GetComponent<tk2dSprite> ().Collection.GetSpriteIdByName ("Eyelashes-3"));			
			GameObject.Find ("Eyelashes12").GetComponent<tk2dSprite> ().SetSprite (GameObject.Find ("Eyelashes12").GetComponent<tk2dSprite> ().Collection.GetSpriteIdByName ("Eyelashes-3"));			
			GameObject.Find ("Eyelashes12").GetComponent<tk2dSprite> ().scale = new Vector3 (-1, 1, 1);			
		}
		if (GameManager.Instance.lashescounter == 4) {
			GameObject.Find ("Eyelashes").GetComponent<tk2dSprite> ().SetSprite (GameObject.Find ("Eyelashes").GetComponent<tk2dSprite> ().Collection.GetSpriteIdByName ("Eyelashes-4"));			
			GameObject.Find ("Eyelashes12").GetComponent<tk2dSprite> ().SetSprite (GameObject.Find ("Eyelashes12").GetComponent<tk2dSprite> ().Collection.GetSpriteIdByName ("Eyelashes-4"));			
			GameObject.Find ("Eyelashes12").GetComponent<tk2dSprite> ().scale = new Vector3 (-1, 1, 1);	
		}
		if (GameManager.Instance.lashescounter == 5) {
			GameObject.Find ("Eyelashes").GetComponent<tk2dSprite> ().SetSprite (GameObject.Find ("Eyelashes").GetComponent<tk2dSprite> ().Collection.GetSpriteIdByName ("Eyelashes-5"));			
			GameObject.Find ("Eyelashes12").GetComponent<tk2dSprite> ().SetSprite (GameObject.Find ("Eyelashes12").GetComponent<tk2dSprite> ().Collection.GetSpriteIdByName ("Eyelashes-5"));			
			GameObject.Find ("Eyelashes12").GetComponent<tk2dSprite> ().scale = new Vector3 (-1, 1, 1);	
		}
		if (GameManager.Instance.lashescounter == 6) {
			GameObject.Find ("Eyelashes").GetComponent<tk2dSprite> ().SetSprite (GameObject.Find ("Eyelashes").GetComponent<tk2dSprite> ().Collection.GetSpriteIdByName ("Eyelashes-6"));			
			GameObject.Find ("Eyelashes12").GetComponent<tk2dSprite> ().SetSprite (GameObject.Find ("Eyelashes12").GetComponent<tk2dSprite> ().Collection.GetSpriteIdByName ("Eyelashes-6"));			
			GameObject.Find ("Eyelashes12").GetComponent<tk2dSprite> ().scale = new Vector3 (-1, 1, 1);	
		}
		if (GameManager.Instance.lashescounter == 7) {
			GameObject.Find ("Eyelashes").GetComponent<tk2dSprite> ().SetSprite (GameObject.Find ("Eyelashes").GetComponent<tk2dSprite> ().Collection.GetSpriteIdByName ("Eyelashes-7"));			
			GameObject.Find ("Eyelashes12").GetComponent<tk2dSprite> ().SetSprite (GameObject.Find ("Eyelashes12").GetComponent<tk2dSprite> ().Collection.GetSpriteIdByName ("Eyelashes-7"));			
			GameObject.Find ("Eyelashes12").GetComponent<tk2dSprite> ().scale = new Vector3 (-1, 1, 1);	
		}
		//liner				
		if (GameManager.Instance.lynercounter == 1) {
			// Eyelyner and Eyelyner1 receive the same "Eyelyner-N" sprite. Unlike the lashes,
			// neither is mirrored, so any flip comes from how the scene authored them.
			// lynercounter 6 selects "Eyelyner-6" for both.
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
		//Lens
		if (GameManager.Instance.lenscounter == 1) {
			// The lens sprites are named "EyeBalls-N", with a capital B, while the objects are
			// named "Eyeball" and "Eyeball1". The lookup string must match the collection's name,
			// not the object's. lenscounter 1 selects "EyeBalls-1" for both eyes, and values
			// outside 1 to 7 change nothing.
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

	// Update is called once per frame
	void Update ()
	{

	}

	/// <summary>
	/// Loads the scene at build index 1 through the older Application.LoadLevel API. Reordering the
	/// scenes in the build settings changes which scene this opens.
	/// </summary>
	void Next_buttonAction ()
	{
		Application.LoadLevel (1);
	}
}
