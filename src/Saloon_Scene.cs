/*
 * Runs a face make-up scene. Start raises the draw order of the particle systems and sets five
 * tool objects pulsing. The parameterless handlers each do one of two jobs. Make-up handlers
 * (lips, lashes, liner, lenses, blush) swap sprites on face objects, store the chosen number in a
 * counter on GameManager.Instance and play particles. Tool handlers tween Baar and Baar1–Baar4
 * into a layout and play the particle system tied to that tool. Face parts are looked up by name
 * with GameObject.Find on every call, so those objects must exist and be active whenever a handler
 * runs.
 */
using UnityEngine;

public class Saloon_Scene : MonoBehaviour {
/// <summary>
/// Played by every Eyelashes, Eyelyner, Lens and Faceblush handler, but not by the Lips handlers.
/// </summary>
public GameObject Flowerparticles;
public GameObject curtan1;
public GameObject curtan2;
public GameObject Waterlayer;
/// <summary>
/// Shared burst played by every make-up handler: all seven Lips, Eyelashes, Eyelyner and Lens
/// handlers and all three Faceblush handlers.
/// </summary>
public GameObject toolparticles6;
/// <summary>
/// toolparticles61 to toolparticles65 each belong to one tool handler: 61 to Tool1, 62 to Tool3, 63
/// to Tool6, 64 to Tool7 and 65 to Tool8.
/// </summary>
public GameObject toolparticles61;
public GameObject toolparticles62;
public GameObject toolparticles63;
public GameObject toolparticles64;
public GameObject toolparticles65;
/// <summary>
/// Rotated on its local y axis by the tool handlers, to 0 by Tool7Action and to 90 by the others.
/// </summary>
public GameObject Baar;
/// <summary>
/// Baar1 to Baar4 are moved in local space by the tool handlers, so their target values are
/// relative to each object's parent.
/// </summary>
public GameObject Baar1;
public GameObject Baar2;
public GameObject Baar3;
public GameObject Baar4;
public GameObject Lips1;
public GameObject Lips2;
public GameObject Lips3;
public GameObject Lips4;
public GameObject Lips5;
public GameObject Lips6;
public GameObject Lips7;
public GameObject Closeeyes1;
public GameObject Closeeyes11;
void Start () {
// sortingOrder 111 makes these particle renderers draw above renderers with a lower order in the
// same sorting layer, so the effects show over the face sprites.
Flowerparticles.particleSystem.renderer.sortingOrder=111;
toolparticles6.particleSystem.renderer.sortingOrder=111;
toolparticles61.particleSystem.renderer.sortingOrder=111;
toolparticles62.particleSystem.renderer.sortingOrder=111;
toolparticles63.particleSystem.renderer.sortingOrder=111;
toolparticles64.particleSystem.renderer.sortingOrder=111;
toolparticles65.particleSystem.renderer.sortingOrder=111;
// With pingPong, each tool scales to 1.05 in 0.5 s and back again, repeating without end: one full
// pulse takes 1 s. Find throws a NullReferenceException later inside iTween if no active object
// with that name exists. Only Tool1, Tool3, Tool5, Tool7 and Tool8 are started here.
iTween.ScaleTo(GameObject.Find("Tool1"),iTween.Hash("x",1.05f,"y",1.05f,"time",.5f,"easetype",iTween.EaseType.linear,"looptype",iTween.LoopType.pingPong));
iTween.ScaleTo(GameObject.Find("Tool3"),iTween.Hash("x",1.05f,"y",1.05f,"time",.5f,"easetype",iTween.EaseType.linear,"looptype",iTween.LoopType.pingPong));
iTween.ScaleTo(GameObject.Find("Tool5"),iTween.Hash("x",1.05f,"y",1.05f,"time",.5f,"easetype",iTween.EaseType.linear,"looptype",iTween.LoopType.pingPong));
iTween.ScaleTo(GameObject.Find("Tool7"),iTween.Hash("x",1.05f,"y",1.05f,"time",.5f,"easetype",iTween.EaseType.linear,"looptype",iTween.LoopType.pingPong));
iTween.ScaleTo(GameObject.Find("Tool8"),iTween.Hash("x",1.05f,"y",1.05f,"time",.5f,"easetype",iTween.EaseType.linear,"looptype",iTween.LoopType.pingPong));
}
void Update () {

}
/// <summary>
/// Resets Baar to rotation 0 and sends all four Baar pieces to their parked spots. Baar3 goes to
/// (-3.66, -5.50), Baar2 to y 5.38, and Baar1 and Baar4 to x -6.46. Unlike the other tool handlers,
/// none of the four is brought to the active spot. The move tweens start after a 0.1 s delay and
/// the rotation after 0.3 s.
/// </summary>
void Tool7Action(){
// easeOutBack overshoots the target slightly before settling, so Baar swings past 0 and back over
// 1 s.
iTween.RotateTo(Baar, iTween.Hash("y", 0f, "time", 1f,"EaseType",iTween.EaseType.easeOutBack,"islocal",true,"delay",.3f));
// Both axes are given here. Tool6 and Tool8 set only y for Baar3, and iTween leaves an omitted
// axis where it is, so Baar3's x after those calls depends on where it was before.
iTween.MoveTo(Baar3,iTween.Hash("x",-3.661675f,"y",-5.498987f,"time",1f,"EaseType",iTween.EaseType.linear,"islocal",true,"delay",.1f));
// Only y is tweened, so Baar2 keeps its current local x.
iTween.MoveTo(Baar2,iTween.Hash("y",5.377226f,"time",1f,"EaseType",iTween.EaseType.linear,"islocal",true,"delay",.1f));
iTween.MoveTo(Baar1,iTween.Hash("x",-6.46f,"y",.24f,"time",1f,"EaseType",iTween.EaseType.linear,"islocal",true,"delay",.1f));
iTween.MoveTo(Baar4,iTween.Hash("x",-6.46f,"y",.24f,"time",1f,"EaseType",iTween.EaseType.linear,"islocal",true,"delay",.1f));
// Tool7's own particle system, played at once without waiting for the tweens.
toolparticles64.particleSystem.Play();
}
/// <summary>
/// Lips1Action to Lips7Action differ only in the number n. Each stores n in
/// GameManager.Instance.lipscounter and shows the sprite "Lips-n" on the Lips object. For example,
/// Lips4Action sets lipscounter to 4 and shows "Lips-4".
/// </summary>
void Lips1Action(){
// The counter is written before the sprite swap, so it holds the new value even if the lookup on
// the next line throws.
GameManager.Instance.lipscounter = 1;
// The id is looked up by name in the sprite's own collection, so "Lips-n" must exist in whatever
// collection the Lips sprite uses. GameObject.Find is called twice on the same name, and both
// calls return the same first active match.
GameObject.Find("Lips").GetComponent<tk2dSprite>().SetSprite(GameObject.Find("Lips").GetComponent<tk2dSprite>().Collection.GetSpriteIdByName("Lips-1"));
// Lips handlers play only the shared burst; Flowerparticles is not played here.
toolparticles6.particleSystem.Play();
}
void Lips2Action(){
GameManager.Instance.lipscounter = 2;
GameObject.Find("Lips").GetComponent<tk2dSprite>().SetSprite(GameObject.Find("Lips").GetComponent<tk2dSprite>().Collection.GetSpriteIdByName("Lips-2"));
toolparticles6.particleSystem.Play();
}
void Lips3Action(){
GameManager.Instance.lipscounter = 3;
GameObject.Find("Lips").GetComponent<tk2dSprite>().SetSprite(GameObject.Find("Lips").GetComponent<tk2dSprite>().Collection.GetSpriteIdByName("Lips-3"));
toolparticles6.particleSystem.Play();
}
void Lips4Action(){
GameManager.Instance.lipscounter = 4;
GameObject.Find("Lips").GetComponent<tk2dSprite>().SetSprite(GameObject.Find("Lips").GetComponent<tk2dSprite>().Collection.GetSpriteIdByName("Lips-4"));
toolparticles6.particleSystem.Play();
}
void Lips5Action(){
GameManager.Instance.lipscounter = 5;
GameObject.Find("Lips").GetComponent<tk2dSprite>().SetSprite(GameObject.Find("Lips").GetComponent<tk2dSprite>().Collection.GetSpriteIdByName("Lips-5"));
toolparticles6.particleSystem.Play();
}
void Lips6Action(){
GameManager.Instance.lipscounter = 6;
GameObject.Find("Lips").GetComponent<tk2dSprite>().SetSprite(GameObject.Find("Lips").GetComponent<tk2dSprite>().Collection.GetSpriteIdByName("Lips-6"));
toolparticles6.particleSystem.Play();
}
void Lips7Action(){
GameManager.Instance.lipscounter = 7;
GameObject.Find("Lips").GetComponent<tk2dSprite>().SetSprite(GameObject.Find("Lips").GetComponent<tk2dSprite>().Collection.GetSpriteIdByName("Lips-7"));
toolparticles6.particleSystem.Play();
}
/// <summary>
/// Same timing as Tool7Action, but Baar rotates to 90 and Baar1 is the piece brought in, to x -3.56
/// instead of its parked -6.46. Baar4 stays parked at -6.46 and Baar3 and Baar2 go to their parked
/// values.
/// </summary>
void Tool1Action(){
iTween.RotateTo(Baar, iTween.Hash("y", 90f, "time", 1f,"EaseType",iTween.EaseType.easeOutBack,"islocal",true,"delay",.3f));
iTween.MoveTo(Baar3,iTween.Hash("x",-3.661675f,"y",-5.498987f,"time",1f,"EaseType",iTween.EaseType.linear,"islocal",true,"delay",.1f));
iTween.MoveTo(Baar2,iTween.Hash("y",5.377226f,"time",1f,"EaseType",iTween.EaseType.linear,"islocal",true,"delay",.1f));
// -3.56 is the active x used for Baar1 here and for Baar4 in Tool3Action. Every other tool handler
// sends both to -6.46.
iTween.MoveTo(Baar1,iTween.Hash("x",-3.56f,"y",.24f,"time",1f,"EaseType",iTween.EaseType.linear,"islocal",true,"delay",.1f));
iTween.MoveTo(Baar4,iTween.Hash("x",-6.46f,"y",.24f,"time",1f,"EaseType",iTween.EaseType.linear,"islocal",true,"delay",.1f));
toolparticles61.particleSystem.Play();
}
/// <summary>
/// Eyelashes1Action to Eyelashes7Action store n in lashescounter. Each puts the sprite
/// "Eyelashes-n" on both the Eyelashes and Eyelashes12 objects, then plays Flowerparticles and the
/// shared burst.
/// </summary>
void Eyelashes1Action(){
GameManager.Instance.lashescounter = 1;
GameObject.Find("Eyelashes").GetComponent<tk2dSprite>().SetSprite(GameObject.Find("Eyelashes").GetComponent<tk2dSprite>().Collection.GetSpriteIdByName("Eyelashes-1"));
// The same sprite name is used for the second object, so both eyes take the same sprite from their
// respective collections.
GameObject.Find("Eyelashes12").GetComponent<tk2dSprite>().SetSprite(GameObject.Find("Eyelashes12").GetComponent<tk2dSprite>().Collection.GetSpriteIdByName("Eyelashes-1"));
// A scale of -1 on x mirrors Eyelashes12 horizontally, making its copy of the sprite the mirror
// image of the one on Eyelashes. It is set again on every call, so the mirroring holds no matter
// which lash style was chosen before.
GameObject.Find("Eyelashes12").GetComponent<tk2dSprite>().scale =new Vector3(-1f,1f,1f);
// Both particle systems start in the same frame as the sprite change.
Flowerparticles.particleSystem.Play();
toolparticles6.particleSystem.Play();
}
void Eyelashes2Action(){
GameManager.Instance.lashescounter = 2;
GameObject.Find("Eyelashes").GetComponent<tk2dSprite>().SetSprite(GameObject.Find("Eyelashes").GetComponent<tk2dSprite>().Collection.GetSpriteIdByName("Eyelashes-2"));
GameObject.Find("Eyelashes12").GetComponent<tk2dSprite>().SetSprite(GameObject.Find("Eyelashes12").GetComponent<tk2dSprite>().Collection.GetSpriteIdByName("Eyelashes-2"));
GameObject.Find("Eyelashes12").GetComponent<tk2dSprite>().scale =new Vector3(-1f,1f,1f);
Flowerparticles.particleSystem.Play();
toolparticles6.particleSystem.Play();
}
void Eyelashes3Action(){
GameManager.Instance.lashescounter = 3;
GameObject.Find("Eyelashes").GetComponent<tk2dSprite>().SetSprite(GameObject.Find("Eyelashes").GetComponent<tk2dSprite>().Collection.GetSpriteIdByName("Eyelashes-3"));
GameObject.Find("Eyelashes12").GetComponent<tk2dSprite>().SetSprite(GameObject.Find("Eyelashes12").GetComponent<tk2dSprite>().Collection.GetSpriteIdByName("Eyelashes-3"));
GameObject.Find("Eyelashes12").GetComponent<tk2dSprite>().scale =new Vector3(-1f,1f,1f);
Flowerparticles.particleSystem.Play();
toolparticles6.particleSystem.Play();
}
void Eyelashes4Action(){
GameManager.Instance.lashescounter = 4;
GameObject.Find("Eyelashes").GetComponent<tk2dSprite>().SetSprite(GameObject.Find("Eyelashes").GetComponent<tk2dSprite>().Collection.GetSpriteIdByName("Eyelashes-4"));
GameObject.Find("Eyelashes12").GetComponent<tk2dSprite>().SetSprite(GameObject.Find("Eyelashes12").GetComponent<tk2dSprite>().Collection.GetSpriteIdByName("Eyelashes-4"));
GameObject.Find("Eyelashes12").GetComponent<tk2dSprite>().scale =new Vector3(-1f,1f,1f);
Flowerparticles.particleSystem.Play();
toolparticles6.particleSystem.Play();
}
void Eyelashes5Action(){
GameManager.Instance.lashescounter = 5;
GameObject.Find("Eyelashes").GetComponent<tk2dSprite>().SetSprite(GameObject.Find("Eyelashes").GetComponent<tk2dSprite>().Collection.GetSpriteIdByName("Eyelashes-5"));
GameObject.Find("Eyelashes12").GetComponent<tk2dSprite>().SetSprite(GameObject.Find("Eyelashes12").GetComponent<tk2dSprite>().Collection.GetSpriteIdByName("Eyelashes-5"));
GameObject.Find("Eyelashes12").GetComponent<tk2dSprite>().scale =new Vector3(-1f,1f,1f);
Flowerparticles.particleSystem.Play();
toolparticles6.particleSystem.Play();
}
void Eyelashes6Action(){
GameManager.Instance.lashescounter = 6;
GameObject.Find("Eyelashes").GetComponent<tk2dSprite>().SetSprite(GameObject.Find("Eyelashes").GetComponent<tk2dSprite>().Collection.GetSpriteIdByName("Eyelashes-6"));
GameObject.Find("Eyelashes12").GetComponent<tk2dSprite>().SetSprite(GameObject.Find("Eyelashes12").GetComponent<tk2dSprite>().Collection.GetSpriteIdByName("Eyelashes-6"));
GameObject.Find("Eyelashes12").GetComponent<tk2dSprite>().scale =new Vector3(-1f,1f,1f);
Flowerparticles.particleSystem.Play();
toolparticles6.particleSystem.Play();
}
void Eyelashes7Action(){
GameManager.Instance.lashescounter = 7;
GameObject.Find("Eyelashes").GetComponent<tk2dSprite>().SetSprite(GameObject.Find("Eyelashes").GetComponent<tk2dSprite>().Collection.GetSpriteIdByName("Eyelashes-7"));
GameObject.Find("Eyelashes12").GetComponent<tk2dSprite>().SetSprite(GameObject.Find("Eyelashes12").GetComponent<tk2dSprite>().Collection.GetSpriteIdByName("Eyelashes-7"));
GameObject.Find("Eyelashes12").GetComponent<tk2dSprite>().scale =new Vector3(-1f,1f,1f);
Flowerparticles.particleSystem.Play();
toolparticles6.particleSystem.Play();
}
/// <summary>
/// Rotates Baar to 90 and brings Baar3 in by moving it to y 0.24 instead of its parked -5.50. Baar2
/// stays at y 5.38 and Baar1 and Baar4 at x -6.46. Plays toolparticles63.
/// </summary>
void Tool6Action(){
iTween.RotateTo(Baar, iTween.Hash("y", 90f, "time", 1f,"EaseType",iTween.EaseType.easeOutBack,"islocal",true,"delay",.3f));
// Only y changes here. Baar3's x stays wherever the last tween left it, which is -3.66 after
// Tool7Action or Tool1Action.
iTween.MoveTo(Baar3,iTween.Hash("y",.24f,"time",1f,"EaseType",iTween.EaseType.linear,"islocal",true,"delay",.1f));
iTween.MoveTo(Baar2,iTween.Hash("y",5.377226f,"time",1f,"EaseType",iTween.EaseType.linear,"islocal",true,"delay",.1f));
iTween.MoveTo(Baar1,iTween.Hash("x",-6.46f,"y",.24f,"time",1f,"EaseType",iTween.EaseType.linear,"islocal",true,"delay",.1f));
iTween.MoveTo(Baar4,iTween.Hash("x",-6.46f,"y",.24f,"time",1f,"EaseType",iTween.EaseType.linear,"islocal",true,"delay",.1f));
toolparticles63.particleSystem.Play();
}
/// <summary>
/// Eyelyner1Action to Eyelyner7Action store n in lynercounter. Each puts the sprite "Eyelyner-n" on
/// both Eyelyner and Eyelyner1, then plays Flowerparticles and the shared burst. Unlike the eyelash
/// handlers, neither object's scale is changed.
/// </summary>
void Eyelyner1Action(){
GameManager.Instance.lynercounter = 1;
GameObject.Find("Eyelyner").GetComponent<tk2dSprite>().SetSprite(GameObject.Find("Eyelyner").GetComponent<tk2dSprite>().Collection.GetSpriteIdByName("Eyelyner-1"));
// Eyelyner1 takes the same sprite name as Eyelyner, so both eyes always show the same liner style.
GameObject.Find("Eyelyner1").GetComponent<tk2dSprite>().SetSprite(GameObject.Find("Eyelyner1").GetComponent<tk2dSprite>().Collection.GetSpriteIdByName("Eyelyner-1"));
Flowerparticles.particleSystem.Play();
toolparticles6.particleSystem.Play();
}
void Eyelyner2Action(){
GameManager.Instance.lynercounter = 2;
GameObject.Find("Eyelyner").GetComponent<tk2dSprite>().SetSprite(GameObject.Find("Eyelyner").GetComponent<tk2dSprite>().Collection.GetSpriteIdByName("Eyelyner-2"));
GameObject.Find("Eyelyner1").GetComponent<tk2dSprite>().SetSprite(GameObject.Find("Eyelyner1").GetComponent<tk2dSprite>().Collection.GetSpriteIdByName("Eyelyner-2"));
Flowerparticles.particleSystem.Play();
toolparticles6.particleSystem.Play();
}
void Eyelyner3Action(){
GameManager.Instance.lynercounter = 3;
GameObject.Find("Eyelyner").GetComponent<tk2dSprite>().SetSprite(GameObject.Find("Eyelyner").GetComponent<tk2dSprite>().Collection.GetSpriteIdByName("Eyelyner-3"));
GameObject.Find("Eyelyner1").GetComponent<tk2dSprite>().SetSprite(GameObject.Find("Eyelyner1").GetComponent<tk2dSprite>().Collection.GetSpriteIdByName("Eyelyner-3"));
Flowerparticles.particleSystem.Play();
toolparticles6.particleSystem.Play();
}
void Eyelyner4Action(){
GameManager.Instance.lynercounter = 4;
GameObject.Find("Eyelyner").GetComponent<tk2dSprite>().SetSprite(GameObject.Find("Eyelyner").GetComponent<tk2dSprite>().Collection.GetSpriteIdByName("Eyelyner-4"));
GameObject.Find("Eyelyner1").GetComponent<tk2dSprite>().SetSprite(GameObject.Find("Eyelyner1").GetComponent<tk2dSprite>().Collection.GetSpriteIdByName("Eyelyner-4"));
Flowerparticles.particleSystem.Play();
toolparticles6.particleSystem.Play();
}
void Eyelyner5Action(){
GameManager.Instance.lynercounter = 5;
GameObject.Find("Eyelyner").GetComponent<tk2dSprite>().SetSprite(GameObject.Find("Eyelyner").GetComponent<tk2dSprite>().Collection.GetSpriteIdByName("Eyelyner-5"));
GameObject.Find("Eyelyner1").GetComponent<tk2dSprite>().SetSprite(GameObject.Find("Eyelyner1").GetComponent<tk2dSprite>().Collection.GetSpriteIdByName("Eyelyner-5"));
Flowerparticles.particleSystem.Play();
toolparticles6.particleSystem.Play();
}
void Eyelyner6Action(){
GameManager.Instance.lynercounter = 6;
GameObject.Find("Eyelyner").GetComponent<tk2dSprite>().SetSprite(GameObject.Find("Eyelyner").GetComponent<tk2dSprite>().Collection.GetSpriteIdByName("Eyelyner-6"));
GameObject.Find("Eyelyner1").GetComponent<tk2dSprite>().SetSprite(GameObject.Find("Eyelyner1").GetComponent<tk2dSprite>().Collection.GetSpriteIdByName("Eyelyner-6"));
Flowerparticles.particleSystem.Play();
toolparticles6.particleSystem.Play();
}
void Eyelyner7Action(){
GameManager.Instance.lynercounter = 7;
GameObject.Find("Eyelyner").GetComponent<tk2dSprite>().SetSprite(GameObject.Find("Eyelyner").GetComponent<tk2dSprite>().Collection.GetSpriteIdByName("Eyelyner-7"));
GameObject.Find("Eyelyner1").GetComponent<tk2dSprite>().SetSprite(GameObject.Find("Eyelyner1").GetComponent<tk2dSprite>().Collection.GetSpriteIdByName("Eyelyner-7"));
Flowerparticles.particleSystem.Play();
toolparticles6.particleSystem.Play();
}
/// <summary>
/// Rotates Baar to 90 and brings Baar2 in by moving it to y 0.24 instead of its parked 5.38. Baar3
/// goes to y -5.50 and Baar1 and Baar4 to x -6.46. Plays toolparticles65.
/// </summary>
void Tool8Action(){
iTween.RotateTo(Baar, iTween.Hash("y", 90f, "time", 1f,"EaseType",iTween.EaseType.easeOutBack,"islocal",true,"delay",.3f));
iTween.MoveTo(Baar3,iTween.Hash("y",-5.498987f,"time",1f,"EaseType",iTween.EaseType.linear,"islocal",true,"delay",.1f));
// 0.24 is the active y that Tool6Action also uses for Baar3. Baar1 and Baar4 use it as well, in
// every tool handler.
iTween.MoveTo(Baar2,iTween.Hash("y",.24f,"time",1f,"EaseType",iTween.EaseType.linear,"islocal",true,"delay",.1f));
iTween.MoveTo(Baar1,iTween.Hash("x",-6.46f,"y",.24f,"time",1f,"EaseType",iTween.EaseType.linear,"islocal",true,"delay",.1f));
iTween.MoveTo(Baar4,iTween.Hash("x",-6.46f,"y",.24f,"time",1f,"EaseType",iTween.EaseType.linear,"islocal",true,"delay",.1f));
toolparticles65.particleSystem.Play();
}
/// <summary>
/// Lens1Action to Lens7Action store n in lenscounter. Each puts the sprite "EyeBalls-n" on both
/// Eyeball and Eyeball1, then plays Flowerparticles and the shared burst.
/// </summary>
void Lens1Action(){
GameManager.Instance.lenscounter = 1;
// The sprite names use "EyeBalls" with a capital B while the object is "Eyeball". Both names are
// matched exactly, so each must be spelled as written.
GameObject.Find("Eyeball").GetComponent<tk2dSprite>().SetSprite(GameObject.Find("Eyeball").GetComponent<tk2dSprite>().Collection.GetSpriteIdByName("EyeBalls-1"));
GameObject.Find("Eyeball1").GetComponent<tk2dSprite>().SetSprite(GameObject.Find("Eyeball1").GetComponent<tk2dSprite>().Collection.GetSpriteIdByName("EyeBalls-1"));
Flowerparticles.particleSystem.Play();
toolparticles6.particleSystem.Play();
}
void Lens2Action(){
GameManager.Instance.lenscounter = 2;
GameObject.Find("Eyeball").GetComponent<tk2dSprite>().SetSprite(GameObject.Find("Eyeball").GetComponent<tk2dSprite>().Collection.GetSpriteIdByName("EyeBalls-2"));
GameObject.Find("Eyeball1").GetComponent<tk2dSprite>().SetSprite(GameObject.Find("Eyeball1").GetComponent<tk2dSprite>().Collection.GetSpriteIdByName("EyeBalls-2"));
Flowerparticles.particleSystem.Play();
toolparticles6.particleSystem.Play();
}
void Lens3Action(){
GameManager.Instance.lenscounter = 3;
GameObject.Find("Eyeball").GetComponent<tk2dSprite>().SetSprite(GameObject.Find("Eyeball").GetComponent<tk2dSprite>().Collection.GetSpriteIdByName("EyeBalls-3"));
GameObject.Find("Eyeball1").GetComponent<tk2dSprite>().SetSprite(GameObject.Find("Eyeball1").GetComponent<tk2dSprite>().Collection.GetSpriteIdByName("EyeBalls-3"));
Flowerparticles.particleSystem.Play();
toolparticles6.particleSystem.Play();
}
void Lens4Action(){
GameManager.Instance.lenscounter = 4;
GameObject.Find("Eyeball").GetComponent<tk2dSprite>().SetSprite(GameObject.Find("Eyeball").GetComponent<tk2dSprite>().Collection.GetSpriteIdByName("EyeBalls-4"));
GameObject.Find("Eyeball1").GetComponent<tk2dSprite>().SetSprite(GameObject.Find("Eyeball1").GetComponent<tk2dSprite>().Collection.GetSpriteIdByName("EyeBalls-4"));
Flowerparticles.particleSystem.Play();
toolparticles6.particleSystem.Play();
}
void Lens5Action(){
GameManager.Instance.lenscounter = 5;
GameObject.Find("Eyeball").GetComponent<tk2dSprite>().SetSprite(GameObject.Find("Eyeball").GetComponent<tk2dSprite>().Collection.GetSpriteIdByName("EyeBalls-5"));
GameObject.Find("Eyeball1").GetComponent<tk2dSprite>().SetSprite(GameObject.Find("Eyeball1").GetComponent<tk2dSprite>().Collection.GetSpriteIdByName("EyeBalls-5"));
Flowerparticles.particleSystem.Play();
toolparticles6.particleSystem.Play();
}
void Lens6Action(){
GameManager.Instance.lenscounter = 6;
GameObject.Find("Eyeball").GetComponent<tk2dSprite>().SetSprite(GameObject.Find("Eyeball").GetComponent<tk2dSprite>().Collection.GetSpriteIdByName("EyeBalls-6"));
GameObject.Find("Eyeball1").GetComponent<tk2dSprite>().SetSprite(GameObject.Find("Eyeball1").GetComponent<tk2dSprite>().Collection.GetSpriteIdByName("EyeBalls-6"));
Flowerparticles.particleSystem.Play();
toolparticles6.particleSystem.Play();
}
void Lens7Action(){
GameManager.Instance.lenscounter = 7;
GameObject.Find("Eyeball").GetComponent<tk2dSprite>().SetSprite(GameObject.Find("Eyeball").GetComponent<tk2dSprite>().Collection.GetSpriteIdByName("EyeBalls-7"));
GameObject.Find("Eyeball1").GetComponent<tk2dSprite>().SetSprite(GameObject.Find("Eyeball1").GetComponent<tk2dSprite>().Collection.GetSpriteIdByName("EyeBalls-7"));
Flowerparticles.particleSystem.Play();
toolparticles6.particleSystem.Play();
}
/// <summary>
/// Rotates Baar to 90 and brings Baar4 in, to x -3.56. Baar1 stays at x -6.46, Baar3 goes to y
/// -5.50 and Baar2 to y 5.38. Plays toolparticles62.
/// </summary>
void Tool3Action(){
iTween.RotateTo(Baar, iTween.Hash("y", 90f, "time", 1f,"EaseType",iTween.EaseType.easeOutBack,"islocal",true,"delay",.3f));
iTween.MoveTo(Baar3,iTween.Hash("y",-5.498987f,"time",1f,"EaseType",iTween.EaseType.linear,"islocal",true,"delay",.1f));
iTween.MoveTo(Baar2,iTween.Hash("y",5.377226f,"time",1f,"EaseType",iTween.EaseType.linear,"islocal",true,"delay",.1f));
iTween.MoveTo(Baar1,iTween.Hash("x",-6.46f,"y",.24f,"time",1f,"EaseType",iTween.EaseType.linear,"islocal",true,"delay",.1f));
// The same active x that Tool1Action gives Baar1, applied to Baar4 instead.
iTween.MoveTo(Baar4,iTween.Hash("x",-3.56f,"y",.24f,"time",1f,"EaseType",iTween.EaseType.linear,"islocal",true,"delay",.1f));
toolparticles62.particleSystem.Play();
}
/// <summary>
/// Faceblush1Action to Faceblush3Action set colourcounter to 1, 2 or 3. Each shows a sprite whose
/// name is three higher: counter 1 shows "4", counter 2 shows "5" and counter 3 shows "6". Only the
/// single Facecolour object is changed, then both particle systems play.
/// </summary>
void Faceblush1Action(){
GameManager.Instance.colourcounter = 1;
// Facecolour's sprite names are the plain numbers "4", "5" and "6", looked up as strings in its
// collection.
GameObject.Find("Facecolour").GetComponent<tk2dSprite>().SetSprite(GameObject.Find("Facecolour").GetComponent<tk2dSprite>().Collection.GetSpriteIdByName("4"));
// Sets the tint to opaque white, which shows the sprite in its own colours at full alpha. This
// also undoes any tint or transparency Facecolour had before this call.
GameObject.Find("Facecolour").GetComponent<tk2dSprite>().color = new Color(1f,1f,1f,1f);
Flowerparticles.particleSystem.Play();
toolparticles6.particleSystem.Play();
}
void Faceblush2Action(){
GameManager.Instance.colourcounter = 2;
GameObject.Find("Facecolour").GetComponent<tk2dSprite>().SetSprite(GameObject.Find("Facecolour").GetComponent<tk2dSprite>().Collection.GetSpriteIdByName("5"));
GameObject.Find("Facecolour").GetComponent<tk2dSprite>().color = new Color(1f,1f,1f,1f);
Flowerparticles.particleSystem.Play();
toolparticles6.particleSystem.Play();
}
void Faceblush3Action(){
GameManager.Instance.colourcounter = 3;
GameObject.Find("Facecolour").GetComponent<tk2dSprite>().SetSprite(GameObject.Find("Facecolour").GetComponent<tk2dSprite>().Collection.GetSpriteIdByName("6"));
GameObject.Find("Facecolour").GetComponent<tk2dSprite>().color = new Color(1f,1f,1f,1f);
Flowerparticles.particleSystem.Play();
toolparticles6.particleSystem.Play();
}
/// <summary>
/// Leaves the scene. The values stored on GameManager.Instance are the only choices this class
/// records outside its own scene objects.
/// </summary>
void NextbuttonAction(){
// Loads the scene at build index 1 by position in the build settings, so reordering scenes there
// changes where this goes.
Application.LoadLevel(1);
}
}
