/*
 * Drives a dress-selection scene. On wake it hides eight objects named d1 to d8. On start it
 * restyles the face sprites (lips, lashes, liner, eyeballs) from the choices stored in
 * GameManager, then calls the ShowAds singleton. Eight large dress objects are shown four at a
 * time: NextbuttonAction slides the visible four off to the right, and an iTween completion
 * callback slides the other four into a two-by-two grid, with GameManager.Instance.bag_count
 * recording which page is showing. Each dressL method writes a dress index into
 * GameManager.Instance.dresscounter, plays the welcome particles and slides the tick button into
 * view, and the tick and back actions load scenes 5 and 1. Start must have run before any dressL
 * call, because those methods use a static particle reference that Start fills.
 */
using UnityEngine;

/// <summary>
/// Holds the scene's references: the public instance fields are assigned in the Inspector, while
/// the static ones are looked up by name at runtime in Awake and Start.
/// </summary>
public class Dressup_scene : MonoBehaviour {
	/// <summary>
	/// Dress1 to Dress4 form the first page of the grid and Dress5 to Dress8 the second; these
	/// eight are the only objects the paging code moves.
	/// </summary>
	public GameObject Dress1;
	public GameObject Dress2;
	public GameObject Dress3;
	public GameObject Dress4;
	public GameObject Dress5;
	public GameObject Dress6;
	public GameObject Dress7;
	public GameObject Dress8;
	public GameObject smalldress1;
	public GameObject smalldress2;
	public GameObject smalldress3;
	public GameObject smalldress4;
	public GameObject smalldress5;
	public GameObject smalldress6;
	public GameObject smalldress7;
	public GameObject smalldress8;
	public GameObject nextbtn;
	/// <summary>
	/// Filled by name in Start, where each particle renderer's sorting order is raised to 111; this
	/// class does nothing else with the tool particles.
	/// </summary>
	public static GameObject toolparticles6;
	public static GameObject toolparticles61;
	public static GameObject toolparticles62;
	public static GameObject toolparticles63;
	/// <summary>
	/// Played by every dressL method, so those methods depend on Start having assigned it first.
	/// </summary>
	public static GameObject welcomeparticles;
	/// <summary>
	/// Slid to local position (-4.271537, -2.698831) whenever a dress is chosen.
	/// </summary>
	public GameObject Tickbtn;
	/// <summary>
	/// The d objects are found and hidden in Awake; being static, they stay reachable through the
	/// class after deactivation, when GameObject.Find would no longer return them.
	/// </summary>
	public static GameObject d4;
	public static GameObject d1;
	public static GameObject d2;
	public static GameObject d3;
	public static GameObject d5;
	public static GameObject d6;
	public static GameObject d7;
	public static GameObject d8;
	
	// Use this for initialization
	void Awake () {
				// GameObject.Find only returns active objects, so every lookup has to happen
				// before any of them is deactivated below; if no object of a given name exists,
				// that field is null and the matching SetActive call throws.
				d4 = GameObject.Find ("d4");
				d1 = GameObject.Find ("d1");
				d2 = GameObject.Find ("d2");
				d3 = GameObject.Find ("d3");
				d5 = GameObject.Find ("d5");
				d6 = GameObject.Find ("d6");
				d7 = GameObject.Find ("d7");
				d8 = GameObject.Find ("d8");
				
				// Hiding them in Awake means the d objects are already inactive before any Start
				// method in the scene runs.
				d1.SetActive (false);
				d2.SetActive (false);
				d3.SetActive (false);
				d4.SetActive (false);
				d5.SetActive (false);
				d6.SetActive (false);
				d7.SetActive (false);
				d8.SetActive (false);								

	}

	void Start () {
		// Looked up by name on every load of the scene; each object must exist and carry a
		// particle system, or the sorting-order lines below throw.
		toolparticles6 = GameObject.Find ("toolparticles6");
		toolparticles61 = GameObject.Find ("toolparticles61");
		toolparticles62 = GameObject.Find ("toolparticles62");
		toolparticles63 = GameObject.Find ("toolparticles63");
		welcomeparticles =  GameObject.Find("welcomeparticles");
		// Reset so paging begins on the first page, which is the branch NextbuttonAction takes
		// when the count is 0.
		GameManager.Instance.bag_count = 0;
		// Sorting order 111 draws these particle renderers above renderers with a lower order in
		// the same sorting layer.
		welcomeparticles.particleSystem.renderer.sortingOrder = 111;
		toolparticles6.particleSystem.renderer.sortingOrder = 111;
		toolparticles61.particleSystem.renderer.sortingOrder = 111;
		toolparticles62.particleSystem.renderer.sortingOrder = 111;
		toolparticles63.particleSystem.renderer.sortingOrder = 111;
		// Each makeup counter picks a sprite by appending its value to a base name, e.g.
		// lipscounter 3 gives "Lips-3". Only values 1 to 7 are handled, so 0 or any other value
		// leaves the sprite the scene already has.
		if(GameManager.Instance.lipscounter==1)
		{
			
			// The sprite id comes from the same tk2dSprite's own collection, so the named sprite
			// must exist in the collection that Lips uses.
			GameObject.Find ("Lips").GetComponent<tk2dSprite>().SetSprite(
				GameObject.Find ("Lips").GetComponent<tk2dSprite>().Collection.GetSpriteIdByName(
				"Lips-1"));	
		}
		if(GameManager.Instance.lipscounter==2)
		{
			
			GameObject.Find ("Lips").GetComponent<tk2dSprite>().SetSprite(
				GameObject.Find ("Lips").GetComponent<tk2dSprite>().Collection.GetSpriteIdByName(
				"Lips-2"));	
			
			
		}
		if(GameManager.Instance.lipscounter==3)
		{
		
			GameObject.Find ("Lips").GetComponent<tk2dSprite>().SetSprite(
				GameObject.Find ("Lips").GetComponent<tk2dSprite>().Collection.GetSpriteIdByName(
				"Lips-3"));	
	
			
		}
		if(GameManager.Instance.lipscounter==4)
		{
			
			GameObject.Find ("Lips").GetComponent<tk2dSprite>().SetSprite(
				GameObject.Find ("Lips").GetComponent<tk2dSprite>().Collection.GetSpriteIdByName(
				"Lips-4"));	
		}
		if(GameManager.Instance.lipscounter==5)
		{
			
			GameObject.Find ("Lips").GetComponent<tk2dSprite>().SetSprite(
				GameObject.Find ("Lips").GetComponent<tk2dSprite>().Collection.GetSpriteIdByName(
				"Lips-5"));	
			
		}
		if(GameManager.Instance.lipscounter==6)
		{
			
			GameObject.Find ("Lips").GetComponent<tk2dSprite>().SetSprite(
				GameObject.Find ("Lips").GetComponent<tk2dSprite>().Collection.GetSpriteIdByName(
				"Lips-6"));	
			
		}
		if(GameManager.Instance.lipscounter==7)
		{
			
			GameObject.Find ("Lips").GetComponent<tk2dSprite>().SetSprite(
				GameObject.Find ("Lips").GetComponent<tk2dSprite>().Collection.GetSpriteIdByName(
				"Lips-7"));	
			
		}
		// Lashes are applied to two objects: Eyelashes and Eyelashes12 both get the same sprite
		// name.
		if(GameManager.Instance.lashescounter==1)
		{
			
			GameObject.Find ("Eyelashes").GetComponent<tk2dSprite>().SetSprite(
				GameObject.Find ("Eyelashes").GetComponent<tk2dSprite>().Collection.GetSpriteIdByName(
				"Eyelashes-1"));		
			
			GameObject.Find ("Eyelashes12").GetComponent<tk2dSprite>().SetSprite(
				GameObject.Find ("Eyelashes12").GetComponent<tk2dSprite>().Collection.GetSpriteIdByName(
				"Eyelashes-1"));		
			// An x scale of -1 mirrors the second lash sprite horizontally, so one image serves
			// the opposite side; the flip is applied only when a lash choice from 1 to 7 is set.
			GameObject.Find ("Eyelashes12").GetComponent<tk2dSprite>().scale=new Vector3(-1,1,1);			
			
		}
		if(GameManager.Instance.lashescounter==2)
		{
			
			GameObject.Find ("Eyelashes").GetComponent<tk2dSprite>().SetSprite(
				GameObject.Find ("Eyelashes").GetComponent<tk2dSprite>().Collection.GetSpriteIdByName(
				"Eyelashes-2"));	
			
			GameObject.Find ("Eyelashes12").GetComponent<tk2dSprite>().SetSprite(
				GameObject.Find ("Eyelashes12").GetComponent<tk2dSprite>().Collection.GetSpriteIdByName(
				"Eyelashes-2"));		
			GameObject.Find ("Eyelashes12").GetComponent<tk2dSprite>().scale=new Vector3(-1,1,1);			
			
		}
		if(GameManager.Instance.lashescounter==3)
		{
			
			GameObject.Find ("Eyelashes").GetComponent<tk2dSprite>().SetSprite(
				GameObject.Find ("Eyelashes").GetComponent<tk2dSprite>().Collection.GetSpriteIdByName(
				"Eyelashes-3"));	
			
			GameObject.Find ("Eyelashes12").GetComponent<tk2dSprite>().SetSprite(
				GameObject.Find ("Eyelashes12").GetComponent<tk2dSprite>().Collection.GetSpriteIdByName(
				"Eyelashes-3"));	
			GameObject.Find ("Eyelashes12").GetComponent<tk2dSprite>().scale=new Vector3(-1,1,1);			
			
		}
		if(GameManager.Instance.lashescounter==4)
		{
			
			GameObject.Find ("Eyelashes").GetComponent<tk2dSprite>().SetSprite(
				GameObject.Find ("Eyelashes").GetComponent<tk2dSprite>().Collection.GetSpriteIdByName(
				"Eyelashes-4"));			
			
			GameObject.Find ("Eyelashes12").GetComponent<tk2dSprite>().SetSprite(
				GameObject.Find ("Eyelashes12").GetComponent<tk2dSprite>().Collection.GetSpriteIdByName(
				"Eyelashes-4"));	
			GameObject.Find ("Eyelashes12").GetComponent<tk2dSprite>().scale=new Vector3(-1,1,1);			
			
		}
		if(GameManager.Instance.lashescounter==5)
		{
			
			GameObject.Find ("Eyelashes").GetComponent<tk2dSprite>().SetSprite(
				GameObject.Find ("Eyelashes").GetComponent<tk2dSprite>().Collection.GetSpriteIdByName(
				"Eyelashes-5"));	
			
			GameObject.Find ("Eyelashes12").GetComponent<tk2dSprite>().SetSprite(
				GameObject.Find ("Eyelashes12").GetComponent<tk2dSprite>().Collection.GetSpriteIdByName(
				"Eyelashes-5"));	
			GameObject.Find ("Eyelashes12").GetComponent<tk2dSprite>().scale=new Vector3(-1,1,1);			
			
		}
		if(GameManager.Instance.lashescounter==6)
		{
			
			GameObject.Find ("Eyelashes").GetComponent<tk2dSprite>().SetSprite(
				GameObject.Find ("Eyelashes").GetComponent<tk2dSprite>().Collection.GetSpriteIdByName(
				"Eyelashes-6"));	
			
			GameObject.Find ("Eyelashes12").GetComponent<tk2dSprite>().SetSprite(
				GameObject.Find ("Eyelashes12").GetComponent<tk2dSprite>().Collection.GetSpriteIdByName(
				"Eyelashes-6"));		
			GameObject.Find ("Eyelashes12").GetComponent<tk2dSprite>().scale=new Vector3(-1,1,1);			
			
		}
		if(GameManager.Instance.lashescounter==7)
		{
			
			GameObject.Find ("Eyelashes").GetComponent<tk2dSprite>().SetSprite(
				GameObject.Find ("Eyelashes").GetComponent<tk2dSprite>().Collection.GetSpriteIdByName(
				"Eyelashes-7"));			
			
			GameObject.Find ("Eyelashes12").GetComponent<tk2dSprite>().SetSprite(
				GameObject.Find ("Eyelashes12").GetComponent<tk2dSprite>().Collection.GetSpriteIdByName(
				"Eyelashes-7"));	
			GameObject.Find ("Eyelashes12").GetComponent<tk2dSprite>().scale=new Vector3(-1,1,1);			
			
		}
		
		// Liner also sets Eyelyner and Eyelyner1 to the same sprite, but with no mirroring.
		if(GameManager.Instance.lynercounter==1)
		{
			
			GameObject.Find ("Eyelyner").GetComponent<tk2dSprite>().SetSprite(
				GameObject.Find ("Eyelyner").GetComponent<tk2dSprite>().Collection.GetSpriteIdByName(
				"Eyelyner-1"));	
			
			GameObject.Find ("Eyelyner1").GetComponent<tk2dSprite>().SetSprite(
				GameObject.Find ("Eyelyner1").GetComponent<tk2dSprite>().Collection.GetSpriteIdByName(
				"Eyelyner-1"));	
			
			
		}
		if(GameManager.Instance.lynercounter==2)
		{
			
			GameObject.Find ("Eyelyner").GetComponent<tk2dSprite>().SetSprite(
				GameObject.Find ("Eyelyner").GetComponent<tk2dSprite>().Collection.GetSpriteIdByName(
				"Eyelyner-2"));	
			
			GameObject.Find ("Eyelyner1").GetComponent<tk2dSprite>().SetSprite(
				GameObject.Find ("Eyelyner1").GetComponent<tk2dSprite>().Collection.GetSpriteIdByName(
				"Eyelyner-2"));	
			
			
		}
		if(GameManager.Instance.lynercounter==3)
		{
			
			GameObject.Find ("Eyelyner").GetComponent<tk2dSprite>().SetSprite(
				GameObject.Find ("Eyelyner").GetComponent<tk2dSprite>().Collection.GetSpriteIdByName(
				"Eyelyner-3"));	
			
			GameObject.Find ("Eyelyner1").GetComponent<tk2dSprite>().SetSprite(
				GameObject.Find ("Eyelyner1").GetComponent<tk2dSprite>().Collection.GetSpriteIdByName(
				"Eyelyner-3"));	
			
		}
		if(GameManager.Instance.lynercounter==4)
		{
			
			GameObject.Find ("Eyelyner").GetComponent<tk2dSprite>().SetSprite(
				GameObject.Find ("Eyelyner").GetComponent<tk2dSprite>().Collection.GetSpriteIdByName(
				"Eyelyner-4"));		
			
			GameObject.Find ("Eyelyner1").GetComponent<tk2dSprite>().SetSprite(
				GameObject.Find ("Eyelyner1").GetComponent<tk2dSprite>().Collection.GetSpriteIdByName(
				"Eyelyner-4"));		
			
		}
		if(GameManager.Instance.lynercounter==5)
		{
			
			GameObject.Find ("Eyelyner").GetComponent<tk2dSprite>().SetSprite(
				GameObject.Find ("Eyelyner").GetComponent<tk2dSprite>().Collection.GetSpriteIdByName(
				"Eyelyner-5"));					
			
			GameObject.Find ("Eyelyner1").GetComponent<tk2dSprite>().SetSprite(
				GameObject.Find ("Eyelyner1").GetComponent<tk2dSprite>().Collection.GetSpriteIdByName(
				"Eyelyner-5"));						
			
		}
		if(GameManager.Instance.lynercounter==6)
		{
			
			GameObject.Find ("Eyelyner").GetComponent<tk2dSprite>().SetSprite(
				GameObject.Find ("Eyelyner").GetComponent<tk2dSprite>().Collection.GetSpriteIdByName(
				"Eyelyner-6"));							
			GameObject.Find ("Eyelyner1").GetComponent<tk2dSprite>().SetSprite(
				GameObject.Find ("Eyelyner1").GetComponent<tk2dSprite>().Collection.GetSpriteIdByName(
				"Eyelyner-6"));								
			
		}
		if(GameManager.Instance.lynercounter==7)
		{
			
			GameObject.Find ("Eyelyner").GetComponent<tk2dSprite>().SetSprite(
				GameObject.Find ("Eyelyner").GetComponent<tk2dSprite>().Collection.GetSpriteIdByName(
				"Eyelyner-7"));								
			
			GameObject.Find ("Eyelyner1").GetComponent<tk2dSprite>().SetSprite(
				GameObject.Find ("Eyelyner1").GetComponent<tk2dSprite>().Collection.GetSpriteIdByName(
				"Eyelyner-7"));						
			
		}
		
		// The lens counter maps to sprites named "EyeBalls-n" (capital B), a spelling that differs
		// from the object names Eyeball and Eyeball1.
		if(GameManager.Instance.lenscounter==1)
		{
			
			GameObject.Find ("Eyeball").GetComponent<tk2dSprite>().SetSprite(
				GameObject.Find ("Eyeball").GetComponent<tk2dSprite>().Collection.GetSpriteIdByName(
				"EyeBalls-1"));							
			GameObject.Find ("Eyeball1").GetComponent<tk2dSprite>().SetSprite(
				GameObject.Find ("Eyeball1").GetComponent<tk2dSprite>().Collection.GetSpriteIdByName(
				"EyeBalls-1"));								
			
		}
		if(GameManager.Instance.lenscounter==2)
		{
			
			GameObject.Find ("Eyeball").GetComponent<tk2dSprite>().SetSprite(
				GameObject.Find ("Eyeball").GetComponent<tk2dSprite>().Collection.GetSpriteIdByName(
				"EyeBalls-2"));								
			
			GameObject.Find ("Eyeball1").GetComponent<tk2dSprite>().SetSprite(
				GameObject.Find ("Eyeball1").GetComponent<tk2dSprite>().Collection.GetSpriteIdByName(
				"EyeBalls-2"));								
			
		}
		if(GameManager.Instance.lenscounter==3)
		{
			
			GameObject.Find ("Eyeball").GetComponent<tk2dSprite>().SetSprite(
				GameObject.Find ("Eyeball").GetComponent<tk2dSprite>().Collection.GetSpriteIdByName(
				"EyeBalls-3"));							
			
			GameObject.Find ("Eyeball1").GetComponent<tk2dSprite>().SetSprite(
				GameObject.Find ("Eyeball1").GetComponent<tk2dSprite>().Collection.GetSpriteIdByName(
				"EyeBalls-3"));							
			
		}
		if(GameManager.Instance.lenscounter==4)
		{
			
			GameObject.Find ("Eyeball").GetComponent<tk2dSprite>().SetSprite(
				GameObject.Find ("Eyeball").GetComponent<tk2dSprite>().Collection.GetSpriteIdByName(
				"EyeBalls-4"));											
			
			GameObject.Find ("Eyeball1").GetComponent<tk2dSprite>().SetSprite(
				GameObject.Find ("Eyeball1").GetComponent<tk2dSprite>().Collection.GetSpriteIdByName(
				"EyeBalls-4"));														
			
		}
		if(GameManager.Instance.lenscounter==5)
		{
			
			GameObject.Find ("Eyeball").GetComponent<tk2dSprite>().SetSprite(
				GameObject.Find ("Eyeball").GetComponent<tk2dSprite>().Collection.GetSpriteIdByName(
				"EyeBalls-5"));							
			
			GameObject.Find ("Eyeball1").GetComponent<tk2dSprite>().SetSprite(
				GameObject.Find ("Eyeball1").GetComponent<tk2dSprite>().Collection.GetSpriteIdByName(
				"EyeBalls-5"));							
			
		}
		if(GameManager.Instance.lenscounter==6)
		{
			
			GameObject.Find ("Eyeball").GetComponent<tk2dSprite>().SetSprite(
				GameObject.Find ("Eyeball").GetComponent<tk2dSprite>().Collection.GetSpriteIdByName(
				"EyeBalls-6"));											
			
			GameObject.Find ("Eyeball1").GetComponent<tk2dSprite>().SetSprite(
				GameObject.Find ("Eyeball1").GetComponent<tk2dSprite>().Collection.GetSpriteIdByName(
				"EyeBalls-6"));											
			
		}
		if(GameManager.Instance.lenscounter==7)
		{
			
			GameObject.Find ("Eyeball").GetComponent<tk2dSprite>().SetSprite(
				GameObject.Find ("Eyeball").GetComponent<tk2dSprite>().Collection.GetSpriteIdByName(
				"EyeBalls-7"));							
			
			GameObject.Find ("Eyeball1").GetComponent<tk2dSprite>().SetSprite(
				GameObject.Find ("Eyeball1").GetComponent<tk2dSprite>().Collection.GetSpriteIdByName(
				"EyeBalls-7"));								
			
		}
		
		// Runs after all sprites are set, once per scene start.
		ShowAds.Instance.ShowLeadboltAlert();
	}
	
	// Update is called once per frame
	void Update () {
	
	}
	
	/// <summary>
	/// Pages the dress grid: bag_count 0 sends Dress1 to Dress4 off to the right, and bag_count 1
	/// sends Dress5 to Dress8. The page counter changes only in the completion callback, so the
	/// second if cannot also match within the same call.
	/// </summary>
	void NextbuttonAction() {

		if (GameManager.Instance.bag_count==0) {
			// Each exit tween waits 0.1 s, then runs for 1 s linearly in local space. Dress1 and
			// Dress2 leave along the top row (y 0.06718329), and Dress3 and Dress4 along the
			// bottom row (y -2.119077).
			iTween.MoveTo (Dress1, iTween.Hash ("x", 6.1f, "y", 0.06718329f,
		                                    "time", 1f, "EaseType", iTween.EaseType.linear,
		                                    "islocal", true, "delay", .1f));
			// Dress2 ends at the same x as Dress1, so the two finish at the same point instead of
			// keeping their column spacing.
			iTween.MoveTo (Dress2, iTween.Hash ("x", 6.1f, "y", 0.06718329f,
		                                    "time", 1f, "EaseType", iTween.EaseType.linear,
		                                    "islocal", true, "delay", .1f));
			iTween.MoveTo (Dress3, iTween.Hash ("x", 6.46f, "y", -2.119077f ,
		                                    "time", 1f, "EaseType", iTween.EaseType.linear,
		                                    "islocal", true, "delay", .1f));
			// Only the last tween carries the callback. All four share the same delay and
			// duration, so nextbtns is sent to this object about 1.1 s after the press, once the
			// exit has finished.
			iTween.MoveTo (Dress4, iTween.Hash ("x", 6.56f, "y", -2.119077f,
		                                    "time", 1f, "EaseType", iTween.EaseType.linear,
		                                    "islocal", true, "delay", .1f,
		                                    "oncomplete", "nextbtns",
		                                    "oncompletetarget", this.gameObject));
				
		}
		// Mirror of the first branch for the second page; here the completion goes to nextbtns1.
		if (GameManager.Instance.bag_count==1) {
			iTween.MoveTo (Dress5, iTween.Hash ("x", 6.1f, "y", 0.06718329f,
		                                    "time", 1f, "EaseType", iTween.EaseType.linear,
		                                    "islocal", true, "delay", .1f));
			iTween.MoveTo (Dress6, iTween.Hash ("x", 6.1f, "y", 0.06718329f,
		                                    "time", 1f, "EaseType", iTween.EaseType.linear,
		                                    "islocal", true, "delay", .1f));
			iTween.MoveTo (Dress7, iTween.Hash ("x", 6.46f, "y", -2.119077f,
		                                    "time", 1f, "EaseType", iTween.EaseType.linear,
		                                    "islocal", true, "delay", .1f));
			iTween.MoveTo (Dress8, iTween.Hash ("x", 6.56f, "y", -2.119077f,
		                                    "time", 1f, "EaseType", iTween.EaseType.linear,
		                                    "islocal", true, "delay", .1f,
		                                    "oncomplete", "nextbtns1",
		                                    "oncompletetarget", this.gameObject));
			
		}
	
	}
	/// <summary>
	/// Brings the second page into the two-by-two grid: x 1.258303 is the left column and 3.159412
	/// the right, y 0.06718329 the top row and -2.119077 the bottom.
	/// </summary>
	void nextbtns()
	{
		
		iTween.MoveTo (Dress5, iTween.Hash ("x", 1.258303f, "y", 0.06718329f,
		                                    "time", 1f, "EaseType", iTween.EaseType.linear,
		                                    "islocal", true, "delay", .1f));
		iTween.MoveTo (Dress6, iTween.Hash ("x", 3.159412f, "y", 0.06718329f,
		                                    "time", 1f, "EaseType", iTween.EaseType.linear,
		                                    "islocal", true, "delay", .1f));
		iTween.MoveTo (Dress7, iTween.Hash ("x", 1.258303f, "y", -2.119077f,
		                                    "time", 1f, "EaseType", iTween.EaseType.linear,
		                                    "islocal", true, "delay", .1f));
		iTween.MoveTo (Dress8, iTween.Hash ("x", 3.159412f, "y", -2.119077f,
		                                    "time", 1f, "EaseType", iTween.EaseType.linear,
		                                    "islocal", true, "delay", .1f));
		// Set when the slide-in starts rather than when it ends, so a press during the next 1.1 s
		// already takes the bag_count 1 branch.
		GameManager.Instance.bag_count = 1;
	}
	/// <summary>
	/// Counterpart of nextbtns: returns Dress1 to Dress4 to the same grid slots and switches the
	/// page back.
	/// </summary>
	void nextbtns1()
	{
		iTween.MoveTo (Dress1, iTween.Hash ("x", 1.258303f, "y", 0.06718329f,
		                                    "time", 1f, "EaseType", iTween.EaseType.linear,
		                                    "islocal", true, "delay", .1f));
		iTween.MoveTo (Dress2, iTween.Hash ("x", 3.159412f, "y", 0.06718329f,
		                                    "time", 1f, "EaseType", iTween.EaseType.linear,
		                                    "islocal", true, "delay", .1f));
		iTween.MoveTo (Dress3, iTween.Hash ("x", 1.258303f, "y", -2.119077f,
		                                    "time", 1f, "EaseType", iTween.EaseType.linear,
		                                    "islocal", true, "delay", .1f));
		iTween.MoveTo (Dress4, iTween.Hash ("x", 3.159412f, "y", -2.119077f,
		                                    "time", 1f, "EaseType", iTween.EaseType.linear,
		                                    "islocal", true, "delay", .1f));
		// Resetting to 0 makes the next press take the first branch of NextbuttonAction again.
		GameManager.Instance.bag_count = 0;
	}
	void  TickButtonAction (){
		// Loads the scene at build index 5, so the scene order in the build settings decides where
		// the tick leads; the chosen dress stays in GameManager.Instance.dresscounter for whatever
		// reads it next.
		Application.LoadLevel (5);
	}
	/// <summary>
	/// Every dressL method follows one pattern: store a dress index, play the welcome burst, and
	/// slide the tick button to the same spot after a 0.3 s delay. Choosing again therefore just
	/// replays the particles and re-tweens the button to where it already is.
	/// </summary>
	public void dressL1()
	{
		// Here the particles play before the counter is written, while the other dressL methods
		// write first; the order has no effect, since neither step reads the other.
		welcomeparticles.particleSystem.Play();
		GameManager.Instance.dresscounter=1;
		iTween.MoveTo (Tickbtn, iTween.Hash ("x", -4.271537f
		                                     , "y",-2.698831f 
		                                     ,"time",1f,"EaseType",iTween.EaseType.linear,
		                                     "islocal",true, "delay",.3f 
		                                     ));		
	}
	public void dressL2()
	{
		GameManager.Instance.dresscounter=2;
		welcomeparticles.particleSystem.Play();
		iTween.MoveTo (Tickbtn, iTween.Hash ("x", -4.271537f
		                                     , "y",-2.698831f 
		                                     ,"time",1f,"EaseType",iTween.EaseType.linear,
		                                     "islocal",true, "delay",.3f 
		                                     ));		
	}
	
	public void dressL3()
	{
		GameManager.Instance.dresscounter=3;
		welcomeparticles.particleSystem.Play();
		iTween.MoveTo (Tickbtn, iTween.Hash ("x", -4.271537f
		                                     , "y",-2.698831f 
		                                     ,"time",1f,"EaseType",iTween.EaseType.linear,
		                                     "islocal",true, "delay",.3f 
		                                     ));		
	}
	public void dressL4()
	{
		GameManager.Instance.dresscounter=4;
		welcomeparticles.particleSystem.Play();
		iTween.MoveTo (Tickbtn, iTween.Hash ("x", -4.271537f
		                                     , "y",-2.698831f 
		                                     ,"time",1f,"EaseType",iTween.EaseType.linear,
		                                     "islocal",true, "delay",.3f 
		                                     ));		
	}
	public void dressL5()
	{
		// The stored index is not the method's number: dressL5 to dressL8 store 7, 8, 5 and 6,
		// while dressL1 to dressL4 store 1 to 4.
		GameManager.Instance.dresscounter=7;
		welcomeparticles.particleSystem.Play();
		iTween.MoveTo (Tickbtn, iTween.Hash ("x", -4.271537f
		                                     , "y",-2.698831f 
		                                     ,"time",1f,"EaseType",iTween.EaseType.linear,
		                                     "islocal",true, "delay",.3f 
		                                     ));		
	}
	public void dressL6()
	{
		GameManager.Instance.dresscounter=8;
		welcomeparticles.particleSystem.Play();
		iTween.MoveTo (Tickbtn, iTween.Hash ("x", -4.271537f
		                                     , "y",-2.698831f 
		                                     ,"time",1f,"EaseType",iTween.EaseType.linear,
		                                     "islocal",true, "delay",.3f 
		                                     ));		
	}
	public void dressL7()
	{
		// dressL7 stores 5, following the mapping noted on dressL5.
		GameManager.Instance.dresscounter=5;
		welcomeparticles.particleSystem.Play();
		iTween.MoveTo (Tickbtn, iTween.Hash ("x", -4.271537f
		                                     , "y",-2.698831f 
		                                     ,"time",1f,"EaseType",iTween.EaseType.linear,
		                                     "islocal",true, "delay",.3f 
		                                     ));		
	}
	public void dressL8()
	{
		GameManager.Instance.dresscounter=6;
		welcomeparticles.particleSystem.Play();
		iTween.MoveTo (Tickbtn, iTween.Hash ("x", -4.271537f
		                                     , "y",-2.698831f 
		                                     ,"time",1f,"EaseType",iTween.EaseType.linear,
		                                     "islocal",true, "delay",.3f 
		                                     ));		
	}
	
	void BackbuttonAction()
	{
		// Loads the scene at build index 1 without changing any GameManager counter.
		Application.LoadLevel(1);
	}
}
