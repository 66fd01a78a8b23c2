/*
 * Runs a puzzle scene that shows sixteen piece objects four at a time. Once all sixteen Test flags
 * on GameManager.Instance are true, it reveals a box whose opening animation ends by loading
 * another level. Start looks the pieces up by name into static fields, clears the flags, sets
 * counter to 1 and slides the first group of four into a row. Next_buttonAction reads counter to
 * choose which group slides into the row while the others slide to the sides. The last tween of
 * each branch calls back into one of the counterstatus methods, so counter only advances once that
 * motion ends. The checkfunction methods share one all-flags test that enables the box, and
 * BoxAction then animates it, ending in Weldone and the delay coroutine.
 */
using UnityEngine;
using System.Collections;

/// <summary>
/// Every tween callback here is sent with oncompletetarget set to this component's own GameObject,
/// and iTween finds the callback by the string after oncomplete. So the counterstatus methods and
/// Weldone must stay on this object and keep their exact names.
/// </summary>
public class PuzzlesScenes : MonoBehaviour {

	/// <summary>
	/// Step of the Next button cycle, from 1 to 5. It is public and so shows in the Inspector, but
	/// Start overwrites it with 1. Within this class only Start and the counterstatus callbacks
	/// write it, and Next_buttonAction does nothing for any value outside 1 to 5.
	/// </summary>
	public int counter;

	/// <summary>
	/// The piece references are static, so every instance shares them and other classes can reach
	/// them as PuzzlesScenes.Part1 and so on; each Start replaces them with fresh lookups. The
	/// tweens move them in four fixed groups: Part1, Part3, Part4, Part5; Part6 to Part9; Part2,
	/// Part10, Part11, Part16; and Part12 to Part15.
	/// </summary>
	public static GameObject Part1;
	/// <summary>
	/// Part2 belongs to the third group with Part10, Part11 and Part16, not to the first group with
	/// Part1, so it is not in the row Start builds.
	/// </summary>
	public static GameObject Part2;
	public static GameObject Part3;
	public static GameObject Part4;
	public static GameObject Part5;
	public static GameObject Part6;
	/// <summary>
	/// Part7 and Part8 trade row slots between steps 1 and 2: in step 1 Part7 sits at x -0.23 and
	/// Part8 at 1.9, in step 2 the other way round.
	/// </summary>
	public static GameObject Part7;
	public static GameObject Part8;
	public static GameObject Part9;
	public static GameObject Part10;
	public static GameObject Part11;
	public static GameObject Part12;
	public static GameObject Part13;
	public static GameObject Part14;
	public static GameObject Part15;
	/// <summary>
	/// In steps 1, 2, 4 and 5 the move of Part16 is the last tween started and the only one with an
	/// oncomplete callback; in step 3 the callback rides on Part9 instead.
	/// </summary>
	public static GameObject Part16;
	/// <summary>
	/// Particle object found in Start; this class only sets its render order.
	/// </summary>
	public static GameObject Pasteparticle;

	// Use this for initialization
	void Start () {

		// GameObject.Find returns only an active object with this exact name and null otherwise,
		// so the next line throws if the scene has no active Pasteparticle.
		Pasteparticle = GameObject.Find ("Pasteparticle");
		// Raises the particle renderer's sorting order so it draws over renderers with a lower
		// order in the same sorting layer; particleSystem and renderer are the older Unity
		// shortcut properties for the attached components.
		Pasteparticle.particleSystem.renderer.sortingOrder = 111;
	
		//position of the parts
		Part1 = GameObject.Find ("Part1");
		// Each lookup uses the exact object name, and a missing or inactive piece leaves its field
		// null for every later tween call. Renaming a piece in the scene therefore needs the
		// string here changed too.
		Part2 = GameObject.Find ("Part2");
		Part3 = GameObject.Find ("Part3");
		Part4 = GameObject.Find ("Part4");
		Part5 = GameObject.Find ("Part5");
		Part6 = GameObject.Find ("Part6");
		Part7 = GameObject.Find ("Part7");
		Part8 = GameObject.Find ("Part8");
		Part9 = GameObject.Find ("Part9");
		Part10 = GameObject.Find ("Part10");
		Part11 = GameObject.Find ("Part11");
		Part12 = GameObject.Find ("Part12");
		Part13 = GameObject.Find ("Part13");
		Part14 = GameObject.Find ("Part14");
		Part15 = GameObject.Find ("Part15");
		Part16 = GameObject.Find ("Part16");

		//Game_Manager values for puzzles 
			GameManager.Instance.check10 = false;
			
			// Clearing all sixteen flags means no checkfunction call can pass until each flag has
			// been set true again after this Start, so the all-flags test restarts from nothing
			// every time the scene begins.
			GameManager.Instance.Test1 = false;
			GameManager.Instance.Test2 = false;
			GameManager.Instance.Test3 = false;
			GameManager.Instance.Test4 = false;
			GameManager.Instance.Test5 = false;
			GameManager.Instance.Test6 = false;
			GameManager.Instance.Test7 = false;
			GameManager.Instance.Test8 = false;
			GameManager.Instance.Test9 = false;
			GameManager.Instance.Test10 = false;
			GameManager.Instance.Test11 = false;
			GameManager.Instance.Test12 = false;
			GameManager.Instance.Test13 = false;
			GameManager.Instance.Test14 = false;
			GameManager.Instance.Test15 = false;
			GameManager.Instance.Test16 = false;

			// Step 1 is the value Next_buttonAction expects first: the first press brings Part6 to
			// Part9 into the row.
			counter = 1;


			// initial animation whenever players enters the puzzle
			iTween.MoveTo (Part1, iTween.Hash ("x", -2.7f, "y",-2.6f, "time",1.5f, "easetype", iTween.EaseType.linear, "looptype", iTween.LoopType.none));
			// MoveTo with only x and y leaves z as it is. The pieces glide linearly over 1.5
			// seconds from wherever the scene placed them into the four row slots x -2.7, -0.23,
			// 1.9 and 3.72 at y -2.6.
			iTween.MoveTo (Part3, iTween.Hash ("x", -0.23f, "y",-2.6f, "time",1.5f, "easetype",iTween.EaseType.linear, "looptype", iTween.LoopType.none));
			iTween.MoveTo (Part4, iTween.Hash ("x", 1.9f, "y",-2.6f, "time",1.5f, "easetype",iTween.EaseType.linear, "looptype", iTween.LoopType.none));
			// No callback is attached to this opening slide, so counter stays 1 however long it
			// takes.
			iTween.MoveTo (Part5, iTween.Hash ("x", 3.72f, "y",-2.6f, "time",1.5f, "easetype", iTween.EaseType.linear, "looptype", iTween.LoopType.none));
			
	}

	/// <summary>
	/// Left empty; all motion comes from iTween, and all state changes come from the tween
	/// callbacks and the button handlers.
	/// </summary>
	void Update () {

	}
	
	// logic for next button in puzzle 
	void Next_buttonAction()
	{

		// Step 2. Each press slides one group into the row and sends the other twelve pieces to
		// parking spots, all over 1.5 seconds. The branches are separate ifs, but a tween callback
		// changes counter only later, so at most one branch runs per press and their order does
		// not matter. A press while the tweens are still running finds the old counter and replays
		// the same branch.
		if (counter == 2) {
						Debug.Log ("2");	
			
			// Part6 to Part9 come back into the row, this time with Part8 in the second slot and
			// Part7 in the third.
			iTween.MoveTo (Part6, iTween.Hash ("x", -2.7f, "y", -2.6f, "time", 1.5f, "easetype", iTween.EaseType.linear, "looptype", iTween.LoopType.none));
			iTween.MoveTo (Part8, iTween.Hash ("x", -0.23f, "y", -2.6f, "time", 1.5f, "easetype", iTween.EaseType.linear, "looptype", iTween.LoopType.none));
			iTween.MoveTo (Part7, iTween.Hash ("x", 1.9f, "y", -2.6f, "time", 1.5f, "easetype", iTween.EaseType.linear, "looptype", iTween.LoopType.none));
			iTween.MoveTo (Part9, iTween.Hash ("x", 3.72f, "y", -2.6f, "time", 1.5f, "easetype", iTween.EaseType.linear, "looptype", iTween.LoopType.none));
			
			
			
			// The first and fourth groups park on the left at x -6.7, -6.23, -6.9 and -6.72, each
			// piece at the same parking x in every step, and the fourth group reuses the first
			// group's four values.
			iTween.MoveTo (Part1, iTween.Hash ("x", -6.7f, "y", -2.6f, "time", 1.5f, "easetype", iTween.EaseType.linear, "looptype", iTween.LoopType.none));
			iTween.MoveTo (Part3, iTween.Hash ("x", -6.23f, "y", -2.6f, "time", 1.5f, "easetype", iTween.EaseType.linear, "looptype", iTween.LoopType.none));
			iTween.MoveTo (Part4, iTween.Hash ("x", -6.9f, "y", -2.6f, "time", 1.5f, "easetype", iTween.EaseType.linear, "looptype", iTween.LoopType.none));
			iTween.MoveTo (Part5, iTween.Hash ("x", -6.72f, "y", -2.6f, "time", 1.5f, "easetype", iTween.EaseType.linear, "looptype", iTween.LoopType.none));
			iTween.MoveTo (Part12, iTween.Hash ("x", -6.7f, "y", -2.6f, "time", 1.5f, "easetype", iTween.EaseType.linear, "looptype", iTween.LoopType.none));
			iTween.MoveTo (Part13, iTween.Hash ("x", -6.23f, "y", -2.6f, "time", 1.5f, "easetype", iTween.EaseType.linear, "looptype", iTween.LoopType.none));
			iTween.MoveTo (Part14, iTween.Hash ("x", -6.9f, "y", -2.6f, "time", 1.5f, "easetype", iTween.EaseType.linear, "looptype", iTween.LoopType.none));
			iTween.MoveTo (Part15, iTween.Hash ("x", -6.72f, "y", -2.6f, "time", 1.5f, "easetype", iTween.EaseType.linear, "looptype", iTween.LoopType.none));
			// The third group parks on the right at x 6.7, 6.23, 6.9 and 6.72.
			iTween.MoveTo (Part2, iTween.Hash ("x", 6.7f, "y", -2.6f, "time", 1.5f, "easetype", iTween.EaseType.linear, "looptype", iTween.LoopType.none));
			iTween.MoveTo (Part10, iTween.Hash ("x", 6.23f, "y", -2.6f, "time", 1.5f, "easetype", iTween.EaseType.linear, "looptype", iTween.LoopType.none));
			iTween.MoveTo (Part11, iTween.Hash ("x", 6.9f, "y", -2.6f, "time", 1.5f, "easetype", iTween.EaseType.linear, "looptype", iTween.LoopType.none));
			// Only this last tween has oncomplete, so counterstatus2 sets counter to 3 when Part16
			// finishes. All tweens share the 1.5-second time, so that is also when the whole step
			// ends.
			iTween.MoveTo (Part16, iTween.Hash ("x", 6.72f, "y", -2.6f, "time", 1.5f, "easetype", iTween.EaseType.linear, "looptype", iTween.LoopType.none,"oncomplete","counterstatus2","oncompletetarget",this.gameObject));
								
			}
		
					// Step 3 brings the third group into the row, and the second group, shown in
					// steps 1 and 2, leaves to the right.
					if (counter == 3) {
											Debug.Log ("3");	
			// Part2, Part10, Part11 and Part16 take the four row slots in that order.
			iTween.MoveTo (Part2, iTween.Hash ("x", -2.7f, "y", -2.6f, "time", 1.5f, "easetype", iTween.EaseType.linear, "looptype", iTween.LoopType.none));
			iTween.MoveTo (Part10, iTween.Hash ("x", -0.23f, "y", -2.6f, "time", 1.5f, "easetype", iTween.EaseType.linear, "looptype", iTween.LoopType.none));
			iTween.MoveTo (Part11, iTween.Hash ("x", 1.9f, "y", -2.6f, "time", 1.5f, "easetype", iTween.EaseType.linear, "looptype", iTween.LoopType.none));
			iTween.MoveTo (Part16, iTween.Hash ("x", 3.72f, "y", -2.6f, "time", 1.5f, "easetype", iTween.EaseType.linear, "looptype", iTween.LoopType.none));
			
			
			
			// These eight targets match steps 1 and 2, so the first and fourth groups, already
			// parked, get tweens to the spots they hold and do not visibly move.
			iTween.MoveTo (Part1, iTween.Hash ("x", -6.7f, "y", -2.6f, "time", 1.5f, "easetype", iTween.EaseType.linear, "looptype", iTween.LoopType.none));
			iTween.MoveTo (Part3, iTween.Hash ("x", -6.23f, "y", -2.6f, "time", 1.5f, "easetype", iTween.EaseType.linear, "looptype", iTween.LoopType.none));
			iTween.MoveTo (Part4, iTween.Hash ("x", -6.9f, "y", -2.6f, "time", 1.5f, "easetype", iTween.EaseType.linear, "looptype", iTween.LoopType.none));
			iTween.MoveTo (Part5, iTween.Hash ("x", -6.72f, "y", -2.6f, "time", 1.5f, "easetype", iTween.EaseType.linear, "looptype", iTween.LoopType.none));
			iTween.MoveTo (Part12, iTween.Hash ("x", -6.7f, "y", -2.6f, "time", 1.5f, "easetype", iTween.EaseType.linear, "looptype", iTween.LoopType.none));
			iTween.MoveTo (Part13, iTween.Hash ("x", -6.23f, "y", -2.6f, "time", 1.5f, "easetype", iTween.EaseType.linear, "looptype", iTween.LoopType.none));
			iTween.MoveTo (Part14, iTween.Hash ("x", -6.9f, "y", -2.6f, "time", 1.5f, "easetype", iTween.EaseType.linear, "looptype", iTween.LoopType.none));
			iTween.MoveTo (Part15, iTween.Hash ("x", -6.72f, "y", -2.6f, "time", 1.5f, "easetype", iTween.EaseType.linear, "looptype", iTween.LoopType.none));
			// The second group leaves toward the right to x 6.7, 6.23, 6.9 and 6.72, the spots
			// where the third group had waited.
			iTween.MoveTo (Part6, iTween.Hash ("x", 6.7f, "y", -2.6f, "time", 1.5f, "easetype", iTween.EaseType.linear, "looptype", iTween.LoopType.none));
			iTween.MoveTo (Part7, iTween.Hash ("x", 6.23f, "y", -2.6f, "time", 1.5f, "easetype", iTween.EaseType.linear, "looptype", iTween.LoopType.none));
			iTween.MoveTo (Part8, iTween.Hash ("x", 6.9f, "y", -2.6f, "time", 1.5f, "easetype", iTween.EaseType.linear, "looptype", iTween.LoopType.none));
			// Here the callback is on Part9 and calls counterstatus, which sets counter to 4. The
			// callback names do not follow step order, so trace each oncomplete string before
			// renaming one.
			iTween.MoveTo (Part9, iTween.Hash ("x", 6.72f, "y", -2.6f, "time", 1.5f, "easetype", iTween.EaseType.linear, "looptype", iTween.LoopType.none,"oncomplete","counterstatus","oncompletetarget",this.gameObject));

				
					}
		
					// Step 1, the state Start leaves. It brings the second group into the row,
					// parks the first and fourth groups on the left and parks the third on the
					// right.
					if (counter == 1) {
		Debug.Log ("1");	

			// Row order in this step is Part6, Part7, Part8, Part9.
			iTween.MoveTo (Part6, iTween.Hash ("x", -2.7f, "y", -2.6f, "time", 1.5f, "easetype", iTween.EaseType.linear, "looptype", iTween.LoopType.none));
			iTween.MoveTo (Part7, iTween.Hash ("x", -0.23f, "y", -2.6f, "time", 1.5f, "easetype", iTween.EaseType.linear, "looptype", iTween.LoopType.none));
			iTween.MoveTo (Part8, iTween.Hash ("x", 1.9f, "y", -2.6f, "time", 1.5f, "easetype", iTween.EaseType.linear, "looptype", iTween.LoopType.none));
			iTween.MoveTo (Part9, iTween.Hash ("x", 3.72f, "y", -2.6f, "time", 1.5f, "easetype", iTween.EaseType.linear, "looptype", iTween.LoopType.none));
			
			
			
			// The first group, placed in the row by Start, now slides out to the left.
			iTween.MoveTo (Part1, iTween.Hash ("x", -6.7f, "y", -2.6f, "time", 1.5f, "easetype", iTween.EaseType.linear, "looptype", iTween.LoopType.none));
			iTween.MoveTo (Part3, iTween.Hash ("x", -6.23f, "y", -2.6f, "time", 1.5f, "easetype", iTween.EaseType.linear, "looptype", iTween.LoopType.none));
			iTween.MoveTo (Part4, iTween.Hash ("x", -6.9f, "y", -2.6f, "time", 1.5f, "easetype", iTween.EaseType.linear, "looptype", iTween.LoopType.none));
			iTween.MoveTo (Part5, iTween.Hash ("x", -6.72f, "y", -2.6f, "time", 1.5f, "easetype", iTween.EaseType.linear, "looptype", iTween.LoopType.none));
			iTween.MoveTo (Part12, iTween.Hash ("x", -6.7f, "y", -2.6f, "time", 1.5f, "easetype", iTween.EaseType.linear, "looptype", iTween.LoopType.none));
			iTween.MoveTo (Part13, iTween.Hash ("x", -6.23f, "y", -2.6f, "time", 1.5f, "easetype", iTween.EaseType.linear, "looptype", iTween.LoopType.none));
			iTween.MoveTo (Part14, iTween.Hash ("x", -6.9f, "y", -2.6f, "time", 1.5f, "easetype", iTween.EaseType.linear, "looptype", iTween.LoopType.none));
			iTween.MoveTo (Part15, iTween.Hash ("x", -6.72f, "y", -2.6f, "time", 1.5f, "easetype", iTween.EaseType.linear, "looptype", iTween.LoopType.none));
			// The third group goes to the right parking spots, where step 3 later pulls it in
			// from.
			iTween.MoveTo (Part2, iTween.Hash ("x", 6.7f, "y", -2.6f, "time", 1.5f, "easetype", iTween.EaseType.linear, "looptype", iTween.LoopType.none));
			iTween.MoveTo (Part10, iTween.Hash ("x", 6.23f, "y", -2.6f, "time", 1.5f, "easetype", iTween.EaseType.linear, "looptype", iTween.LoopType.none));
			iTween.MoveTo (Part11, iTween.Hash ("x", 6.9f, "y", -2.6f, "time", 1.5f, "easetype", iTween.EaseType.linear, "looptype", iTween.LoopType.none));
			// counterstatus1 sets counter to 2 when Part16 arrives, 1.5 seconds after the press.
			iTween.MoveTo (Part16, iTween.Hash ("x", 6.72f, "y", -2.6f, "time", 1.5f, "easetype", iTween.EaseType.linear, "looptype", iTween.LoopType.none,"oncomplete","counterstatus1","oncompletetarget",this.gameObject));



					}

					// Step 4 returns the first group to the row in the same slots and order Start
					// used.
					if (counter == 4) {
			
			// These four targets match Start exactly: x -2.7, -0.23, 1.9 and 3.72 at y -2.6.
			iTween.MoveTo (Part1, iTween.Hash ("x", -2.7f, "y", -2.6f, "time", 1.5f, "easetype", iTween.EaseType.linear, "looptype", iTween.LoopType.none));
			iTween.MoveTo (Part3, iTween.Hash ("x", -0.23f, "y", -2.6f, "time", 1.5f, "easetype", iTween.EaseType.linear, "looptype", iTween.LoopType.none));
			iTween.MoveTo (Part4, iTween.Hash ("x", 1.9f, "y", -2.6f, "time", 1.5f, "easetype", iTween.EaseType.linear, "looptype", iTween.LoopType.none));
			iTween.MoveTo (Part5, iTween.Hash ("x", 3.72f, "y", -2.6f, "time", 1.5f, "easetype", iTween.EaseType.linear, "looptype", iTween.LoopType.none));
			
			
			
			// The second group, parked on the right since step 3, now travels across to the left
			// spots at x -6.7, -6.23, -6.9 and -6.72.
			iTween.MoveTo (Part6, iTween.Hash ("x", -6.7f, "y", -2.6f, "time", 1.5f, "easetype", iTween.EaseType.linear, "looptype", iTween.LoopType.none));
			iTween.MoveTo (Part7, iTween.Hash ("x", -6.23f, "y", -2.6f, "time", 1.5f, "easetype", iTween.EaseType.linear, "looptype", iTween.LoopType.none));
			iTween.MoveTo (Part8, iTween.Hash ("x", -6.9f, "y", -2.6f, "time", 1.5f, "easetype", iTween.EaseType.linear, "looptype", iTween.LoopType.none));
			iTween.MoveTo (Part9, iTween.Hash ("x", -6.72f, "y", -2.6f, "time", 1.5f, "easetype", iTween.EaseType.linear, "looptype", iTween.LoopType.none));
			
			// The fourth group is already parked on the left, so these tweens aim at its current
			// spots.
			iTween.MoveTo (Part12, iTween.Hash ("x", -6.7f, "y", -2.6f, "time", 1.5f, "easetype", iTween.EaseType.linear, "looptype", iTween.LoopType.none));
			iTween.MoveTo (Part13, iTween.Hash ("x", -6.23f, "y", -2.6f, "time", 1.5f, "easetype", iTween.EaseType.linear, "looptype", iTween.LoopType.none));
			iTween.MoveTo (Part14, iTween.Hash ("x", -6.9f, "y", -2.6f, "time", 1.5f, "easetype", iTween.EaseType.linear, "looptype", iTween.LoopType.none));
			iTween.MoveTo (Part15, iTween.Hash ("x", -6.72f, "y", -2.6f, "time", 1.5f, "easetype", iTween.EaseType.linear, "looptype", iTween.LoopType.none));
			// The third group, in the row during step 3, goes back to the right.
			iTween.MoveTo (Part2, iTween.Hash ("x", 6.7f, "y", -2.6f, "time", 1.5f, "easetype", iTween.EaseType.linear, "looptype", iTween.LoopType.none));
			iTween.MoveTo (Part10, iTween.Hash ("x", 6.23f, "y", -2.6f, "time", 1.5f, "easetype", iTween.EaseType.linear, "looptype", iTween.LoopType.none));
			iTween.MoveTo (Part11, iTween.Hash ("x", 6.9f, "y", -2.6f, "time", 1.5f, "easetype", iTween.EaseType.linear, "looptype", iTween.LoopType.none));
			// counterstatus3 sets counter to 5 when this move ends.
			iTween.MoveTo (Part16, iTween.Hash ("x", 6.72f, "y", -2.6f, "time", 1.5f, "easetype", iTween.EaseType.linear, "looptype", iTween.LoopType.none,"oncomplete","counterstatus3","oncompletetarget",this.gameObject));



					}
		
		
					// Step 5 brings the fourth group into the row, the last group shown before the
					// cycle wraps.
					if (counter == 5) {
			
			// Part12 to Part15 take the row slots in numeric order.
			iTween.MoveTo (Part12, iTween.Hash ("x", -2.7f, "y", -2.6f, "time", 1.5f, "easetype", iTween.EaseType.linear, "looptype", iTween.LoopType.none));
			iTween.MoveTo (Part13, iTween.Hash ("x", -0.23f, "y", -2.6f, "time", 1.5f, "easetype", iTween.EaseType.linear, "looptype", iTween.LoopType.none));
			iTween.MoveTo (Part14, iTween.Hash ("x", 1.9f, "y", -2.6f, "time", 1.5f, "easetype", iTween.EaseType.linear, "looptype", iTween.LoopType.none));
			iTween.MoveTo (Part15, iTween.Hash ("x", 3.72f, "y", -2.6f, "time", 1.5f, "easetype", iTween.EaseType.linear, "looptype", iTween.LoopType.none));
			
			
			
			// The first group leaves the row to the left.
			iTween.MoveTo (Part1, iTween.Hash ("x", -6.7f, "y", -2.6f, "time", 1.5f, "easetype", iTween.EaseType.linear, "looptype", iTween.LoopType.none));
			iTween.MoveTo (Part3, iTween.Hash ("x", -6.23f, "y", -2.6f, "time", 1.5f, "easetype", iTween.EaseType.linear, "looptype", iTween.LoopType.none));
			iTween.MoveTo (Part4, iTween.Hash ("x", -6.9f, "y", -2.6f, "time", 1.5f, "easetype", iTween.EaseType.linear, "looptype", iTween.LoopType.none));
			iTween.MoveTo (Part5, iTween.Hash ("x", -6.72f, "y", -2.6f, "time", 1.5f, "easetype", iTween.EaseType.linear, "looptype", iTween.LoopType.none));
			// The second group, parked on the left after step 4, crosses to the right spots.
			iTween.MoveTo (Part6, iTween.Hash ("x", 6.7f, "y", -2.6f, "time", 1.5f, "easetype", iTween.EaseType.linear, "looptype", iTween.LoopType.none));
			iTween.MoveTo (Part7, iTween.Hash ("x", 6.23f, "y", -2.6f, "time", 1.5f, "easetype", iTween.EaseType.linear, "looptype", iTween.LoopType.none));
			iTween.MoveTo (Part8, iTween.Hash ("x", 6.9f, "y", -2.6f, "time", 1.5f, "easetype", iTween.EaseType.linear, "looptype", iTween.LoopType.none));
			iTween.MoveTo (Part9, iTween.Hash ("x", 6.72f, "y", -2.6f, "time", 1.5f, "easetype", iTween.EaseType.linear, "looptype", iTween.LoopType.none));
			

			
			// The third group was already on the right after step 4, so these four tweens aim at
			// the spots it holds.
			iTween.MoveTo (Part2, iTween.Hash ("x", 6.7f, "y", -2.6f, "time", 1.5f, "easetype", iTween.EaseType.linear, "looptype", iTween.LoopType.none));
			iTween.MoveTo (Part10, iTween.Hash ("x", 6.23f, "y", -2.6f, "time", 1.5f, "easetype", iTween.EaseType.linear, "looptype", iTween.LoopType.none));
			iTween.MoveTo (Part11, iTween.Hash ("x", 6.9f, "y", -2.6f, "time", 1.5f, "easetype", iTween.EaseType.linear, "looptype", iTween.LoopType.none));
			// counterstatus4 sets counter back to 1, so the next press runs step 1 and the cycle
			// goes 1, 2, 3, 4, 5, 1 and on.
			iTween.MoveTo (Part16, iTween.Hash ("x", 6.72f, "y", -2.6f, "time", 1.5f, "easetype", iTween.EaseType.linear, "looptype", iTween.LoopType.none,"oncomplete","counterstatus4","oncompletetarget",this.gameObject));






					}

	}
	
	//counter variables for next button function 
	
	void counterstatus()
	{
		
		
		// Called when the step 3 tween ends; moves the cycle to step 4.
		counter = 4;
		
		
		
	}
	
	void counterstatus1()
	{
		
		
		// Called when the step 1 tween ends; moves the cycle to step 2.
		counter = 2;
		
		
		
	}
		void counterstatus2()
	{
		
		
		// Called when the step 2 tween ends; moves the cycle to step 3.
		counter = 3;
		
		
		
	}
		void counterstatus3()
	{
		
		
		// Called when the step 4 tween ends; moves the cycle to step 5.
		counter = 5;
		
		
		
	}
		void counterstatus4()
	{
		
		
		// Called when the step 5 tween ends; wrapping to 1 is what makes the Next button loop
		// instead of stopping after the fourth group.
		counter = 1;
		
		
		
	}



	// logic for box opening animation when players completes all puzzles 
	void BoxAction()
	{
		// The AutoRotation value is replaced in the same call, so the value that takes effect is
		// LandscapeLeft, and it holds until other code sets Screen.orientation again.
		Screen.orientation = ScreenOrientation.AutoRotation;

		Screen.orientation = ScreenOrientation.LandscapeLeft;
		// Turning the Box button off first means a tap cannot start this sequence again, unless a
		// later checkfunction call passes and re-enables it.
		GameObject.Find ("Box").GetComponent<tk2dButton>().enabled = false;
		// Full opaque white shows the Invitation and Box1 sprites; colour parts run 0 to 1, and
		// the fourth part is alpha.
		GameObject.Find ("Invitation").GetComponent<tk2dSprite>().color = new Color(1f,1f,1f,1f);
		GameObject.Find ("Box1").GetComponent<tk2dSprite>().color = new Color(1f,1f,1f,1f);
		// Alpha 0 hides Box2, which checkfunction had made opaque, so Box1 takes its place on
		// screen.
		GameObject.Find ("Box2").GetComponent<tk2dSprite>().color = new Color(1f,1f,1f,0f);
		// Light grows to y scale 1 between 0.2 and 0.4 seconds after this call (0.2 s delay plus
		// 0.2 s).
		iTween.ScaleTo (GameObject.Find ("Light"), iTween.Hash ("y", 1f, "time", 0.2f, "easetype", iTween.EaseType.linear, "looptype", iTween.LoopType.none,"delay",0.2f));
		// The Invitation grows in y from 1.8 to 4.3 seconds after this call (1.8 s delay plus 2.5
		// s).
		iTween.ScaleTo (GameObject.Find ("Invitation"), iTween.Hash ("y", 1f, "time", 2.5f, "easetype", iTween.EaseType.linear, "looptype", iTween.LoopType.none,"delay",1.8f));
		// The Invitation rises to (0, 2.42) from 1.1 to 3.6 seconds, and its oncomplete calls
		// Weldone at 3.6 seconds. The scale tween above ends 0.7 seconds later, so the end step
		// begins while the Invitation is still growing.
		iTween.MoveTo (GameObject.Find ("Invitation"), iTween.Hash ("x", 0f,"y",2.42f, "time", 2.5f, "easetype", iTween.EaseType.linear, "looptype", iTween.LoopType.none,"delay",1.1f,"oncomplete","Weldone","oncompletetarget",this.gameObject));
	}

	// end screen logic when player completes all puzzles and go back to normal mode 
	void Weldone()
	{
		// Both objects need an AudioSource; audio is the older shortcut for that component, and
		// the two clips start in the same frame.
		GameObject.Find ("WeldoneSound").audio.Play ();
		GameObject.Find ("Thankyou").audio.Play ();
		// The level change waits in a coroutine, so the sounds get time to play first.
		StartCoroutine (delay ());
	}

	/// <summary>
	/// Waits, then leaves the scene. It runs on this component, so destroying or deactivating this
	/// object before the wait ends stops it.
	/// </summary>
	IEnumerator delay()
	{
		// The end screen lasts 1.1 seconds after Weldone, counted in scaled game time.
		yield return new WaitForSeconds (1.1f);
				// Loads the scene at build index 8. Application.LoadLevel carries out the switch
				// at the end of the frame, so the line after it still runs in this same step.
				Application.LoadLevel (8);
				// The flag is set in the same coroutine step as the load request, after it in the
				// code.
				GameManager.Instance.check17 = true;
		
	}



	//Functions for completing puzzles

	public void checkfunction()
	{
		// Every Test flag must be true. && stops at the first false one, so with any flag false
		// nothing below runs and the call has no effect. checkfunction and checkfunction1 to
		// checkfunction16, seventeen methods in all, carry this same test and body.
		if (GameManager.Instance.Test1 && GameManager.Instance.Test2 && GameManager.Instance.Test3 && GameManager.Instance.Test4 && GameManager.Instance.Test5 && GameManager.Instance.Test6 && GameManager.Instance.Test7 && GameManager.Instance.Test8 && GameManager.Instance.Test9 && GameManager.Instance.Test10 && GameManager.Instance.Test11 && GameManager.Instance.Test12 && GameManager.Instance.Test13 && GameManager.Instance.Test14 && GameManager.Instance.Test15 && GameManager.Instance.Test16) {
			// BG1 is set to scale 1 on every axis.
			GameObject.Find ("BG1").transform.localScale = new Vector3 (1f, 1f, 1f);
			// AddComponent adds a new DownArrowEffect on each passing call, so calling any
			// checkfunction again after all flags are true puts another one on Box.
			GameObject.Find ("Box").AddComponent<DownArrowEffect>();
			// Box and Box2 become fully opaque white; BoxAction later sets Box2 back to alpha 0.
			GameObject.Find ("Box").GetComponent<tk2dSprite>().color = new Color(1f,1f,1f,1f);
			GameObject.Find ("Box2").GetComponent<tk2dSprite>().color = new Color(1f,1f,1f,1f);
			// Pairs with the start of BoxAction, which turns this same button off again.
			GameObject.Find ("Box").GetComponent<tk2dButton>().enabled = true;
			// Next_button and Back_Button slide to x 6.72 and -6.72 at y -2.6, the same spots
			// Part16 and Part5 take when parked.
			iTween.MoveTo (GameObject.Find ("Next_button"), iTween.Hash ("x", 6.72f, "y",-2.6f, "time",1.5f, "easetype", iTween.EaseType.linear, "looptype", iTween.LoopType.none));
			iTween.MoveTo (GameObject.Find ("Back_Button"), iTween.Hash ("x", -6.72f, "y",-2.6f, "time",1.5f, "easetype", iTween.EaseType.linear, "looptype", iTween.LoopType.none));
		}
	}

	/// <summary>
	/// checkfunction1 has the same test and steps as checkfunction; which one a caller uses makes
	/// no difference to the outcome.
	/// </summary>
	public void checkfunction1()
	{
		if (GameManager.Instance.Test1 && GameManager.Instance.Test2 && GameManager.Instance.Test3 && GameManager.Instance.Test4 && GameManager.Instance.Test5 && GameManager.Instance.Test6 && GameManager.Instance.Test7 && GameManager.Instance.Test8 && GameManager.Instance.Test9 && GameManager.Instance.Test10 && GameManager.Instance.Test11 && GameManager.Instance.Test12 && GameManager.Instance.Test13 && GameManager.Instance.Test14 && GameManager.Instance.Test15 && GameManager.Instance.Test16) {
			GameObject.Find ("BG1").transform.localScale = new Vector3 (1f, 1f, 1f);
			GameObject.Find ("Box").AddComponent<DownArrowEffect>();
			GameObject.Find ("Box").GetComponent<tk2dSprite>().color = new Color(1f,1f,1f,1f);
			GameObject.Find ("Box2").GetComponent<tk2dSprite>().color = new Color(1f,1f,1f,1f);
			GameObject.Find ("Box").GetComponent<tk2dButton>().enabled = true;
			iTween.MoveTo (GameObject.Find ("Next_button"), iTween.Hash ("x", 6.72f, "y",-2.6f, "time",1.5f, "easetype", iTween.EaseType.linear, "looptype", iTween.LoopType.none));
			iTween.MoveTo (GameObject.Find ("Back_Button"), iTween.Hash ("x", -6.72f, "y",-2.6f, "time",1.5f, "easetype", iTween.EaseType.linear, "looptype", iTween.LoopType.none));
		}
	}

	/// <summary>
	/// checkfunction2 reads GameManager.Instance sixteen times, and if Instance is null the first
	/// read throws before any flag is checked.
	/// </summary>
	public void checkfunction2()
	{
		if (GameManager.Instance.Test1 && GameManager.Instance.Test2 && GameManager.Instance.Test3 && GameManager.Instance.Test4 && GameManager.Instance.Test5 && GameManager.Instance.Test6 && GameManager.Instance.Test7 && GameManager.Instance.Test8 && GameManager.Instance.Test9 && GameManager.Instance.Test10 && GameManager.Instance.Test11 && GameManager.Instance.Test12 && GameManager.Instance.Test13 && GameManager.Instance.Test14 && GameManager.Instance.Test15 && GameManager.Instance.Test16) {
			GameObject.Find ("BG1").transform.localScale = new Vector3 (1f, 1f, 1f);
			GameObject.Find ("Box").AddComponent<DownArrowEffect>();
			GameObject.Find ("Box").GetComponent<tk2dSprite>().color = new Color(1f,1f,1f,1f);
			GameObject.Find ("Box2").GetComponent<tk2dSprite>().color = new Color(1f,1f,1f,1f);
			GameObject.Find ("Box").GetComponent<tk2dButton>().enabled = true;
			iTween.MoveTo (GameObject.Find ("Next_button"), iTween.Hash ("x", 6.72f, "y",-2.6f, "time",1.5f, "easetype", iTween.EaseType.linear, "looptype", iTween.LoopType.none));
			iTween.MoveTo (GameObject.Find ("Back_Button"), iTween.Hash ("x", -6.72f, "y",-2.6f, "time",1.5f, "easetype", iTween.EaseType.linear, "looptype", iTween.LoopType.none));
		}
	}

	/// <summary>
	/// checkfunction3 can be called any number of times before all flags are true, since the
	/// failing path changes nothing.
	/// </summary>
	public void checkfunction3()
	{
		if (GameManager.Instance.Test1 && GameManager.Instance.Test2 && GameManager.Instance.Test3 && GameManager.Instance.Test4 && GameManager.Instance.Test5 && GameManager.Instance.Test6 && GameManager.Instance.Test7 && GameManager.Instance.Test8 && GameManager.Instance.Test9 && GameManager.Instance.Test10 && GameManager.Instance.Test11 && GameManager.Instance.Test12 && GameManager.Instance.Test13 && GameManager.Instance.Test14 && GameManager.Instance.Test15 && GameManager.Instance.Test16) {
			GameObject.Find ("BG1").transform.localScale = new Vector3 (1f, 1f, 1f);
			GameObject.Find ("Box").AddComponent<DownArrowEffect>();
			GameObject.Find ("Box").GetComponent<tk2dSprite>().color = new Color(1f,1f,1f,1f);
			GameObject.Find ("Box2").GetComponent<tk2dSprite>().color = new Color(1f,1f,1f,1f);
			GameObject.Find ("Box").GetComponent<tk2dButton>().enabled = true;
			iTween.MoveTo (GameObject.Find ("Next_button"), iTween.Hash ("x", 6.72f, "y",-2.6f, "time",1.5f, "easetype", iTween.EaseType.linear, "looptype", iTween.LoopType.none));
			iTween.MoveTo (GameObject.Find ("Back_Button"), iTween.Hash ("x", -6.72f, "y",-2.6f, "time",1.5f, "easetype", iTween.EaseType.linear, "looptype", iTween.LoopType.none));
		}
	}

	/// <summary>
	/// checkfunction4 differs from checkfunction only in indentation; the behaviour is the same.
	/// </summary>
	public void checkfunction4()
	{
		if (GameManager.Instance.Test1 && GameManager.Instance.Test2 && GameManager.Instance.Test3 && GameManager.Instance.Test4 && GameManager.Instance.Test5 && GameManager.Instance.Test6 && GameManager.Instance.Test7 && GameManager.Instance.Test8 && GameManager.Instance.Test9 && GameManager.Instance.Test10 && GameManager.Instance.Test11 && GameManager.Instance.Test12 && GameManager.Instance.Test13 && GameManager.Instance.Test14 && GameManager.Instance.Test15 && GameManager.Instance.Test16) {
				GameObject.Find ("BG1").transform.localScale = new Vector3 (1f, 1f, 1f);
				GameObject.Find ("Box").AddComponent<DownArrowEffect>();
				GameObject.Find ("Box").GetComponent<tk2dSprite>().color = new Color(1f,1f,1f,1f);
				GameObject.Find ("Box2").GetComponent<tk2dSprite>().color = new Color(1f,1f,1f,1f);
				GameObject.Find ("Box").GetComponent<tk2dButton>().enabled = true;
				iTween.MoveTo (GameObject.Find ("Next_button"), iTween.Hash ("x", 6.72f, "y",-2.6f, "time",1.5f, "easetype", iTween.EaseType.linear, "looptype", iTween.LoopType.none));
				iTween.MoveTo (GameObject.Find ("Back_Button"), iTween.Hash ("x", -6.72f, "y",-2.6f, "time",1.5f, "easetype", iTween.EaseType.linear, "looptype", iTween.LoopType.none));
		}
	}

	/// <summary>
	/// On a passing call, checkfunction5 looks up BG1, Box, Box2, Next_button and Back_Button by
	/// name again, so all of them must be active in the scene at that moment.
	/// </summary>
	public void checkfunction5()
	{
		if (GameManager.Instance.Test1 && GameManager.Instance.Test2 && GameManager.Instance.Test3 && GameManager.Instance.Test4 && GameManager.Instance.Test5 && GameManager.Instance.Test6 && GameManager.Instance.Test7 && GameManager.Instance.Test8 && GameManager.Instance.Test9 && GameManager.Instance.Test10 && GameManager.Instance.Test11 && GameManager.Instance.Test12 && GameManager.Instance.Test13 && GameManager.Instance.Test14 && GameManager.Instance.Test15 && GameManager.Instance.Test16) {
			GameObject.Find ("BG1").transform.localScale = new Vector3 (1f, 1f, 1f);
			GameObject.Find ("Box").AddComponent<DownArrowEffect>();
			GameObject.Find ("Box").GetComponent<tk2dSprite>().color = new Color(1f,1f,1f,1f);
			GameObject.Find ("Box2").GetComponent<tk2dSprite>().color = new Color(1f,1f,1f,1f);
			GameObject.Find ("Box").GetComponent<tk2dButton>().enabled = true;
			iTween.MoveTo (GameObject.Find ("Next_button"), iTween.Hash ("x", 6.72f, "y",-2.6f, "time",1.5f, "easetype", iTween.EaseType.linear, "looptype", iTween.LoopType.none));
			iTween.MoveTo (GameObject.Find ("Back_Button"), iTween.Hash ("x", -6.72f, "y",-2.6f, "time",1.5f, "easetype", iTween.EaseType.linear, "looptype", iTween.LoopType.none));
		}
	}

	/// <summary>
	/// checkfunction6 reads the flags that Start clears, so it can pass only after every flag has
	/// been set since this component's Start ran.
	/// </summary>
	public void checkfunction6()
	{
		if (GameManager.Instance.Test1 && GameManager.Instance.Test2 && GameManager.Instance.Test3 && GameManager.Instance.Test4 && GameManager.Instance.Test5 && GameManager.Instance.Test6 && GameManager.Instance.Test7 && GameManager.Instance.Test8 && GameManager.Instance.Test9 && GameManager.Instance.Test10 && GameManager.Instance.Test11 && GameManager.Instance.Test12 && GameManager.Instance.Test13 && GameManager.Instance.Test14 && GameManager.Instance.Test15 && GameManager.Instance.Test16) {
			GameObject.Find ("BG1").transform.localScale = new Vector3 (1f, 1f, 1f);
			GameObject.Find ("Box").AddComponent<DownArrowEffect>();
			GameObject.Find ("Box").GetComponent<tk2dSprite>().color = new Color(1f,1f,1f,1f);
			GameObject.Find ("Box2").GetComponent<tk2dSprite>().color = new Color(1f,1f,1f,1f);
			GameObject.Find ("Box").GetComponent<tk2dButton>().enabled = true;
			iTween.MoveTo (GameObject.Find ("Next_button"), iTween.Hash ("x", 6.72f, "y",-2.6f, "time",1.5f, "easetype", iTween.EaseType.linear, "looptype", iTween.LoopType.none));
			iTween.MoveTo (GameObject.Find ("Back_Button"), iTween.Hash ("x", -6.72f, "y",-2.6f, "time",1.5f, "easetype", iTween.EaseType.linear, "looptype", iTween.LoopType.none));
		}
	}

	/// <summary>
	/// Nothing in checkfunction7 resets the flags, so once all are true, every later checkfunction
	/// call passes again.
	/// </summary>
	public void checkfunction7()
	{
		if (GameManager.Instance.Test1 && GameManager.Instance.Test2 && GameManager.Instance.Test3 && GameManager.Instance.Test4 && GameManager.Instance.Test5 && GameManager.Instance.Test6 && GameManager.Instance.Test7 && GameManager.Instance.Test8 && GameManager.Instance.Test9 && GameManager.Instance.Test10 && GameManager.Instance.Test11 && GameManager.Instance.Test12 && GameManager.Instance.Test13 && GameManager.Instance.Test14 && GameManager.Instance.Test15 && GameManager.Instance.Test16) {
			GameObject.Find ("BG1").transform.localScale = new Vector3 (1f, 1f, 1f);
			GameObject.Find ("Box").AddComponent<DownArrowEffect>();
			GameObject.Find ("Box").GetComponent<tk2dSprite>().color = new Color(1f,1f,1f,1f);
			GameObject.Find ("Box2").GetComponent<tk2dSprite>().color = new Color(1f,1f,1f,1f);
			GameObject.Find ("Box").GetComponent<tk2dButton>().enabled = true;
			iTween.MoveTo (GameObject.Find ("Next_button"), iTween.Hash ("x", 6.72f, "y",-2.6f, "time",1.5f, "easetype", iTween.EaseType.linear, "looptype", iTween.LoopType.none));
			iTween.MoveTo (GameObject.Find ("Back_Button"), iTween.Hash ("x", -6.72f, "y",-2.6f, "time",1.5f, "easetype", iTween.EaseType.linear, "looptype", iTween.LoopType.none));
		}
	}

	/// <summary>
	/// A passing call to checkfunction8 re-enables Box even after BoxAction has disabled it.
	/// </summary>
	public void checkfunction8()
	{
		if (GameManager.Instance.Test1 && GameManager.Instance.Test2 && GameManager.Instance.Test3 && GameManager.Instance.Test4 && GameManager.Instance.Test5 && GameManager.Instance.Test6 && GameManager.Instance.Test7 && GameManager.Instance.Test8 && GameManager.Instance.Test9 && GameManager.Instance.Test10 && GameManager.Instance.Test11 && GameManager.Instance.Test12 && GameManager.Instance.Test13 && GameManager.Instance.Test14 && GameManager.Instance.Test15 && GameManager.Instance.Test16) {
			GameObject.Find ("BG1").transform.localScale = new Vector3 (1f, 1f, 1f);
			GameObject.Find ("Box").AddComponent<DownArrowEffect>();
			GameObject.Find ("Box").GetComponent<tk2dSprite>().color = new Color(1f,1f,1f,1f);
			GameObject.Find ("Box2").GetComponent<tk2dSprite>().color = new Color(1f,1f,1f,1f);
			GameObject.Find ("Box").GetComponent<tk2dButton>().enabled = true;
			iTween.MoveTo (GameObject.Find ("Next_button"), iTween.Hash ("x", 6.72f, "y",-2.6f, "time",1.5f, "easetype", iTween.EaseType.linear, "looptype", iTween.LoopType.none));
			iTween.MoveTo (GameObject.Find ("Back_Button"), iTween.Hash ("x", -6.72f, "y",-2.6f, "time",1.5f, "easetype", iTween.EaseType.linear, "looptype", iTween.LoopType.none));
		}
	}

	/// <summary>
	/// checkfunction9 starts new MoveTo tweens for the two buttons each time it passes, always
	/// toward the same targets.
	/// </summary>
	public void checkfunction9()
	{
		if (GameManager.Instance.Test1 && GameManager.Instance.Test2 && GameManager.Instance.Test3 && GameManager.Instance.Test4 && GameManager.Instance.Test5 && GameManager.Instance.Test6 && GameManager.Instance.Test7 && GameManager.Instance.Test8 && GameManager.Instance.Test9 && GameManager.Instance.Test10 && GameManager.Instance.Test11 && GameManager.Instance.Test12 && GameManager.Instance.Test13 && GameManager.Instance.Test14 && GameManager.Instance.Test15 && GameManager.Instance.Test16) {
			GameObject.Find ("BG1").transform.localScale = new Vector3 (1f, 1f, 1f);
			GameObject.Find ("Box").AddComponent<DownArrowEffect>();
			GameObject.Find ("Box").GetComponent<tk2dSprite>().color = new Color(1f,1f,1f,1f);
			GameObject.Find ("Box2").GetComponent<tk2dSprite>().color = new Color(1f,1f,1f,1f);
			GameObject.Find ("Box").GetComponent<tk2dButton>().enabled = true;
			iTween.MoveTo (GameObject.Find ("Next_button"), iTween.Hash ("x", 6.72f, "y",-2.6f, "time",1.5f, "easetype", iTween.EaseType.linear, "looptype", iTween.LoopType.none));
			iTween.MoveTo (GameObject.Find ("Back_Button"), iTween.Hash ("x", -6.72f, "y",-2.6f, "time",1.5f, "easetype", iTween.EaseType.linear, "looptype", iTween.LoopType.none));
		}
	}

	/// <summary>
	/// checkfunction10 does not read check10, which Start also clears; only Test1 to Test16 decide
	/// the outcome.
	/// </summary>
	public void checkfunction10()
	{
		if (GameManager.Instance.Test1 && GameManager.Instance.Test2 && GameManager.Instance.Test3 && GameManager.Instance.Test4 && GameManager.Instance.Test5 && GameManager.Instance.Test6 && GameManager.Instance.Test7 && GameManager.Instance.Test8 && GameManager.Instance.Test9 && GameManager.Instance.Test10 && GameManager.Instance.Test11 && GameManager.Instance.Test12 && GameManager.Instance.Test13 && GameManager.Instance.Test14 && GameManager.Instance.Test15 && GameManager.Instance.Test16) {
			GameObject.Find ("BG1").transform.localScale = new Vector3 (1f, 1f, 1f);
			GameObject.Find ("Box").AddComponent<DownArrowEffect>();
			GameObject.Find ("Box").GetComponent<tk2dSprite>().color = new Color(1f,1f,1f,1f);
			GameObject.Find ("Box2").GetComponent<tk2dSprite>().color = new Color(1f,1f,1f,1f);
			GameObject.Find ("Box").GetComponent<tk2dButton>().enabled = true;
			iTween.MoveTo (GameObject.Find ("Next_button"), iTween.Hash ("x", 6.72f, "y",-2.6f, "time",1.5f, "easetype", iTween.EaseType.linear, "looptype", iTween.LoopType.none));
			iTween.MoveTo (GameObject.Find ("Back_Button"), iTween.Hash ("x", -6.72f, "y",-2.6f, "time",1.5f, "easetype", iTween.EaseType.linear, "looptype", iTween.LoopType.none));
		}
	}

	/// <summary>
	/// The outcome of checkfunction11 depends only on the flag values at the moment of the call.
	/// </summary>
	public void checkfunction11()
	{
		if (GameManager.Instance.Test1 && GameManager.Instance.Test2 && GameManager.Instance.Test3 && GameManager.Instance.Test4 && GameManager.Instance.Test5 && GameManager.Instance.Test6 && GameManager.Instance.Test7 && GameManager.Instance.Test8 && GameManager.Instance.Test9 && GameManager.Instance.Test10 && GameManager.Instance.Test11 && GameManager.Instance.Test12 && GameManager.Instance.Test13 && GameManager.Instance.Test14 && GameManager.Instance.Test15 && GameManager.Instance.Test16) {
			GameObject.Find ("BG1").transform.localScale = new Vector3 (1f, 1f, 1f);
			GameObject.Find ("Box").AddComponent<DownArrowEffect>();
			GameObject.Find ("Box").GetComponent<tk2dSprite>().color = new Color(1f,1f,1f,1f);
			GameObject.Find ("Box2").GetComponent<tk2dSprite>().color = new Color(1f,1f,1f,1f);
			GameObject.Find ("Box").GetComponent<tk2dButton>().enabled = true;
			iTween.MoveTo (GameObject.Find ("Next_button"), iTween.Hash ("x", 6.72f, "y",-2.6f, "time",1.5f, "easetype", iTween.EaseType.linear, "looptype", iTween.LoopType.none));
			iTween.MoveTo (GameObject.Find ("Back_Button"), iTween.Hash ("x", -6.72f, "y",-2.6f, "time",1.5f, "easetype", iTween.EaseType.linear, "looptype", iTween.LoopType.none));
		}
	}

	/// <summary>
	/// checkfunction12 does not touch counter or the Part fields, so the piece cycle keeps whatever
	/// step it is on while the box is revealed.
	/// </summary>
	public void checkfunction12()
	{
		if (GameManager.Instance.Test1 && GameManager.Instance.Test2 && GameManager.Instance.Test3 && GameManager.Instance.Test4 && GameManager.Instance.Test5 && GameManager.Instance.Test6 && GameManager.Instance.Test7 && GameManager.Instance.Test8 && GameManager.Instance.Test9 && GameManager.Instance.Test10 && GameManager.Instance.Test11 && GameManager.Instance.Test12 && GameManager.Instance.Test13 && GameManager.Instance.Test14 && GameManager.Instance.Test15 && GameManager.Instance.Test16) {
			GameObject.Find ("BG1").transform.localScale = new Vector3 (1f, 1f, 1f);
			GameObject.Find ("Box").AddComponent<DownArrowEffect>();
			GameObject.Find ("Box").GetComponent<tk2dSprite>().color = new Color(1f,1f,1f,1f);
			GameObject.Find ("Box2").GetComponent<tk2dSprite>().color = new Color(1f,1f,1f,1f);
			GameObject.Find ("Box").GetComponent<tk2dButton>().enabled = true;
			iTween.MoveTo (GameObject.Find ("Next_button"), iTween.Hash ("x", 6.72f, "y",-2.6f, "time",1.5f, "easetype", iTween.EaseType.linear, "looptype", iTween.LoopType.none));
			iTween.MoveTo (GameObject.Find ("Back_Button"), iTween.Hash ("x", -6.72f, "y",-2.6f, "time",1.5f, "easetype", iTween.EaseType.linear, "looptype", iTween.LoopType.none));
		}
	}

	/// <summary>
	/// checkfunction13 never calls BoxAction; it only turns the Box button on and shows the box
	/// sprites.
	/// </summary>
	public void checkfunction13()
	{
		if (GameManager.Instance.Test1 && GameManager.Instance.Test2 && GameManager.Instance.Test3 && GameManager.Instance.Test4 && GameManager.Instance.Test5 && GameManager.Instance.Test6 && GameManager.Instance.Test7 && GameManager.Instance.Test8 && GameManager.Instance.Test9 && GameManager.Instance.Test10 && GameManager.Instance.Test11 && GameManager.Instance.Test12 && GameManager.Instance.Test13 && GameManager.Instance.Test14 && GameManager.Instance.Test15 && GameManager.Instance.Test16) {
			GameObject.Find ("BG1").transform.localScale = new Vector3 (1f, 1f, 1f);
			GameObject.Find ("Box").AddComponent<DownArrowEffect>();
			GameObject.Find ("Box").GetComponent<tk2dSprite>().color = new Color(1f,1f,1f,1f);
			GameObject.Find ("Box2").GetComponent<tk2dSprite>().color = new Color(1f,1f,1f,1f);
			GameObject.Find ("Box").GetComponent<tk2dButton>().enabled = true;
			iTween.MoveTo (GameObject.Find ("Next_button"), iTween.Hash ("x", 6.72f, "y",-2.6f, "time",1.5f, "easetype", iTween.EaseType.linear, "looptype", iTween.LoopType.none));
			iTween.MoveTo (GameObject.Find ("Back_Button"), iTween.Hash ("x", -6.72f, "y",-2.6f, "time",1.5f, "easetype", iTween.EaseType.linear, "looptype", iTween.LoopType.none));
		}
	}

	/// <summary>
	/// checkfunction14 repeats the same body, so a change to the reveal steps has to be made in all
	/// seventeen methods to keep them alike.
	/// </summary>
	public void checkfunction14()
	{
		if (GameManager.Instance.Test1 && GameManager.Instance.Test2 && GameManager.Instance.Test3 && GameManager.Instance.Test4 && GameManager.Instance.Test5 && GameManager.Instance.Test6 && GameManager.Instance.Test7 && GameManager.Instance.Test8 && GameManager.Instance.Test9 && GameManager.Instance.Test10 && GameManager.Instance.Test11 && GameManager.Instance.Test12 && GameManager.Instance.Test13 && GameManager.Instance.Test14 && GameManager.Instance.Test15 && GameManager.Instance.Test16) {
			GameObject.Find ("BG1").transform.localScale = new Vector3 (1f, 1f, 1f);
			GameObject.Find ("Box").AddComponent<DownArrowEffect>();
			GameObject.Find ("Box").GetComponent<tk2dSprite>().color = new Color(1f,1f,1f,1f);
			GameObject.Find ("Box2").GetComponent<tk2dSprite>().color = new Color(1f,1f,1f,1f);
			GameObject.Find ("Box").GetComponent<tk2dButton>().enabled = true;
			iTween.MoveTo (GameObject.Find ("Next_button"), iTween.Hash ("x", 6.72f, "y",-2.6f, "time",1.5f, "easetype", iTween.EaseType.linear, "looptype", iTween.LoopType.none));
			iTween.MoveTo (GameObject.Find ("Back_Button"), iTween.Hash ("x", -6.72f, "y",-2.6f, "time",1.5f, "easetype", iTween.EaseType.linear, "looptype", iTween.LoopType.none));
		}
	}
	/// <summary>
	/// In checkfunction15, the sixteen flags are combined with &amp;&amp; in numeric order, from
	/// Test1 to Test16.
	/// </summary>
	public void checkfunction15()
	{
		if (GameManager.Instance.Test1 && GameManager.Instance.Test2 && GameManager.Instance.Test3 && GameManager.Instance.Test4 && GameManager.Instance.Test5 && GameManager.Instance.Test6 && GameManager.Instance.Test7 && GameManager.Instance.Test8 && GameManager.Instance.Test9 && GameManager.Instance.Test10 && GameManager.Instance.Test11 && GameManager.Instance.Test12 && GameManager.Instance.Test13 && GameManager.Instance.Test14 && GameManager.Instance.Test15 && GameManager.Instance.Test16) {
			GameObject.Find ("BG1").transform.localScale = new Vector3 (1f, 1f, 1f);
			GameObject.Find ("Box").AddComponent<DownArrowEffect>();
			GameObject.Find ("Box").GetComponent<tk2dSprite>().color = new Color(1f,1f,1f,1f);
			GameObject.Find ("Box2").GetComponent<tk2dSprite>().color = new Color(1f,1f,1f,1f);
			GameObject.Find ("Box").GetComponent<tk2dButton>().enabled = true;
			iTween.MoveTo (GameObject.Find ("Next_button"), iTween.Hash ("x", 6.72f, "y",-2.6f, "time",1.5f, "easetype", iTween.EaseType.linear, "looptype", iTween.LoopType.none));
			iTween.MoveTo (GameObject.Find ("Back_Button"), iTween.Hash ("x", -6.72f, "y",-2.6f, "time",1.5f, "easetype", iTween.EaseType.linear, "looptype", iTween.LoopType.none));
		}
	}

	/// <summary>
	/// checkfunction16 is the last of the seventeen matching checks; like the others it returns
	/// nothing, so a caller cannot tell whether the reveal ran.
	/// </summary>
	public void checkfunction16()
	{
		if (GameManager.Instance.Test1 && GameManager.Instance.Test2 && GameManager.Instance.Test3 && GameManager.Instance.Test4 && GameManager.Instance.Test5 && GameManager.Instance.Test6 && GameManager.Instance.Test7 && GameManager.Instance.Test8 && GameManager.Instance.Test9 && GameManager.Instance.Test10 && GameManager.Instance.Test11 && GameManager.Instance.Test12 && GameManager.Instance.Test13 && GameManager.Instance.Test14 && GameManager.Instance.Test15 && GameManager.Instance.Test16) {
			GameObject.Find ("BG1").transform.localScale = new Vector3 (1f, 1f, 1f);
			GameObject.Find ("Box").AddComponent<DownArrowEffect>();
			GameObject.Find ("Box").GetComponent<tk2dSprite>().color = new Color(1f,1f,1f,1f);
			GameObject.Find ("Box2").GetComponent<tk2dSprite>().color = new Color(1f,1f,1f,1f);
			GameObject.Find ("Box").GetComponent<tk2dButton>().enabled = true;
			iTween.MoveTo (GameObject.Find ("Next_button"), iTween.Hash ("x", 6.72f, "y",-2.6f, "time",1.5f, "easetype", iTween.EaseType.linear, "looptype", iTween.LoopType.none));
			iTween.MoveTo (GameObject.Find ("Back_Button"), iTween.Hash ("x", -6.72f, "y",-2.6f, "time",1.5f, "easetype", iTween.EaseType.linear, "looptype", iTween.LoopType.none));
		}
	}

}
