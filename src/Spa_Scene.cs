/*
 * Runs a spa makeover as a chain of steps: each tool slides onto a shelf, becomes draggable, and
 * when its step is done plays effects and hands over to the next tool. Start looks up scene
 * objects by name into mostly static fields, clears the GameManager check flags and starts an
 * endless eye-blink loop. Each step is one of two kinds. Some are iTween moves whose oncomplete
 * callback adds DDrag and a scale effect to the next tool. Others are public methods such as
 * Shower12 or Teuser12, which play effects and end in a move whose callback opens the following
 * step. The order is curtains, shower, towel, Sunnyplass, Teuser twice, Pimpleremover, both
 * Cocumber slices, Masker, the shower again, and finally the Nextbutton that loads build index 1.
 */
using UnityEngine;
using System.Collections;

	public class Spa_Scene : MonoBehaviour {

	public GameObject Showerparticles;
	public GameObject curtan1,curtan2;
		public GameObject Waterlayer;
				
					/// <summary>
					/// Although public, this field is replaced in Start by the object found under
					/// the name Dropsparticles, so an inspector assignment is lost; Cream is
					/// handled the same way.
					/// </summary>
					public GameObject Dropsparticles;
				/// <summary>
				/// Static fields are one copy shared by every instance and are not set from the
				/// inspector; Start fills them by name lookup each time a Spa_Scene starts.
				/// </summary>
				public static GameObject  Shower,Towel,Sunnyplass;
					public static GameObject Arrow1,Arrow2;
				public  static GameObject dropsound;

	public GameObject Flowerparticles;
	
	public GameObject Towelsound;
	
	public static GameObject Sunnyplass1;
	public static GameObject Starparticles;

		public GameObject StarSound;
		public GameObject Straightparticles;

			public static GameObject Teuser,Pimpleremover,Plate,Cocumber,Cocumber1;
				
						public GameObject hairparticles;
						public GameObject Eyebroextra1;

						public static GameObject Pimples,Pimples1,Pimples2,Pimples3,Pimples4,Pimples5;
						public GameObject Closeeyes1,Closeeyes11;
						public static GameObject Pimples6;

						public GameObject Eyebroextra;
						public static GameObject Extralips;

						public GameObject hairparticles1 ,Cream;
					public static GameObject Masker;
					public GameObject Nextbutton;

	/// <summary>
	/// GameObject.Find returns only active objects. The particle lines below dereference
	/// Dropsparticles and Starparticles, so those named objects must be active at start, or Start
	/// throws before the blink loop and the ad call run.
	/// </summary>
	void  Start (){


				Cream = GameObject.Find("Cream");
				Masker = GameObject.Find("Masker");

				Sunnyplass1 = GameObject.Find("Sunnyplass1");
				Starparticles = GameObject.Find("Starparticles");
				
				Shower = GameObject.Find("Shower");
				Towel = GameObject.Find("Towel");
				Sunnyplass  = GameObject.Find("Sunnyplass");
				Arrow1 =GameObject.Find("Arrow1");
				Arrow2 = GameObject.Find("Arrow2");
				dropsound = GameObject.Find("dropsound");
				
				
				
				Teuser = GameObject.Find("Teuser");
						Pimpleremover= GameObject.Find("Pimpleremover");
						Plate = GameObject.Find("Plate");
						
						Cocumber = GameObject.Find("Cocumber");
						Cocumber1 = GameObject.Find("Cocumber1");
						
						Dropsparticles = GameObject.Find("Dropsparticles");
						Extralips = GameObject.Find("Extralips");
						
							Cocumber = GameObject.Find("Cocumber");
							Cocumber1 = GameObject.Find("Cocumber1");

						Pimples = GameObject.Find("Pimples");
						Pimples1 = GameObject.Find("Pimples1");
						Pimples2 = GameObject.Find("Pimples2");
						Pimples3 = GameObject.Find("Pimples3");
						Pimples4 = GameObject.Find("Pimples4");
						Pimples5 = GameObject.Find("Pimples5");
						Pimples6 = GameObject.Find("Pimples6");
						// Every flag from check1 to check13 is cleared, so the curtain test and
						// the pimple test in Pin start from false each time this Start runs.
						GameManager.Instance.check3 = false ;
						
						GameManager.Instance.check4 = false;
						
						GameManager.Instance.check2 = false;
						GameManager.Instance.check1 = false;
			GameManager.Instance.check8 = false;
			GameManager.Instance.check9 = false;
			GameManager.Instance.check10 = false;
			GameManager.Instance.check11 = false;
			
			GameManager.Instance.check5 = false;
			GameManager.Instance.check6 = false;
			GameManager.Instance.check7 = false;
			GameManager.Instance.check12 = false;
			GameManager.Instance.check13 = false;
			
				// Higher sorting orders draw on top, so these effects at 111 appear above sprites
				// with lower orders, while the drops stay at 21.
				Dropsparticles.particleSystem.renderer.sortingOrder = 21;
				Showerparticles.particleSystem.renderer.sortingOrder = 111;
				
				Starparticles.particleSystem.renderer.sortingOrder = 111;
				Straightparticles.particleSystem.renderer.sortingOrder = 111;
				
				hairparticles.particleSystem.renderer.sortingOrder = 111;
				hairparticles1.particleSystem.renderer.sortingOrder = 111;
				
				// Starts the blink loop, which keeps running for as long as this behaviour runs.
				StartCoroutine(delay());

				// Shows an AdMob interstitial on entry; NextbuttonAction initializes the next one
				// before leaving the scene.
				ShowAds.Instance.ShowAdmobInterstitial ();

		}
		
		
		/// <summary>
		/// After 1 s the closed-eye sprites shrink to zero, and 1.4 s later they return to full
		/// size. A fresh copy of the coroutine then starts, so the blink repeats every 2.4 s.
		/// </summary>
		IEnumerator delay (){
			
			
			
			yield return new WaitForSeconds (1);
			Closeeyes1.transform.localScale = new Vector3(0,0,0);
			Closeeyes11.transform.localScale = new Vector3(0,0,0);
			
			yield return new WaitForSeconds (1.4f);
			
				
			
			Closeeyes1.transform.localScale = new Vector3(1,1,1);
				Closeeyes11.transform.localScale = new Vector3(1,1,1);
			
		StartCoroutine(delay());		
		}
		
		
		
	void  Update (){}
	/// <summary>
	/// Opens the left curtain only once: disabling its tk2dButton blocks a second press, check1
	/// records it, the curtain slides to x -6 over 1.5 s, and Arrow2 turns fully transparent and
	/// loses its FrontArrowEffect.
	/// </summary>
	void  Curtan1Action (){
			
				curtan1.GetComponent<tk2dButton>().enabled = false;		
					
						GameManager.Instance.check1 = true;
							
				iTween.MoveTo (curtan1, iTween.Hash ("x",-6,"time",1.5,"easetype",iTween.EaseType.linear,"looptype",iTween.LoopType.none));
						
				Arrow2.GetComponent<tk2dSprite>().color = new Color(1,1,1,0);
				
				Destroy( Arrow2.GetComponent<FrontArrowEffect>());
				
						
						// Only the second curtain to open sees both flags set, so the bath tools
						// slide in just once, staggered at 1.3, 2.3 and 3.3 s. The last move names
						// Adddrag as its callback.
						if (GameManager.Instance.check1 == true && GameManager.Instance.check2 == true)
			{
			
				iTween.MoveTo (Shower, iTween.Hash ("x",1.49,"y", -1.5,"time",1,"EaseType",iTween.EaseType.easeOutBack,"islocal",true,"delay",1.3));
					
				iTween.MoveTo (Towel, iTween.Hash ("x",2.542429,"y", -1.686685,"time", 1,"EaseType",iTween.EaseType.easeOutBack,"islocal",true,"delay",2.3));		
					
						iTween.MoveTo (Sunnyplass, iTween.Hash ("x",3.749112,"y", -1.759818,"time",1,"EaseType",iTween.EaseType.easeOutBack,"islocal",true,"delay",3.3,"oncomplete","Adddrag","oncompletetarget",gameObject));
					
			
					
		
						}
	}	
	
	/// <summary>
	/// Mirror of Curtan1Action for the right curtain: check2, a move to x 6, and Arrow1 with its
	/// BackArrowEffect.
	/// </summary>
	void  Curtan2Action (){
	
				curtan2.GetComponent<tk2dButton>().enabled = false;		
					
						GameManager.Instance.check2 = true;
					
	iTween.MoveTo (curtan2, iTween.Hash ("x",6,"time",1.5,"easetype",iTween.EaseType.linear,"looptype",iTween.LoopType.none));
					
					Arrow1.GetComponent<tk2dSprite>().color = new Color(1,1,1,0);
					
					Destroy( Arrow1.GetComponent<BackArrowEffect>());
					
					
					
					if (GameManager.Instance.check1 == true && GameManager.Instance.check2 == true)
			{
					
								iTween.MoveTo (Shower, iTween.Hash ("x",1.49,"y", -1.5,"time",1,"EaseType",iTween.EaseType.easeOutBack,"islocal",true,"delay",1.3));
					
							iTween.MoveTo (Towel, iTween.Hash ("x",2.542429,"y", -1.686685,"time", 1,"EaseType",iTween.EaseType.easeOutBack,"islocal",true,"delay",2.3));		
					
						iTween.MoveTo (Sunnyplass, iTween.Hash ("x",3.749112,"y", -1.759818,"time",1,"EaseType",iTween.EaseType.easeOutBack,"islocal",true,"delay",3.3,"oncomplete","Adddrag","oncompletetarget",gameObject));
	
						}
	}
	
	/// <summary>
	/// iTween invokes this by method name through oncomplete, so renaming it breaks the chain.
	/// Arrow1, hidden by Curtan2Action, moves to a new spot with a FrontArrowEffect, and the shower
	/// becomes the first draggable tool.
	/// </summary>
	void Adddrag (){
							
								Arrow1.transform.localPosition =  new Vector2(-3.967938f , -1.021509f);
								Arrow1.AddComponent<FrontArrowEffect>();
		
	Shower.AddComponent<DDrag>();
						Shower.AddComponent<ScaleBtnEffect>();
		}
		
		
		
		/// <summary>
		/// Shower step: stars and sound play, the shower shrinks to 0.6 and returns to its shelf
		/// slot at 1.49, -1.5 after 0.3 s. Only when it lands does DraginTowel unlock the towel.
		/// </summary>
		public void Shower12 (){
	
				
				Starparticles.particleSystem.Play();
				StarSound.audio.Play();
		Shower.transform.localScale = new Vector3(0.6f,0.6f,0.6f);
						iTween.MoveTo (Shower, iTween.Hash ("x",1.49,"y", -1.5,"time",1,"EaseType",iTween.EaseType.easeOutBack,"islocal",true,"delay",0.3,"oncomplete","DraginTowel","oncompletetarget",gameObject));
}

void DraginTowel (){
		
		Towel.AddComponent<DDrag>();
						Towel.AddComponent<ScaleBtnEffect>();
		}
		
		
		
		/// <summary>
		/// Same pattern as Shower12 with a 1.3 s delay; the towel's return unlocks Sunnyplass
		/// through Draginsunnyplas.
		/// </summary>
		public void Towel12 (){
		
		Starparticles.particleSystem.Play();
				StarSound.audio.Play();
		
		Towel.transform.localScale = new Vector3(0.6f,0.6f,0.6f);
						iTween.MoveTo (Towel, iTween.Hash ("x",2.542429,"y", -1.686685,"time", 1,"EaseType",iTween.EaseType.easeOutBack,"islocal",true,"delay",1.3,"oncomplete","Draginsunnyplas","oncompletetarget",gameObject));
		
		}
		
		
		void Draginsunnyplas (){
				
									Arrow1.transform.localPosition =  new Vector2(-3.420761f , -1.216162f);
									
									Sunnyplass.AddComponent<DDrag>();
									Sunnyplass.AddComponent<ScaleBtnEffect>();
			
			}
			
			
			/// <summary>
			/// Extralips and Sunnyplass1 both shrink horizontally to zero after 2.3 s. The
			/// Sunnyplass1 tween is the longer one (0.8 s against 0.6 s), so Play runs after both
			/// have finished, about 3.1 s in.
			/// </summary>
			public void Sunnyplass12 (){
			
			Starparticles.particleSystem.Play();
				StarSound.audio.Play();
				
	iTween.ScaleTo (Extralips, iTween.Hash ("x",0,"time",0.6,"EaseType",iTween.EaseType.linear,"islocal",true,"delay",2.3));

							iTween.ScaleTo (Sunnyplass1, iTween.Hash ("x",0,"time",0.8,"EaseType",iTween.EaseType.linear,"islocal",true,"delay",2.3,"oncomplete","Play","oncompletetarget",gameObject));
														
				}
				
				
				/// <summary>
				/// A method of this class, not a component's Play. It clears the bath shelf: the
				/// three tools ease out to x about 5.5 to 5.75 over 2 s after 1.3 s, and the
				/// Sunnyplass move calls Nextttols when done.
				/// </summary>
				void Play (){
				
				Straightparticles.particleSystem.Play();
				
						iTween.MoveTo (Shower, iTween.Hash ("x",5.49,"y", -1.5,"time",2,"EaseType",iTween.EaseType.easeInBack,"islocal",true,"delay",1.3));
					
						iTween.MoveTo (Towel, iTween.Hash ("x",5.542429,"y", -1.686685,"time", 2,"EaseType",iTween.EaseType.easeInBack,"islocal",true,"delay",1.3));		
					
						iTween.MoveTo (Sunnyplass, iTween.Hash ("x",5.749112,"y", -1.759818,"time",2,"EaseType",iTween.EaseType.easeInBack,"islocal",true,"delay",1.3,"oncomplete","Nextttols","oncompletetarget",gameObject));
				
				
				
				}
				
				
				/// <summary>
				/// Puts the second tool set into the slots the bath tools used, each over 1.5 s;
				/// draginnext unlocks Teuser once Plate lands.
				/// </summary>
				void Nextttols (){
				
				
								iTween.MoveTo (Teuser, iTween.Hash ("x",1.49,"y", -1.7,"time",1.5,"EaseType",iTween.EaseType.easeOutBack,"islocal",true,"delay",1.3));
					
						iTween.MoveTo (Pimpleremover, iTween.Hash ("x",2.542429,"y", -1.686685,"time", 1.5,"EaseType",iTween.EaseType.easeOutBack,"islocal",true,"delay",1.3));		
					
						iTween.MoveTo (Plate, iTween.Hash ("x",3.749112,"y", -1.759818,"time",1.5,"EaseType",iTween.EaseType.easeOutBack,"islocal",true,"delay",1.3,"oncomplete","draginnext","oncompletetarget",gameObject));
				
				
				
				}
				
				
				/// <summary>
				/// Teuser gets ScaleBtnEffect12 for this first pass, but ScaleBtnEffect in
				/// Againadddrag.
				/// </summary>
				void draginnext(){
						Arrow1.transform.localPosition =  new Vector2(-2.664497f , 0.7102705f);
								Teuser.AddComponent<DDrag>();
									Teuser.AddComponent<ScaleBtnEffect12>();
					
				}
				
				
				/// <summary>
				/// First Teuser pass: the animator and PainSound start, and a pingPong MoveTo
				/// swings Teuser between its current x and local x -0.04 every 2 s with no end of
				/// its own. The Eyebroextra1 shrink (2.3 s delay plus 1.8 s, about 4.1 s) sets the
				/// length of the pass and calls Stop.
				/// </summary>
				public void Teuser12 (){
				
				
				
				Teuser.GetComponent<tk2dSpriteAnimator>().Play();
					// PainSound is looked up by name on each call, so an active object with that
					// name is needed here, in Stop, in Teuser123 and in Stop1.
					GameObject.Find("PainSound").audio.Play();
				iTween.MoveTo (Teuser, iTween.Hash ("x",-0.04f,"time",2,"EaseType",iTween.EaseType.linear,"islocal",true,"looptype",iTween.LoopType.pingPong));
								
								hairparticles.particleSystem.Play();
								
								
								iTween.ScaleTo (Eyebroextra1, iTween.Hash ("y",0,"time",1.8,"EaseType",iTween.EaseType.linear,"islocal",true,"delay",2.3,"oncomplete","Stop","oncompletetarget",gameObject));
	
				}
				
				/// <summary>
				/// Destroying Teuser's iTween component is what ends the pingPong swing, which
				/// never completes by itself. The lines after it reset the face: both eye sprites
				/// opaque, Lips at full scale, Expression hidden.
				/// </summary>
				void Stop (){
					
					
								Destroy(Teuser.GetComponent<iTween>());
						Teuser.GetComponent<tk2dSpriteAnimator>().Stop();
							GameObject.Find("PainSound").audio.Stop();
							GameObject.Find("Closeeyes1").GetComponent<tk2dSprite>().color = new Color(1,1,1,1);
							GameObject.Find("Closeeyes11").GetComponent<tk2dSprite>().color = new Color(1,1,1,1);
							
							GameObject.Find("Lips").transform.localScale = new Vector3(1,1,1);
							GameObject.Find("Expression").transform.localScale = new Vector3(0,0,0);
							
							hairparticles.particleSystem.Stop();
							
				// Teuser returns to its shelf at scale 0.7, and its arrival calls Againadddrag for
				// the second pass.
				Teuser.transform.localScale = new Vector3(0.7f,0.7f,0.7f);
							
						iTween.MoveTo (Teuser, iTween.Hash ("x",1.49,"y", -1.7,"time",1.5,"EaseType",iTween.EaseType.easeOutBack,"islocal",true,"delay",1.3,"oncomplete","Againadddrag","oncompletetarget",gameObject));
								
					}
					
					
					
					/// <summary>
					/// Besides unlocking Teuser again, this sets check4; within this class check4
					/// is otherwise only cleared in Start.
					/// </summary>
					void Againadddrag (){
							
							Arrow1.transform.localPosition = new Vector2(-4.064497f, 0.7102705f);
							Teuser.AddComponent<DDrag>();
									Teuser.AddComponent<ScaleBtnEffect>();
											GameManager.Instance.check4 = true;
								
							}
							
							
							
							
							/// <summary>
							/// Second pass, the same as Teuser12 but swinging to x -2.74 with
							/// hairparticles1 and Eyebroextra, and ending in Stop1.
							/// </summary>
							public void Teuser123 (){
				
				
				
				Teuser.GetComponent<tk2dSpriteAnimator>().Play();
					GameObject.Find("PainSound").audio.Play();
				iTween.MoveTo (Teuser, iTween.Hash ("x",-2.74f,"time",2,"EaseType",iTween.EaseType.linear,"islocal",true,"looptype",iTween.LoopType.pingPong));
								
								hairparticles1.particleSystem.Play();
								
								
							iTween.ScaleTo (Eyebroextra, iTween.Hash ("y",0,"time",1.8,"EaseType",iTween.EaseType.linear,"islocal",true,"delay",2.3,"oncomplete","Stop1","oncompletetarget",gameObject));
	
				}
				
				
					/// <summary>
					/// Same teardown as Stop plus stars and sound. Teuser's return then calls
					/// Nexttooolpimple, which unlocks Pimpleremover without moving Arrow1.
					/// </summary>
					void Stop1 (){
						
					
								Destroy(Teuser.GetComponent<iTween>());
						Teuser.GetComponent<tk2dSpriteAnimator>().Stop();
								hairparticles1.particleSystem.Stop();
							GameObject.Find("PainSound").audio.Stop();
							GameObject.Find("Closeeyes1").GetComponent<tk2dSprite>().color = new Color(1,1,1,1);
							GameObject.Find("Closeeyes11").GetComponent<tk2dSprite>().color = new Color(1,1,1,1);
							
							GameObject.Find("Lips").transform.localScale = new Vector3(1,1,1);
							GameObject.Find("Expression").transform.localScale = new Vector3(0,0,0);
							
							Starparticles.particleSystem.Play();
				StarSound.audio.Play();
				
							
				Teuser.transform.localScale = new Vector3(0.7f,0.7f,0.7f);
							
						iTween.MoveTo (Teuser, iTween.Hash ("x",1.49,"y", -1.7,"time",1.5,"EaseType",iTween.EaseType.easeOutBack,"islocal",true,"delay",1.3,"oncomplete","Nexttooolpimple","oncompletetarget",gameObject));
								
						
							}
							
							
							void Nexttooolpimple (){
							
								Pimpleremover.AddComponent<DDrag>();
									Pimpleremover.AddComponent<ScaleBtnEffect>();
							}
								
								
								///tomanage the pimples
								
								
								public void Pin (){
									
										// Pin resets the face on every call, then finishes the
										// pimple step only when all seven flags check5 to check11
										// are true. While any is false it does nothing more, so it
										// can run repeatedly. check12 and check13 are not part of
										// this test.
										GameObject.Find("Closeeyes1").GetComponent<tk2dSprite>().color = new Color(1,1,1,1);
							GameObject.Find("Closeeyes11").GetComponent<tk2dSprite>().color = new Color(1,1,1,1);
							
							GameObject.Find("Lips").transform.localScale = new Vector3(1,1,1);
							GameObject.Find("Expression").transform.localScale = new Vector3(0,0,0);
									
									
									
									
									
									if (GameManager.Instance.check8 == true && GameManager.Instance.check9 == true 
																	&& GameManager.Instance.check10 == true &&
									GameManager.Instance.check11 == true &&
									GameManager.Instance.check5 == true &&
									GameManager.Instance.check6 == true &&
									GameManager.Instance.check7 == true){
										
									
									// DDrag is removed and running tweens on Pimpleremover are
									// stopped before it is sent back to its shelf slot, whose
									// arrival calls Nexttoollss. Indicaticon is hidden by zero
									// scale and moved to world 0, 0.
									Destroy(Pimpleremover.GetComponent<DDrag>());
							iTween.Stop(Pimpleremover);
							
										Starparticles.particleSystem.Play();
				StarSound.audio.Play();
					
							GameObject.Find("Indicaticon").transform.localScale = new Vector3(0,0,0);	
				
							iTween.MoveTo (GameObject.Find("Indicaticon"), iTween.Hash ("x",0,"y",0,"time",0.5,"EaseType",iTween.EaseType.linear));
				
				
				iTween.MoveTo (Pimpleremover, iTween.Hash ("x",2.542429,"y", -1.686685,"time", 1.5,"EaseType",iTween.EaseType.easeOutBack,"islocal",true,"delay",1.3,"oncomplete","Nexttoollss","oncompletetarget",gameObject));		
					
						
									
									}
								
								}
								
								/// <summary>
								/// Unlocks the first cucumber slice, moves Arrow1, and hides
								/// Indicaticon again in the same way as Pin.
								/// </summary>
								void Nexttoollss (){
								
								
									Cocumber.AddComponent<DDrag>();
									Cocumber.AddComponent<ScaleBtnEffect>();
									
									
								Arrow1.transform.localPosition =  new Vector2(-2.945485f , -0.1839509f);
								
								GameObject.Find("Indicaticon").transform.localScale = new Vector3(0,0,0);	
				
							iTween.MoveTo (GameObject.Find("Indicaticon"), iTween.Hash ("x",0,"y",0,"time",0.5,"EaseType",iTween.EaseType.linear));
				
								}
								
								
								/// <summary>
								/// Unlocks the second slice and reparents the first under the
								/// object named BG. Setting Transform.parent keeps the world
								/// position, so the slice keeps its place on screen under its new
								/// parent.
								/// </summary>
								public void Cocumber12 (){
								
								
								Cocumber1.AddComponent<DDrag>();
									Cocumber1.AddComponent<ScaleBtnEffect>();
									
									Arrow2.transform.localPosition =  new Vector2(-1.35f , -0.17f);
									
									Cocumber.GetComponent<tk2dSprite>().transform.parent = GameObject.Find("BG").transform;
								}
								
								/// <summary>
								/// Parents the second slice to BG the same way, then slides Teuser,
								/// Pimpleremover and Plate off to x about 6.5 to 6.75 over 2.5 s.
								/// Plate's arrival calls draginnext12.
								/// </summary>
								public void Cocumber123 (){
								
								
								Starparticles.particleSystem.Play();
				StarSound.audio.Play();
				
								Cocumber1.GetComponent<tk2dSprite>().transform.parent = GameObject.Find("BG").transform;
						
						iTween.MoveTo (Teuser, iTween.Hash ("x",6.49,"y", -1.7,"time",2.5,"EaseType",iTween.EaseType.easeOutBack,"islocal",true,"delay",1.3));
					
						iTween.MoveTo (Pimpleremover, iTween.Hash ("x",6.542429,"y", -1.686685,"time", 2.5,"EaseType",iTween.EaseType.easeOutBack,"islocal",true,"delay",1.3));		
					
						iTween.MoveTo (Plate, iTween.Hash ("x",6.749112,"y", -1.759818,"time",2.5,"EaseType",iTween.EaseType.easeOutBack,"islocal",true,"delay",1.3,"oncomplete","draginnext12","oncompletetarget",gameObject));
						
						
								}
								
								/// <summary>
								/// No islocal is given, so Cream moves in world space to 2.31,
								/// -1.75, bouncing in over 2.2 s after 1.1 s, and Adddragmask
								/// follows.
								/// </summary>
								void draginnext12(){
								
								
										iTween.MoveTo (Cream, iTween.Hash ("x",2.31f,"y",-1.75f,"time",2.2,"easetype",iTween.EaseType.easeOutBounce,"looptype",iTween.LoopType.none,"delay",1.1,"oncomplete","Adddragmask","oncompletetarget",gameObject));
								
								}
								
								
								/// <summary>
								/// Masker's sprite is set fully opaque before it becomes draggable
								/// with ScaleBtnEffect12.
								/// </summary>
								void Adddragmask (){
								
										Masker.GetComponent<tk2dSprite>().color = new Color(1,1,1,1);
										
										Masker.AddComponent<DDrag>();
									Masker.AddComponent<ScaleBtnEffect12>();
									
									
									}
								
								/// <summary>
								/// Marks check13, sends Cream off to world x 6.31, and brings the
								/// shower back to its slot after 2.3 s. DDrag is added immediately
								/// rather than on arrival.
								/// </summary>
								public void Masker12 (){
									GameManager.Instance.check13 = true;
								
								
								iTween.MoveTo (Cream, iTween.Hash ("x",6.31f,"y",-1.75f,"time",2.2,"easetype",iTween.EaseType.linear,"looptype",iTween.LoopType.none,"delay",1.1));
								
								
								iTween.MoveTo (Shower, iTween.Hash ("x",1.49,"y", -1.5,"time",2,"EaseType",iTween.EaseType.easeOutBack,"islocal",true,"delay",2.3));
								
								Shower.AddComponent<DDrag>();
								
								
								
								
								}
								
								/// <summary>
								/// DustLayer turns transparent at once. The shower leaves to x 6.49
								/// after 1 s, and nextscene runs when it is gone.
								/// </summary>
								public void Shower123 (){
								
								
								
						iTween.MoveTo (Shower, iTween.Hash ("x",6.49,"y", -1.5,"time",2,"EaseType",iTween.EaseType.easeOutBack,"islocal",true,"delay",1,"oncomplete","nextscene","oncompletetarget",gameObject));
							
							
							GameObject.Find("DustLayer").GetComponent<tk2dSprite>().color = new Color(1,1,1,0);
								
								}
								
								void nextscene (){
								
								Starparticles.particleSystem.Play();
				StarSound.audio.Play();	
								
						StartCoroutine(delays());
						
						}
						
						/// <summary>
						/// Timeline after nextscene: at 1.1 s both cucumber slices start leaving
						/// for world x -7.31 (0.1 s delay, 1.2 s move, gone by about 2.4 s). At 2.2
						/// s the face is reset. The Nextbutton then waits 2.1 s and slides in over
						/// 2.2 s, arriving about 6.5 s after nextscene.
						/// </summary>
						IEnumerator delays(){
						
						yield return new WaitForSeconds (1.10f);
								iTween.MoveTo (Cocumber, iTween.Hash ("x",-7.31f,"y",-1.75f,"time",1.2,"easetype",iTween.EaseType.linear,"looptype",iTween.LoopType.none,"delay",0.1));
								iTween.MoveTo (Cocumber1, iTween.Hash ("x",-7.31f,"y",-1.75f,"time",1.2,"easetype",iTween.EaseType.linear,"looptype",iTween.LoopType.none,"delay",0.1));
								
							yield return new WaitForSeconds (1.1f);	
								
								GameObject.Find("Closeeyes1").GetComponent<tk2dSprite>().color = new Color(1,1,1,1);
							GameObject.Find("Closeeyes11").GetComponent<tk2dSprite>().color = new Color(1,1,1,1);
							
							GameObject.Find("Lips").transform.localScale = new Vector3(1,1,1);
							GameObject.Find("Expression").transform.localScale = new Vector3(0,0,0);
								
							
								
								
						
						iTween.MoveTo (Nextbutton, iTween.Hash ("x",2.31f,"y",-1.75f,"time",2.2,"easetype",iTween.EaseType.linear,"looptype",iTween.LoopType.none,"delay",2.1));
							
							}
							
							/// <summary>
							/// Prepares the next AdMob interstitial through ShowAds, then loads the
							/// scene with build index 1 in place of this one.
							/// </summary>
							void NextbuttonAction (){
							
							
							ShowAds.Instance.InitializeAdmobInterstitial(); 
							Application.LoadLevel(1);
							
							}
							
							
						}
