/*
 * Drags a sprite with the mouse and, depending on the loaded scene's build index (2, 4 or 9) and
 * the dragged object's name, runs that object's pickup, in-target and release effects. Unity calls
 * OnMouseDown once, OnMouseDrag every frame the button stays held, then OnMouseUp. The grab offset
 * worked out on press is reused by every drag frame, and the static setPosOnUP saved on press is
 * where release puts the object back. Drag frames test the object's new position against a named
 * target's renderer bounds and, when inside, change sprite alpha, toggle objects, set
 * GameManager.Instance flags and call methods on Spa_Scene, Dressup_scene or PuzzlesScenes.
 * Several spa successes destroy a DDrag, which ends the mouse callbacks on the object that carried
 * it, and each handler ends by raising its matching event.
 */
using UnityEngine;
using System;

// if  parent game object contain this component then target game object will require box collider
[RequireComponent(typeof(BoxCollider))]
public class DDrag : MonoBehaviour
{
    /// <summary>
    /// Its z is the depth passed to Camera.main.ScreenToWorldPoint both on press and on every drag
    /// frame. Both conversions therefore use the same depth, so the offset taken on press still
    /// lines up with the points computed while dragging.
    /// </summary>
    private Vector3 screenPoint;
    /// <summary>
    /// Object position minus the pointer's world point at press. Each drag frame adds it back so
    /// the object keeps the spot where it was grabbed instead of jumping its pivot under the
    /// cursor. Example: object at (2, 1) and pointer at (1.5, 0.8) give (0.5, 0.2); with the
    /// pointer later at (0, 0), the object is placed at (0.5, 0.2).
    /// </summary>
    private Vector3 offset;

    /// <summary>
    /// Static, so every DDrag shares one value. Each press overwrites it with the grabbed object's
    /// position, and OnMouseUp moves the object back there. As a Vector2 it keeps only x and y, and
    /// writing it back into a position sets z to 0.
    /// </summary>
    public static Vector2 setPosOnUP;

    //events
    public event Action ActionDownEvent;
    /// <summary>
    /// Raised at the end of every OnMouseDrag call, after that frame's scene checks, so a
    /// subscriber runs once per frame while the button is held, whether or not a target was
    /// reached.
    /// </summary>
    public event Action ActionMoveEvent;
    /// <summary>
    /// Raised last in OnMouseUp, after the object has been moved back and its resting scale and
    /// colour restored, so subscribers see the reset state.
    /// </summary>
    public event Action ActionUpEvent;

    /// <summary>
    /// Unity sends this when the button is pressed over this object's collider, which is why a
    /// BoxCollider is required. The grab offset and the return position are recorded first, then
    /// the named tool's pickup look is applied for the current scene, and ActionDownEvent is raised
    /// last.
    /// </summary>
    void OnMouseDown()
    {

    // Converts the pointer to world space at screenPoint.z and stores how far the object sits from
    // that point. OnMouseDrag adds this offset back on every frame.
    offset = gameObject.transform.position - Camera.main.ScreenToWorldPoint(new Vector3 (Input.mousePosition.x, Input.mousePosition.y, screenPoint.z));
        // Saved before any visual change, so release returns the object to where this press began
        // however far it is dragged.
        setPosOnUP = gameObject.transform.position;
        // Application.loadedLevel is the build index of the current scene, and only index 2 runs
        // these Spa_Scene pickup effects. The name tests below are separate ifs rather than
        // else-ifs, but a given object matches at most one of them. Every spa tool and every dress
        // plays PickingSound on pickup.
        if (Application.loadedLevel == 2)
        {
            // drag and drop functioning..

            // Drag shower
            if (gameObject.transform.name == "Shower")
            {
                // Shows the shower at full scale while it is held; OnMouseUp shrinks it back to
                // 0.7. Setting Arrow1's alpha to 1 shows the hint sprite for as long as the tool
                // is carried.
                Spa_Scene.Shower.transform.localScale = new Vector3(1f, 1f, 1f);
                Spa_Scene.Arrow1.GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 1f);
                // Stops any iTween running on the shower, so a tween does not overwrite the scale
                // set above or the positions written each drag frame.
                iTween.Stop(Spa_Scene.Shower);
                // Starts the spray particles and the drop sound on pickup. Both are stopped on
                // release, and also when the wetting or rinsing phase in OnMouseDrag completes.
                GameObject.Find("Showerparticles").particleSystem.Play();
                Spa_Scene.dropsound.audio.Play();
                GameObject.Find("PickingSound").audio.Play();
            }
            //towel
            if (gameObject.transform.name == "Towel")
            {
                // The towel gets the same full-scale-while-held treatment, with Arrow1 shown, and
                // goes back to 0.7 on release.
                Spa_Scene.Towel.transform.localScale = new Vector3(1f, 1f, 1f);
                Spa_Scene.Arrow1.GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 1f);
                iTween.Stop(Spa_Scene.Towel);
                // Towelsound starts on pickup and is stopped either on release or when the towel
                // finishes drying in OnMouseDrag.
                GameObject.Find("Towelsound").audio.Play();
                GameObject.Find("PickingSound").audio.Play();
            }

            //sunnyplass
            if (gameObject.transform.name == "Sunnyplass")
            {
                // Sunnyplass is held at scale 1 and also goes back to scale 1 on release, so its
                // size does not change between held and resting.
                Spa_Scene.Sunnyplass.transform.localScale = new Vector3(1f, 1f, 1f);
                Spa_Scene.Arrow1.GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 1f);
                iTween.Stop(Spa_Scene.Sunnyplass);
                GameObject.Find("PickingSound").audio.Play();
            }
            //Teuser
            if (gameObject.transform.name == "Teuser")
            {
                // Hides both closed-eye overlays by setting alpha 0, for as long as this tool is
                // held. Teuser, Pimpleremover, Cocumber and Cocumber1 all do this on pickup, but
                // only the Teuser and Pimpleremover release handlers set the overlays back to
                // alpha 1.
                GameObject.Find("Closeeyes1").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 0);
                GameObject.Find("Closeeyes11").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 0);

                // Scale 0 hides Lips without deactivating it. GameObject.Find only returns active
                // objects, so keeping Lips active lets the release handler find it by name again.
                GameObject.Find("Lips").transform.localScale = new Vector3(0, 0, 0);
                // Expression is the face shown while a face tool is held; release sets it back to
                // scale 0 for Teuser and Pimpleremover.
                GameObject.Find("Expression").transform.localScale = new Vector3(1.1f, 1.1f, 1.1f);

                // Shows Teuser at scale 1 while held; release sets it back to 0.7.
                Spa_Scene.Teuser.transform.localScale = new Vector3(1f, 1f, 1f);
                Spa_Scene.Arrow1.GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 1f);
                // Stopping the Teuser tween keeps it from moving the tool while the drag sets its
                // position every frame.
                iTween.Stop(Spa_Scene.Teuser);
                GameObject.Find("PickingSound").audio.Play();
            }
            //Pimple remover
            if (gameObject.transform.name == "Pimpleremover")
            {

                // Unlike the other spa tools, this pickup leaves Arrow1 untouched. Instead it
                // grows Indicaticon to 1.1 over one second with a linear, non-looping tween, and
                // OnMouseUp tweens it back to 0. OnMouseDrag has no Pimpleremover branch, so
                // during a drag this tool only follows the pointer.
                Spa_Scene.Pimpleremover.transform.localScale = new Vector3(1f, 1f, 1f);
                iTween.ScaleTo(GameObject.Find("Indicaticon"), iTween.Hash("x", 1.1f, "y", 1.1f, "time", 1f, "easetype", iTween.EaseType.linear, "looptype", iTween.LoopType.none));
                // Stops any tween on the tool before the drag starts writing its position.
                iTween.Stop(Spa_Scene.Pimpleremover);
                GameObject.Find("Closeeyes1").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 0);
                GameObject.Find("Closeeyes11").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 0);

                GameObject.Find("Lips").transform.localScale = new Vector3(0, 0, 0);
                GameObject.Find("Expression").transform.localScale = new Vector3(1.1f, 1.1f, 1.1f);
                GameObject.Find("PickingSound").audio.Play();
            }

            //cocumber
            if (gameObject.transform.name == "Cocumber")
            {

                // Cocumber uses Arrow1, while Cocumber1 uses Arrow2, so each slice has its own
                // hint.
                Spa_Scene.Cocumber.transform.localScale = new Vector3(1f, 1f, 1f);
                Spa_Scene.Arrow1.GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 1f);
                // Raises the slice's SortingOrder to 77 while it is carried; a successful
                // placement in OnMouseDrag sets it to 44.
                Spa_Scene.Cocumber.GetComponent<tk2dSprite>().SortingOrder = 77;
                iTween.Stop(Spa_Scene.Cocumber);
                GameObject.Find("Closeeyes1").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 0);
                GameObject.Find("Closeeyes11").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 0);

                GameObject.Find("Lips").transform.localScale = new Vector3(0, 0, 0);
                GameObject.Find("Expression").transform.localScale = new Vector3(1.1f, 1.1f, 1.1f);
                GameObject.Find("PickingSound").audio.Play();
            }
            //cocumber1
            if (gameObject.transform.name == "Cocumber1")
            {

                // Same pickup as Cocumber, but with Arrow2 and the Cocumber1 object, which pairs
                // with the Rect2 target used in OnMouseDrag.
                Spa_Scene.Cocumber1.transform.localScale = new Vector3(1f, 1f, 1f);
                Spa_Scene.Arrow2.GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 1f);
                // 77 while carried, replaced by 44 once placed, as with the first slice.
                Spa_Scene.Cocumber1.GetComponent<tk2dSprite>().SortingOrder = 77;
                GameObject.Find("Closeeyes1").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 0);
                GameObject.Find("Closeeyes11").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 0);

                GameObject.Find("Lips").transform.localScale = new Vector3(0, 0, 0);
                GameObject.Find("Expression").transform.localScale = new Vector3(1.1f, 1.1f, 1.1f);
                // Here the tween is stopped after the face changes rather than before; there is no
                // dependency between these steps.
                iTween.Stop(Spa_Scene.Cocumber1);
                GameObject.Find("PickingSound").audio.Play();
            }
            // Masker's pickup only rescales the tool, stops its tween and plays the pickup sound;
            // it shows no arrow and makes no face change.
            if (gameObject.transform.name == "Masker")
            {
                // Full scale while held; release sets it to 0.8.
                Spa_Scene.Masker.transform.localScale = new Vector3(1f, 1f, 1f);
                iTween.Stop(Spa_Scene.Masker);
                GameObject.Find("PickingSound").audio.Play();
            }
        }

       // Dressup scene
        if (Application.loadedLevel == 4)
        {
            // Dress-up scene. Each dress is scaled to 0.5 while held, which is double the 0.25 it
            // gets on release, and starts one of four particle systems. Dress n and dress n+4
            // share a system; for example dress1 and dress5 both use toolparticles6.
            if (gameObject.transform.name == "dress1")
            {
                // toolparticles6 is shared with dress5.
                Dressup_scene.toolparticles6.particleSystem.Play();
                // Reaches the dress by name rather than through gameObject. That finds this object
                // only if no other active object has the same name, because Find returns the first
                // match.
                GameObject.Find("dress1").transform.localScale = new Vector3(0.50f,0.50f,0.50f);
                // Stops any tween on the dress so it does not fight the drag position.
                iTween.Stop(GameObject.Find("dress1"));
                GameObject.Find("PickingSound").audio.Play();
            }
            if (gameObject.transform.name == "dress2")
            {
                // toolparticles61 is shared with dress6.
                Dressup_scene.toolparticles61.particleSystem.Play();
                GameObject.Find("dress2").transform.localScale = new Vector3(0.50f, 0.50f, 0.50f);
                iTween.Stop(GameObject.Find("dress2"));
                GameObject.Find("PickingSound").audio.Play();
            }

            if (gameObject.transform.name == "dress3")
            {
                // toolparticles62 is shared with dress7.
                Dressup_scene.toolparticles62.particleSystem.Play();
                GameObject.Find("dress3").transform.localScale = new Vector3(0.50f, 0.50f, 0.50f);
                iTween.Stop(GameObject.Find("dress3"));
                GameObject.Find("PickingSound").audio.Play();
            }

            if (gameObject.transform.name == "dress4")
            {
                // toolparticles63 is shared with dress8.
                Dressup_scene.toolparticles63.particleSystem.Play();
                GameObject.Find("dress4").transform.localScale = new Vector3(0.50f, 0.50f, 0.50f);
                iTween.Stop(GameObject.Find("dress4"));
                GameObject.Find("PickingSound").audio.Play();
            }

            if (gameObject.transform.name == "dress5")
            {
                // Same particle system as dress1, so the effect is identical for both dresses.
                Dressup_scene.toolparticles6.particleSystem.Play();
                GameObject.Find("dress5").transform.localScale = new Vector3(0.50f, 0.50f, 0.50f);
                iTween.Stop(GameObject.Find("dress5"));
                GameObject.Find("PickingSound").audio.Play();
            }
            if (gameObject.transform.name == "dress6")
            {
                // Same particle system as dress2.
                Dressup_scene.toolparticles61.particleSystem.Play();
                GameObject.Find("dress6").transform.localScale = new Vector3(0.50f, 0.50f, 0.50f);
                iTween.Stop(GameObject.Find("dress6"));
                GameObject.Find("PickingSound").audio.Play();
            }

            if (gameObject.transform.name == "dress7")
            {
                // Same particle system as dress3.
                Dressup_scene.toolparticles62.particleSystem.Play();
                GameObject.Find("dress7").transform.localScale = new Vector3(0.50f, 0.50f, 0.50f);
                iTween.Stop(GameObject.Find("dress7"));
                GameObject.Find("PickingSound").audio.Play();
            }

            if (gameObject.transform.name == "dress8")
            {
                // Same particle system as dress4.
                Dressup_scene.toolparticles63.particleSystem.Play();
                GameObject.Find("dress8").transform.localScale = new Vector3(0.50f, 0.50f, 0.50f);
                iTween.Stop(GameObject.Find("dress8"));
                GameObject.Find("PickingSound").audio.Play();
            }
        }
        // An event with no subscribers is null in C#, and invoking it would throw, so the null
        // check guards the call.
        if(ActionDownEvent != null)
        {
            ActionDownEvent();
        }
    }

    /// <summary>
    /// Unity calls this every frame the button stays held after a press on this collider. The
    /// object is moved first, and then the current scene's target tests run against that new
    /// position, so a single frame can both move the object and apply progress. ActionMoveEvent is
    /// raised at the end.
    /// </summary>
    void OnMouseDrag()
    {
        // Uses the same depth as OnMouseDown, so adding offset reproduces the grab relationship.
        Vector3 pos = new Vector3(Input.mousePosition.x, Input.mousePosition.y, screenPoint.z);

        // curPosition is where the object's pivot goes, not where the pointer is. Every target
        // test below therefore checks whether the object's pivot, not the cursor, lies inside the
        // target.
        Vector3 curPosition = Camera.main.ScreenToWorldPoint(pos) + offset;

        // Blancket
        if (gameObject.transform.name == "Blanket")
        {
            // The blanket slides only vertically: x is fixed to a constant and only the drag y is
            // used. Writing a Vector2 here also sets z to 0.
            GameObject.Find("Blanket").transform.position = new Vector2(0.08428345f, curPosition.y);

        }
        else
        {
            // Every other object follows the pointer fully, keeping the grab offset.
            gameObject.transform.position = curPosition;
        }
        // Spa scene. Each target test compares curPosition with a target's world-space renderer
        // bounds using strict inequalities, so a pivot exactly on an edge counts as outside.
        // Example with Rect spanning x -1 to 1 and y -2 to 2: (0.5, 1) is inside and (1, 0) is
        // not.
        if (Application.loadedLevel == 2)
        {
            if (gameObject.transform.name == "Shower")
            {
                // The nested ifs form one rectangle test. The shower has two phases, gated by
                // GameManager flags: while check12 is false it raises Waterlayer's alpha, and
                // while check13 is true it lowers Mask's alpha. Both blocks are tested in the same
                // frame.
                if (curPosition.x > GameObject.Find("Rect").renderer.bounds.min.x)
                    if (curPosition.x < GameObject.Find("Rect").renderer.bounds.max.x)
                        if (curPosition.y > GameObject.Find("Rect").renderer.bounds.min.y)
                            if (curPosition.y < GameObject.Find("Rect").renderer.bounds.max.y)
                                if (GameManager.Instance.check12 == false)
                                {
                                    // Each frame inside Rect adds 0.005 alpha, so going from 0 to
                                    // 1 takes about 200 drag frames. The progress is kept in the
                                    // sprite's own alpha, so moving out of Rect or releasing
                                    // pauses it without losing it.
                                    if (GameObject.Find("Waterlayer").transform.GetComponent<tk2dSprite>().color.a < 1f)
                                    {
                                        // Rebuilds the whole colour as white with the new alpha,
                                        // so any tint on Waterlayer is replaced.
                                        GameObject.Find("Waterlayer").transform.GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, GameObject.Find("Waterlayer").transform.GetComponent<tk2dSprite>().color.a + 0.005f);
                                        // The isPlaying check keeps the particles from being told
                                        // to Play again on every frame while they are already
                                        // running.
                                        if (!GameObject.Find("Dropsparticles").particleSystem.isPlaying)
                                        {
                                            GameObject.Find("Dropsparticles").particleSystem.Play();
                                        }
                                        // Hides the arrow as soon as wetting starts.
                                        Spa_Scene.Arrow1.GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 0);
                                    }
                                    else if (GameObject.Find("Waterlayer").transform.GetComponent<tk2dSprite>().color.a >= 0.9f)
                                    {
                                        // Reached once alpha is no longer below 1, that is when it
                                        // is at or above 1. The alpha is then pinned to exactly 1
                                        // before the phase is finished.
                                        GameObject.Find("Waterlayer").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 1f);
                                        // Destroy takes effect at the end of the frame, so the
                                        // rest of this OnMouseDrag still runs. After that, the
                                        // object that carried this component gets no more DDrag
                                        // callbacks, which means no return to setPosOnUP and no
                                        // release rescale.
                                        Destroy(Spa_Scene.Shower.GetComponent<DDrag>());
                                        GameObject.Find("Dropsparticles").particleSystem.Stop();
                                        GameObject.Find("Showerparticles").particleSystem.Stop();
                                        Spa_Scene.dropsound.audio.Stop();
                                        // Setting check12 to true closes the wetting block, so
                                        // later frames and later drags skip it. Shower12 on the
                                        // scene object takes the next step.
                                        GameManager.Instance.check12 = true;
                                        GameObject.Find("Spa_Scene").GetComponent<Spa_Scene>().Shower12();
                                    }
                                }

                if (curPosition.x > GameObject.Find("Rect").renderer.bounds.min.x)
                    if (curPosition.x < GameObject.Find("Rect").renderer.bounds.max.x)
                        if (curPosition.y > GameObject.Find("Rect").renderer.bounds.min.y)
                            if (curPosition.y < GameObject.Find("Rect").renderer.bounds.max.y)
                                if (GameManager.Instance.check13 == true)
                                {
                                    // Rinse phase: each frame inside Rect takes 0.005 off Mask's
                                    // alpha. Starting from 1, it takes about 180 frames to reach
                                    // 0.1, and at that point the else branch clears the alpha to
                                    // 0.
                                    if (GameObject.Find("Mask").transform.GetComponent<tk2dSprite>().color.a > 0.1f)
                                    {
                                        // Keeps the colour white and changes only the alpha.
                                        GameObject.Find("Mask").transform.GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, GameObject.Find("Mask").transform.GetComponent<tk2dSprite>().color.a - 0.005f);
                                        if (!GameObject.Find("Dropsparticles").particleSystem.isPlaying)
                                        {
                                            GameObject.Find("Dropsparticles").particleSystem.Play();
                                        }
                                        Spa_Scene.Arrow1.GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 0);
                                    }
                                    else if (GameObject.Find("Mask").transform.GetComponent<tk2dSprite>().color.a <= 0.1f)
                                    {
                                        // Snaps Mask to fully transparent instead of leaving the
                                        // last value, which is at or below 0.1.
                                        GameObject.Find("Mask").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 0);
                                        Destroy(Spa_Scene.Shower.GetComponent<DDrag>());
                                        GameObject.Find("Dropsparticles").particleSystem.Stop();
                                        GameObject.Find("Showerparticles").particleSystem.Stop();
                                        Spa_Scene.dropsound.audio.Stop();
                                        // Resetting check13 to false stops this block from
                                        // matching again; Shower123 continues the sequence.
                                        GameManager.Instance.check13 = false;
                                        GameObject.Find("Spa_Scene").GetComponent<Spa_Scene>().Shower123();

                                    }
                                    }

            }
            // The towel dries both layers at 0.005 alpha per frame while inside Rect. It finishes
            // only when DustLayer's alpha is 0.1 or less and Waterlayer's is 0.2 or less. Example:
            // if both start at 1, they fall together for about 180 frames, and then DustLayer is
            // set to 0.2 and Waterlayer to 0.
            if (gameObject.transform.name == "Towel")
            {
                if (curPosition.x > GameObject.Find("Rect").renderer.bounds.min.x)
                    if (curPosition.x < GameObject.Find("Rect").renderer.bounds.max.x)
                        if (curPosition.y > GameObject.Find("Rect").renderer.bounds.min.y)
                            if (curPosition.y < GameObject.Find("Rect").renderer.bounds.max.y)
                                {
                                    // The Waterlayer step runs on its own each frame, independent
                                    // of the DustLayer branch below.
                                    if (GameObject.Find("Waterlayer").transform.GetComponent<tk2dSprite>().color.a > 0.1f)
                                    {
                                        GameObject.Find("Waterlayer").transform.GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, GameObject.Find("Waterlayer").transform.GetComponent<tk2dSprite>().color.a - 0.005f);
                                    }

                                    // If DustLayer is already at 0.1 or less but Waterlayer is
                                    // still above 0.2, neither branch below finishes, and only the
                                    // Waterlayer step above runs this frame.
                                    if (GameObject.Find("DustLayer").transform.GetComponent<tk2dSprite>().color.a > 0.1f)
                                    {
                                     GameObject.Find("DustLayer").transform.GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, GameObject.Find("DustLayer").transform.GetComponent<tk2dSprite>().color.a - 0.005f);
                                        Spa_Scene.Arrow1.GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 0);
                                    }
                                    else if (GameObject.Find("Waterlayer").transform.GetComponent<tk2dSprite>().color.a <= 0.2f)
                                    {
                                        // DustLayer ends at alpha 0.2 rather than 0, while
                                        // Waterlayer is cleared completely.
                                        GameObject.Find("DustLayer").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 0.2f);
                                        GameObject.Find("Waterlayer").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 0);
                                        // Removes the DDrag on the towel, so the towel stays where
                                        // it is and no further drag frames run for it.
                                        Destroy(Spa_Scene.Towel.GetComponent<DDrag>());
                                        GameObject.Find("Dropsparticles").particleSystem.Stop();
                                        GameObject.Find("Towelsound").audio.Stop();
                                        // Towel12 on the scene object continues the sequence after
                                        // the drying finishes.
                                        GameObject.Find("Spa_Scene").GetComponent<Spa_Scene>().Towel12();

                                    }
                                }

                 

            }
            // Succeeds on the first frame the tool's pivot is inside Rect, with no gradual
            // progress. The tool is hidden by scale 0, and Sunnyplass1 springs to a local x scale
            // of 1 over one second after a 0.3 second delay.
            if (gameObject.transform.name == "Sunnyplass")
            {
                if (curPosition.x > GameObject.Find("Rect").renderer.bounds.min.x)
                    if (curPosition.x < GameObject.Find("Rect").renderer.bounds.max.x)
                        if (curPosition.y > GameObject.Find("Rect").renderer.bounds.min.y)
                            if (curPosition.y < GameObject.Find("Rect").renderer.bounds.max.y)
                            {
                                iTween.Stop(Spa_Scene.Sunnyplass);
                                // Stops Arrow1's tween and then hides the arrow with alpha 0.
                                iTween.Stop(Spa_Scene.Arrow1);
                                Spa_Scene.Sunnyplass.transform.localScale = new Vector3(0f, 0f, 0f);
                                iTween.ScaleTo(Spa_Scene.Sunnyplass1, iTween.Hash("x", 1f, "time", 1f, "EaseType", iTween.EaseType.spring, "islocal", true, "delay", 0.3f));
                                GameObject.Find("Arrow1").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 0);
                                // With its DDrag gone, the hidden tool is never moved back by
                                // OnMouseUp. Sunnyplass12 continues the sequence.
                                Destroy(Spa_Scene.Sunnyplass.GetComponent<DDrag>());
                                GameObject.Find("Spa_Scene").GetComponent<Spa_Scene>().Sunnyplass12();
                            }
            }

            // There are two placement cases. While check3 is false, the tool snaps to one fixed
            // local position and Teuser12 runs. While check4 is true, it snaps to a position 1
            // unit further left in x and Teuser123 runs. The snap uses localPosition, so it is
            // relative to the tool's parent.
            if (gameObject.transform.name == "Teuser")
            {
                if (curPosition.x > GameObject.Find("Rect").renderer.bounds.min.x)
                    if (curPosition.x < GameObject.Find("Rect").renderer.bounds.max.x)
                        if (curPosition.y > GameObject.Find("Rect").renderer.bounds.min.y)
                            if (curPosition.y < GameObject.Find("Rect").renderer.bounds.max.y)
                                if (GameManager.Instance.check3 == false)
                                {
                                    iTween.Stop(Spa_Scene.Teuser);
                                    iTween.Stop(Spa_Scene.Arrow1);
                                    // Writing a Vector2 to localPosition also sets the local z to
                                    // 0.
                                    Spa_Scene.Teuser.transform.localPosition = new Vector2(-0.7628174f, 1.0563551f);
                                    GameObject.Find("Arrow1").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 0);
                                    Destroy(Spa_Scene.Teuser.GetComponent<DDrag>());
                                    // Setting check3 to true keeps the first case from firing on
                                    // later frames or drags.
                                    GameManager.Instance.check3 = true;
                                    GameObject.Find("Spa_Scene").GetComponent<Spa_Scene>().Teuser12();

                                }
                // This case is gated by check4 rather than check3, so which placement applies
                // depends on the GameManager flags at the moment of the drop.
                if (curPosition.x > GameObject.Find("Rect").renderer.bounds.min.x)
                    if (curPosition.x < GameObject.Find("Rect").renderer.bounds.max.x)
                        if (curPosition.y > GameObject.Find("Rect").renderer.bounds.min.y)
                            if (curPosition.y < GameObject.Find("Rect").renderer.bounds.max.y)
                                if (GameManager.Instance.check4 == true)
                                {
                                    iTween.Stop(Spa_Scene.Teuser);
                                    iTween.Stop(Spa_Scene.Arrow1);
                                    Spa_Scene.Teuser.transform.localPosition = new Vector2(-1.7628174f, 1.0563551f);
                                    GameObject.Find("Arrow1").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 0);
                                    Destroy(Spa_Scene.Teuser.GetComponent<DDrag>());
                                    GameManager.Instance.check4 = true;
                                    GameObject.Find("Spa_Scene").GetComponent<Spa_Scene>().Teuser123();

                                }
            }
            // Cocumber uses Rect1 as its target, not the Rect used by most spa tools. On entry it
            // straightens its rotation, springs over one second to a fixed local position after a
            // 0.3 second delay, and has its sorting order lowered to 44.
            if (gameObject.transform.name == "Cocumber")
            {
                if (curPosition.x > GameObject.Find("Rect1").renderer.bounds.min.x)
                    if (curPosition.x < GameObject.Find("Rect1").renderer.bounds.max.x)
                        if (curPosition.y > GameObject.Find("Rect1").renderer.bounds.min.y)
                            if (curPosition.y < GameObject.Find("Rect1").renderer.bounds.max.y)
                            {
                                iTween.Stop(Spa_Scene.Cocumber);
                                iTween.Stop(Spa_Scene.Arrow1);
                                Spa_Scene.Cocumber.transform.localRotation = Quaternion.Euler(0f, 0f, 0f);
                                // The MoveTo target is in local coordinates, because of the
                                // islocal flag.
                                iTween.MoveTo(Spa_Scene.Cocumber, iTween.Hash("x", -1.239993f, "y", -0.1398256f, "time", 1f, "EaseType", iTween.EaseType.spring, "islocal", true, "delay", 0.3f));
                                GameObject.Find("Arrow1").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 0);

                                Destroy(Spa_Scene.Cocumber.GetComponent<DDrag>());
                                // 44 replaces the 77 set at pickup.
                                Spa_Scene.Cocumber.GetComponent<tk2dSprite>().SortingOrder = 44;
                                GameObject.Find("Spa_Scene").GetComponent<Spa_Scene>().Cocumber12();
                            }
            }
            // Same sequence as Cocumber, but with Rect2 as the target, Arrow2, its own local
            // target position and Cocumber123.
            if (gameObject.transform.name == "Cocumber1")
            {
                if (curPosition.x > GameObject.Find("Rect2").renderer.bounds.min.x)
                    if (curPosition.x < GameObject.Find("Rect2").renderer.bounds.max.x)
                        if (curPosition.y > GameObject.Find("Rect2").renderer.bounds.min.y)
                            if (curPosition.y < GameObject.Find("Rect2").renderer.bounds.max.y)
                            {
                                iTween.Stop(Spa_Scene.Cocumber1);
                                iTween.Stop(Spa_Scene.Arrow2);
                                Spa_Scene.Cocumber1.transform.localRotation = Quaternion.Euler(0f, 0f, 0f);
                                iTween.MoveTo(Spa_Scene.Cocumber1, iTween.Hash("x", -2.982903f, "y", -0.1009866f, "time", 1f, "EaseType", iTween.EaseType.spring, "islocal", true, "delay", 0.3f));
                                GameObject.Find("Arrow2").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 0);

                                Destroy(Spa_Scene.Cocumber1.GetComponent<DDrag>());
                                Spa_Scene.Cocumber1.GetComponent<tk2dSprite>().SortingOrder = 44;
                                GameObject.Find("Spa_Scene").GetComponent<Spa_Scene>().Cocumber123();
                            }
            }
            // The mask is applied by raising Mask's alpha 0.005 per frame while inside Rect, which
            // takes about 200 frames from 0. Once the alpha reaches 1, it is pinned there, the
            // Masker sprite is made transparent and its DDrag is removed before Masker12 runs.
            if (gameObject.transform.name == "Masker")
            {
                if (curPosition.x > GameObject.Find("Rect").renderer.bounds.min.x)
                    if (curPosition.x < GameObject.Find("Rect").renderer.bounds.max.x)
                        if (curPosition.y > GameObject.Find("Rect").renderer.bounds.min.y)
                            if (curPosition.y < GameObject.Find("Rect").renderer.bounds.max.y)
                            {

                                if (GameObject.Find("Mask").transform.GetComponent<tk2dSprite>().color.a < 1f)
                                {
                                    GameObject.Find("Mask").transform.GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, GameObject.Find("Mask").transform.GetComponent<tk2dSprite>().color.a + 0.005f);
                                }
                                else if (GameObject.Find("Mask").transform.GetComponent<tk2dSprite>().color.a >= 0.9f)
                                {
                                    GameObject.Find("Mask").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 1f);
                                    // Hides the Masker tool through its alpha rather than by
                                    // deactivating it.
                                    Spa_Scene.Masker.GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 0);
                                    Destroy(Spa_Scene.Masker.GetComponent<DDrag>());
                                    GameObject.Find("Spa_Scene").GetComponent<Spa_Scene>().Masker12();
                                }

                            }
            }
        }

        // Dress-up drops. A dress whose pivot is inside Rect hides its own sprite with alpha 0,
        // collapses Dresses to scale 0, leaves exactly one of Dressup_scene's d1 to d8 active and
        // calls its dressL method. This repeats on every frame the dress stays inside. No DDrag is
        // destroyed here, so OnMouseUp still returns the dress and sets its alpha back to 1.
        if (Application.loadedLevel == 4)
        {
            if (gameObject.transform.name == "dress1")
            {
                if (curPosition.x > GameObject.Find("Rect").renderer.bounds.min.x)
                    if (curPosition.x < GameObject.Find("Rect").renderer.bounds.max.x)
                        if (curPosition.y > GameObject.Find("Rect").renderer.bounds.min.y)
                            if (curPosition.y < GameObject.Find("Rect").renderer.bounds.max.y)
                            {
                                iTween.Stop(GameObject.Find("dress1"));
                                GameObject.Find("dress1").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 0);
                                // Hides Dresses by scale 0 while keeping it active, so later
                                // GameObject.Find calls for Dresses still find it.
                                GameObject.Find("Dresses").transform.localScale = new Vector3(0, 0, 0);

                                // After this block d1 is the only active outfit object.
                                Dressup_scene.d1.SetActive(true);
                                Dressup_scene.d2.SetActive(false);
                                Dressup_scene.d3.SetActive(false);
                                Dressup_scene.d4.SetActive(false);
                                Dressup_scene.d5.SetActive(false);
                                Dressup_scene.d6.SetActive(false);
                                Dressup_scene.d7.SetActive(false);
                                Dressup_scene.d8.SetActive(false);
                                // Called on every frame the dress is held inside Rect, not just
                                // once.
                                GameObject.Find("Dressup_scene").GetComponent<Dressup_scene>().dressL1();
                            }
            }

            if (gameObject.transform.name == "dress2")
            {
                if (curPosition.x > GameObject.Find("Rect").renderer.bounds.min.x)
                    if (curPosition.x < GameObject.Find("Rect").renderer.bounds.max.x)
                        if (curPosition.y > GameObject.Find("Rect").renderer.bounds.min.y)
                            if (curPosition.y < GameObject.Find("Rect").renderer.bounds.max.y)
                            {
                                iTween.Stop(GameObject.Find("dress2"));
                                GameObject.Find("dress2").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 0);

                                // dress2 leaves d2 active.
                                Dressup_scene.d1.SetActive(false);
                                Dressup_scene.d2.SetActive(true);
                                Dressup_scene.d3.SetActive(false);
                                Dressup_scene.d4.SetActive(false);
                                Dressup_scene.d5.SetActive(false);
                                Dressup_scene.d6.SetActive(false);
                                Dressup_scene.d7.SetActive(false);
                                Dressup_scene.d8.SetActive(false);
                                GameObject.Find("Dresses").transform.localScale = new Vector3(0, 0, 0);
                                GameObject.Find("Dressup_scene").GetComponent<Dressup_scene>().dressL2();
                            }
            }

            if (gameObject.transform.name == "dress3")
            {
                if (curPosition.x > GameObject.Find("Rect").renderer.bounds.min.x)
                    if (curPosition.x < GameObject.Find("Rect").renderer.bounds.max.x)
                        if (curPosition.y > GameObject.Find("Rect").renderer.bounds.min.y)
                            if (curPosition.y < GameObject.Find("Rect").renderer.bounds.max.y)
                            {
                                iTween.Stop(GameObject.Find("dress3"));
                                GameObject.Find("dress3").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 0);

                                // dress3 leaves d3 active.
                                Dressup_scene.d1.SetActive(false);
                                Dressup_scene.d2.SetActive(false);
                                Dressup_scene.d3.SetActive(true);
                                Dressup_scene.d4.SetActive(false);
                                Dressup_scene.d5.SetActive(false);
                                Dressup_scene.d6.SetActive(false);
                                Dressup_scene.d7.SetActive(false);
                                Dressup_scene.d8.SetActive(false);
                                GameObject.Find("Dresses").transform.localScale = new Vector3(0, 0, 0);
                                GameObject.Find("Dressup_scene").GetComponent<Dressup_scene>().dressL3();
                            }
            }
            if (gameObject.transform.name == "dress4")
            {
                if (curPosition.x > GameObject.Find("Rect").renderer.bounds.min.x)
                    if (curPosition.x < GameObject.Find("Rect").renderer.bounds.max.x)
                        if (curPosition.y > GameObject.Find("Rect").renderer.bounds.min.y)
                            if (curPosition.y < GameObject.Find("Rect").renderer.bounds.max.y)
                            {
                                iTween.Stop(GameObject.Find("dress4"));
                                GameObject.Find("dress4").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 0);

                                // For dress4, the other seven outfits are switched off first, and
                                // d4 is switched on last, after Dresses collapses.
                                Dressup_scene.d1.SetActive(false);
                                Dressup_scene.d2.SetActive(false);
                                Dressup_scene.d3.SetActive(false);
                                Dressup_scene.d5.SetActive(false);
                                Dressup_scene.d6.SetActive(false);
                                Dressup_scene.d7.SetActive(false);
                                Dressup_scene.d8.SetActive(false);
                                GameObject.Find("Dresses").transform.localScale = new Vector3(0, 0, 0);

                                Dressup_scene.d4.SetActive(true);
                                GameObject.Find("Dressup_scene").GetComponent<Dressup_scene>().dressL4();
                            }
            }

            if (gameObject.transform.name == "dress5")
            {
                if (curPosition.x > GameObject.Find("Rect").renderer.bounds.min.x)
                    if (curPosition.x < GameObject.Find("Rect").renderer.bounds.max.x)
                        if (curPosition.y > GameObject.Find("Rect").renderer.bounds.min.y)
                            if (curPosition.y < GameObject.Find("Rect").renderer.bounds.max.y)
                            {
                                iTween.Stop(GameObject.Find("dress5"));
                                GameObject.Find("dress5").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 0);

                                // dress5 leaves d7 active, not d5. d4 is switched off a second
                                // time at the end, and it stays off.
                                Dressup_scene.d1.SetActive(false);
                                Dressup_scene.d2.SetActive(false);
                                Dressup_scene.d3.SetActive(false);
                                Dressup_scene.d4.SetActive(false);
                                Dressup_scene.d5.SetActive(false);
                                Dressup_scene.d6.SetActive(false);
                                Dressup_scene.d7.SetActive(true);
                                Dressup_scene.d8.SetActive(false);
                                GameObject.Find("Dresses").transform.localScale = new Vector3(0, 0, 0);
                                Dressup_scene.d4.SetActive(false);
                                GameObject.Find("Dressup_scene").GetComponent<Dressup_scene>().dressL5();
                            }
            }

            if (gameObject.transform.name == "dress6")
            {
                if (curPosition.x > GameObject.Find("Rect").renderer.bounds.min.x)
                    if (curPosition.x < GameObject.Find("Rect").renderer.bounds.max.x)
                        if (curPosition.y > GameObject.Find("Rect").renderer.bounds.min.y)
                            if (curPosition.y < GameObject.Find("Rect").renderer.bounds.max.y)
                            {
                                iTween.Stop(GameObject.Find("dress6"));
                                GameObject.Find("dress6").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 0);

                                // dress6 leaves d8 active, and d4 stays off after the repeated
                                // call.
                                Dressup_scene.d1.SetActive(false);
                                Dressup_scene.d2.SetActive(false);
                                Dressup_scene.d3.SetActive(false);
                                Dressup_scene.d4.SetActive(false);
                                Dressup_scene.d5.SetActive(false);
                                Dressup_scene.d6.SetActive(false);
                                Dressup_scene.d7.SetActive(false);
                                Dressup_scene.d8.SetActive(true);
                                GameObject.Find("Dresses").transform.localScale = new Vector3(0, 0, 0);
                                Dressup_scene.d4.SetActive(false);

                                GameObject.Find("Dressup_scene").GetComponent<Dressup_scene>().dressL6();
                            }
            }

            if (gameObject.transform.name == "dress7")
            {
                if (curPosition.x > GameObject.Find("Rect").renderer.bounds.min.x)
                    if (curPosition.x < GameObject.Find("Rect").renderer.bounds.max.x)
                        if (curPosition.y > GameObject.Find("Rect").renderer.bounds.min.y)
                            if (curPosition.y < GameObject.Find("Rect").renderer.bounds.max.y)
                            {
                                iTween.Stop(GameObject.Find("dress7"));
                                GameObject.Find("dress7").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 0);

                                // dress7 leaves d5 active, and d4 stays off after the repeated
                                // call.
                                Dressup_scene.d1.SetActive(false);
                                Dressup_scene.d2.SetActive(false);
                                Dressup_scene.d3.SetActive(false);
                                Dressup_scene.d4.SetActive(false);
                                Dressup_scene.d5.SetActive(true);
                                Dressup_scene.d6.SetActive(false);
                                Dressup_scene.d7.SetActive(false);
                                Dressup_scene.d8.SetActive(false);
                                GameObject.Find("Dresses").transform.localScale = new Vector3(0, 0, 0);
                                Dressup_scene.d4.SetActive(false);
                                GameObject.Find("Dressup_scene").GetComponent<Dressup_scene>().dressL7();
                            }
            }

            if (gameObject.transform.name == "dress8")
            {
                if (curPosition.x > GameObject.Find("Rect").renderer.bounds.min.x)
                    if (curPosition.x < GameObject.Find("Rect").renderer.bounds.max.x)
                        if (curPosition.y > GameObject.Find("Rect").renderer.bounds.min.y)
                            if (curPosition.y < GameObject.Find("Rect").renderer.bounds.max.y)
                            {
                                iTween.Stop(GameObject.Find("dress8"));
                                GameObject.Find("dress8").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 0);

                                // dress8 leaves d6 active, and d4 stays off after the repeated
                                // call.
                                Dressup_scene.d1.SetActive(false);
                                Dressup_scene.d2.SetActive(false);
                                Dressup_scene.d4.SetActive(false);
                                Dressup_scene.d3.SetActive(false);
                                Dressup_scene.d5.SetActive(false);
                                Dressup_scene.d6.SetActive(true);
                                Dressup_scene.d7.SetActive(false);
                                Dressup_scene.d8.SetActive(false);
                                GameObject.Find("Dresses").transform.localScale = new Vector3(0, 0, 0);

                                Dressup_scene.d4.SetActive(false);

                                GameObject.Find("Dressup_scene").GetComponent<Dressup_scene>().dressL8();
                            }
            }
        }
        // Puzzle scene. Each piece has its own Correct slot, Test flag and check method, and these
        // are paired out of numeric order. Inside its slot, a piece becomes transparent and the
        // slot sprite becomes fully opaque, so the piece seems to snap into place. The piece keeps
        // its DDrag, so OnMouseUp still moves the now-invisible piece back to where it was picked
        // up.
        if (Application.loadedLevel == 9)
        {
            if (gameObject.transform.name == "Part1")
            {
                // Part1 is tested against Correct1 and pairs with Test1 and checkfunction.
                if (curPosition.x > GameObject.Find("Correct1").renderer.bounds.min.x)
                    if (curPosition.x < GameObject.Find("Correct1").renderer.bounds.max.x)
                        if (curPosition.y > GameObject.Find("Correct1").renderer.bounds.min.y)
                            if (curPosition.y < GameObject.Find("Correct1").renderer.bounds.max.y)
                            {
                                PuzzlesScenes.Part1.GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 0);
                                GameObject.Find("Correct1").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 1f);
                                // Each piece sets its own Test flag. These run every frame while
                                // the piece is over the slot, so the checkfunction method is
                                // called repeatedly as well.
                                GameManager.Instance.Test1 = true;
                                // Plays goodsound only when it is not already playing, so holding
                                // the piece in its slot does not restart the sound every frame.
                                if(!GameObject.Find("goodsound").audio.isPlaying)
                                {
                                GameObject.Find("goodsound").audio.Play();
                                }
                                // Pasteparticle is shared by every piece; the isPlaying check
                                // stops it being restarted on each frame.
                                if(!PuzzlesScenes.Pasteparticle.particleSystem.isPlaying)
                                {
                                    PuzzlesScenes.Pasteparticle.particleSystem.Play();
                                }
                                GameObject.Find("PuzzlesScenes").GetComponent<PuzzlesScenes>().checkfunction();
                            }
            }

            // Part4 pairs with Correct4, Test2 and checkfunction1.
            if (gameObject.transform.name == "Part4")
            {
                if (curPosition.x > GameObject.Find("Correct4").renderer.bounds.min.x)
                    if (curPosition.x < GameObject.Find("Correct4").renderer.bounds.max.x)
                        if (curPosition.y > GameObject.Find("Correct4").renderer.bounds.min.y)
                            if (curPosition.y < GameObject.Find("Correct4").renderer.bounds.max.y)
                            {
                                PuzzlesScenes.Part4.GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 0);
                                GameObject.Find("Correct4").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 1f);
                                GameManager.Instance.Test2 = true;
                                if(!GameObject.Find("goodsound").audio.isPlaying)
                                {
                                GameObject.Find("goodsound").audio.Play();
                                }
                                if(!PuzzlesScenes.Pasteparticle.particleSystem.isPlaying)
                                {
                                    PuzzlesScenes.Pasteparticle.particleSystem.Play();
                                }
                                GameObject.Find("PuzzlesScenes").GetComponent<PuzzlesScenes>().checkfunction1();
                            }
            }
            // Part5 pairs with Correct5, Test3 and checkfunction2.
            if (gameObject.transform.name == "Part5")
            {
                if (curPosition.x > GameObject.Find("Correct5").renderer.bounds.min.x)
                    if (curPosition.x < GameObject.Find("Correct5").renderer.bounds.max.x)
                        if (curPosition.y > GameObject.Find("Correct5").renderer.bounds.min.y)
                            if (curPosition.y < GameObject.Find("Correct5").renderer.bounds.max.y)
                            {
                                PuzzlesScenes.Part5.GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 0);
                                GameObject.Find("Correct5").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 1f);
                                GameManager.Instance.Test3 = true;
                                if(!GameObject.Find("goodsound").audio.isPlaying)
                                {
                                GameObject.Find("goodsound").audio.Play();
                                }
                                if(!PuzzlesScenes.Pasteparticle.particleSystem.isPlaying)
                                {
                                    PuzzlesScenes.Pasteparticle.particleSystem.Play();
                                }
                                GameObject.Find("PuzzlesScenes").GetComponent<PuzzlesScenes>().checkfunction2();

                            }
            }
            // Part6 pairs with Correct6, Test4 and checkfunction3.
            if (gameObject.transform.name == "Part6")
            {
                if (curPosition.x > GameObject.Find("Correct6").renderer.bounds.min.x)
                    if (curPosition.x < GameObject.Find("Correct6").renderer.bounds.max.x)
                        if (curPosition.y > GameObject.Find("Correct6").renderer.bounds.min.y)
                            if (curPosition.y < GameObject.Find("Correct6").renderer.bounds.max.y)
                            {
                                PuzzlesScenes.Part6.GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 0);
                                GameObject.Find("Correct6").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 1f);
                                GameManager.Instance.Test4 = true;
                                if(!GameObject.Find("goodsound").audio.isPlaying)
                                {
                                GameObject.Find("goodsound").audio.Play();
                                }
                                if(!PuzzlesScenes.Pasteparticle.particleSystem.isPlaying)
                                {
                                    PuzzlesScenes.Pasteparticle.particleSystem.Play();
                                }
                                GameObject.Find("PuzzlesScenes").GetComponent<PuzzlesScenes>().checkfunction3();
                            }
            }
            // Part7 pairs with Correct7, Test5 and checkfunction4.
            if (gameObject.transform.name == "Part7")
            {
                if (curPosition.x > GameObject.Find("Correct7").renderer.bounds.min.x)
                    if (curPosition.x < GameObject.Find("Correct7").renderer.bounds.max.x)
                        if (curPosition.y > GameObject.Find("Correct7").renderer.bounds.min.y)
                            if (curPosition.y < GameObject.Find("Correct7").renderer.bounds.max.y)
                            {
                                PuzzlesScenes.Part7.GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 0);
                                GameObject.Find("Correct7").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 1f);
                                GameManager.Instance.Test5 = true;
                                if(!GameObject.Find("goodsound").audio.isPlaying)
                                {
                                GameObject.Find("goodsound").audio.Play();
                                }
                                if(!PuzzlesScenes.Pasteparticle.particleSystem.isPlaying)
                                {
                                    PuzzlesScenes.Pasteparticle.particleSystem.Play();
                                }
                                GameObject.Find("PuzzlesScenes").GetComponent<PuzzlesScenes>().checkfunction4();
                            }
            }
            // Part8 pairs with Correct13, Test6 and checkfunction5, so slot numbers do not follow
            // piece numbers from here on.
            if (gameObject.transform.name == "Part8")
            {
                if (curPosition.x > GameObject.Find("Correct13").renderer.bounds.min.x)
                    if (curPosition.x < GameObject.Find("Correct13").renderer.bounds.max.x)
                        if (curPosition.y > GameObject.Find("Correct13").renderer.bounds.min.y)
                            if (curPosition.y < GameObject.Find("Correct13").renderer.bounds.max.y)
                            {
                                PuzzlesScenes.Part8.GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 0);
                                GameObject.Find("Correct13").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 1f);
                                GameManager.Instance.Test6 = true;
                                if(!GameObject.Find("goodsound").audio.isPlaying)
                                {
                                GameObject.Find("goodsound").audio.Play();
                                }
                                if(!PuzzlesScenes.Pasteparticle.particleSystem.isPlaying)
                                {
                                    PuzzlesScenes.Pasteparticle.particleSystem.Play();
                                }
                                GameObject.Find("PuzzlesScenes").GetComponent<PuzzlesScenes>().checkfunction5();
                            }
            }
            // Part9 pairs with Correct14, Test7 and checkfunction6.
            if (gameObject.transform.name == "Part9")
            {
                if (curPosition.x > GameObject.Find("Correct14").renderer.bounds.min.x)
                    if (curPosition.x < GameObject.Find("Correct14").renderer.bounds.max.x)
                        if (curPosition.y > GameObject.Find("Correct14").renderer.bounds.min.y)
                            if (curPosition.y < GameObject.Find("Correct14").renderer.bounds.max.y)
                            {
                                PuzzlesScenes.Part9.GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 0);
                                GameObject.Find("Correct14").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 1f);
                                GameManager.Instance.Test7 = true;
                                if(!GameObject.Find("goodsound").audio.isPlaying)
                                {
                                GameObject.Find("goodsound").audio.Play();
                                }
                                if(!PuzzlesScenes.Pasteparticle.particleSystem.isPlaying)
                                {
                                    PuzzlesScenes.Pasteparticle.particleSystem.Play();
                                }
                                GameObject.Find("PuzzlesScenes").GetComponent<PuzzlesScenes>().checkfunction6();
                            }
            }
            // Part10 pairs with Correct15, Test8 and checkfunction7.
            if (gameObject.transform.name == "Part10")
            {
                if (curPosition.x > GameObject.Find("Correct15").renderer.bounds.min.x)
                    if (curPosition.x < GameObject.Find("Correct15").renderer.bounds.max.x)
                        if (curPosition.y > GameObject.Find("Correct15").renderer.bounds.min.y)
                            if (curPosition.y < GameObject.Find("Correct15").renderer.bounds.max.y)
                            {
                                PuzzlesScenes.Part10.GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 0);
                                GameObject.Find("Correct15").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 1f);
                                GameManager.Instance.Test8 = true;
                                if(!GameObject.Find("goodsound").audio.isPlaying)
                                {
                                GameObject.Find("goodsound").audio.Play();
                                }
                                if(!PuzzlesScenes.Pasteparticle.particleSystem.isPlaying)
                                {
                                    PuzzlesScenes.Pasteparticle.particleSystem.Play();
                                }
                                GameObject.Find("PuzzlesScenes").GetComponent<PuzzlesScenes>().checkfunction7();
                            }
            }
            // Part11 pairs with Correct11, Test9 and checkfunction8.
            if (gameObject.transform.name == "Part11")
            {
                if (curPosition.x > GameObject.Find("Correct11").renderer.bounds.min.x)
                    if (curPosition.x < GameObject.Find("Correct11").renderer.bounds.max.x)
                        if (curPosition.y > GameObject.Find("Correct11").renderer.bounds.min.y)
                            if (curPosition.y < GameObject.Find("Correct11").renderer.bounds.max.y)
                            {
                                PuzzlesScenes.Part11.GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 0);
                                GameObject.Find("Correct11").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 1f);
                                GameManager.Instance.Test9 = true;
                                if(!GameObject.Find("goodsound").audio.isPlaying)
                                {
                                GameObject.Find("goodsound").audio.Play();
                                }
                                if(!PuzzlesScenes.Pasteparticle.particleSystem.isPlaying)
                                {
                                    PuzzlesScenes.Pasteparticle.particleSystem.Play();
                                }
                                GameObject.Find("PuzzlesScenes").GetComponent<PuzzlesScenes>().checkfunction8();
                            }
            }
            // Part12 pairs with Correct10, Test10 and checkfunction9.
            if (gameObject.transform.name == "Part12")
            {
                if (curPosition.x > GameObject.Find("Correct10").renderer.bounds.min.x)
                    if (curPosition.x < GameObject.Find("Correct10").renderer.bounds.max.x)
                        if (curPosition.y > GameObject.Find("Correct10").renderer.bounds.min.y)
                            if (curPosition.y < GameObject.Find("Correct10").renderer.bounds.max.y)
                            {
                                PuzzlesScenes.Part12.GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 0);
                                GameObject.Find("Correct10").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 1f);
                                GameManager.Instance.Test10 = true;
                                if(!GameObject.Find("goodsound").audio.isPlaying)
                                {
                                GameObject.Find("goodsound").audio.Play();
                                }
                                if(!PuzzlesScenes.Pasteparticle.particleSystem.isPlaying)
                                {
                                    PuzzlesScenes.Pasteparticle.particleSystem.Play();
                                }
                                GameObject.Find("PuzzlesScenes").GetComponent<PuzzlesScenes>().checkfunction9();
                            }
            }
            // Part13 pairs with Correct9, Test11 and checkfunction10.
            if (gameObject.transform.name == "Part13")
            {
                if (curPosition.x > GameObject.Find("Correct9").renderer.bounds.min.x)
                    if (curPosition.x < GameObject.Find("Correct9").renderer.bounds.max.x)
                        if (curPosition.y > GameObject.Find("Correct9").renderer.bounds.min.y)
                            if (curPosition.y < GameObject.Find("Correct9").renderer.bounds.max.y)
                            {
                                PuzzlesScenes.Part13.GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 0);
                                GameObject.Find("Correct9").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 1f);
                                GameManager.Instance.Test11 = true;
                                if(!GameObject.Find("goodsound").audio.isPlaying)
                                {
                                GameObject.Find("goodsound").audio.Play();
                                }
                                if(!PuzzlesScenes.Pasteparticle.particleSystem.isPlaying)
                                {
                                    PuzzlesScenes.Pasteparticle.particleSystem.Play();
                                }
                                GameObject.Find("PuzzlesScenes").GetComponent<PuzzlesScenes>().checkfunction10();
                            }
            }
            // Part14 pairs with Correct8, Test12 and checkfunction11.
            if (gameObject.transform.name == "Part14")
            {
                if (curPosition.x > GameObject.Find("Correct8").renderer.bounds.min.x)
                    if (curPosition.x < GameObject.Find("Correct8").renderer.bounds.max.x)
                        if (curPosition.y > GameObject.Find("Correct8").renderer.bounds.min.y)
                            if (curPosition.y < GameObject.Find("Correct8").renderer.bounds.max.y)
                            {
                                PuzzlesScenes.Part14.GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 0);
                                GameObject.Find("Correct8").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 1f);
                                GameManager.Instance.Test12 = true;
                                if(!GameObject.Find("goodsound").audio.isPlaying)
                                {
                                GameObject.Find("goodsound").audio.Play();
                                }
                                if(!PuzzlesScenes.Pasteparticle.particleSystem.isPlaying)
                                {
                                    PuzzlesScenes.Pasteparticle.particleSystem.Play();
                                }
                                GameObject.Find("PuzzlesScenes").GetComponent<PuzzlesScenes>().checkfunction11();
                            }
            }

            // Part15 pairs with Correct12, Test13 and checkfunction12.
            if (gameObject.transform.name == "Part15")
            {
                if (curPosition.x > GameObject.Find("Correct12").renderer.bounds.min.x)
                    if (curPosition.x < GameObject.Find("Correct12").renderer.bounds.max.x)
                        if (curPosition.y > GameObject.Find("Correct12").renderer.bounds.min.y)
                            if (curPosition.y < GameObject.Find("Correct12").renderer.bounds.max.y)
                            {
                                PuzzlesScenes.Part15.GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 0);
                                GameObject.Find("Correct12").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 1f);
                                GameManager.Instance.Test13 = true;
                                if(!GameObject.Find("goodsound").audio.isPlaying)
                                {
                                GameObject.Find("goodsound").audio.Play();
                                }
                                if(!PuzzlesScenes.Pasteparticle.particleSystem.isPlaying)
                                {
                                    PuzzlesScenes.Pasteparticle.particleSystem.Play();
                                }
                                GameObject.Find("PuzzlesScenes").GetComponent<PuzzlesScenes>().checkfunction12();
                            }
            }
            // Part16 pairs with Correct16, Test14 and checkfunction13.
            if (gameObject.transform.name == "Part16")
            {
                if (curPosition.x > GameObject.Find("Correct16").renderer.bounds.min.x)
                    if (curPosition.x < GameObject.Find("Correct16").renderer.bounds.max.x)
                        if (curPosition.y > GameObject.Find("Correct16").renderer.bounds.min.y)
                            if (curPosition.y < GameObject.Find("Correct16").renderer.bounds.max.y)
                            {
                                PuzzlesScenes.Part16.GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 0);
                                GameObject.Find("Correct16").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 1f);
                                GameManager.Instance.Test14 = true;
                                if(!GameObject.Find("goodsound").audio.isPlaying)
                                {
                                GameObject.Find("goodsound").audio.Play();
                                }
                                if(!PuzzlesScenes.Pasteparticle.particleSystem.isPlaying)
                                {
                                    PuzzlesScenes.Pasteparticle.particleSystem.Play();
                                }
                                GameObject.Find("PuzzlesScenes").GetComponent<PuzzlesScenes>().checkfunction13();
                            }
            }

            // Part2 pairs with Correct2, Test15 and checkfunction14.
            if (gameObject.transform.name == "Part2")
            {
                if (curPosition.x > GameObject.Find("Correct2").renderer.bounds.min.x)
                    if (curPosition.x < GameObject.Find("Correct2").renderer.bounds.max.x)
                        if (curPosition.y > GameObject.Find("Correct2").renderer.bounds.min.y)
                            if (curPosition.y < GameObject.Find("Correct2").renderer.bounds.max.y)
                            {
                                PuzzlesScenes.Part2.GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 0);
                                GameObject.Find("Correct2").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 1f);
                                GameManager.Instance.Test15 = true;
                                if(!GameObject.Find("goodsound").audio.isPlaying)
                                {
                                GameObject.Find("goodsound").audio.Play();
                                }
                                if(!PuzzlesScenes.Pasteparticle.particleSystem.isPlaying)
                                {
                                    PuzzlesScenes.Pasteparticle.particleSystem.Play();
                                }
                                GameObject.Find("PuzzlesScenes").GetComponent<PuzzlesScenes>().checkfunction14();
                            }
            }
            // Part3 pairs with Correct3, Test16 and checkfunction15.
            if (gameObject.transform.name == "Part3")
            {
                if (curPosition.x > GameObject.Find("Correct3").renderer.bounds.min.x)
                    if (curPosition.x < GameObject.Find("Correct3").renderer.bounds.max.x)
                        if (curPosition.y > GameObject.Find("Correct3").renderer.bounds.min.y)
                            if (curPosition.y < GameObject.Find("Correct3").renderer.bounds.max.y)
                            {
                                PuzzlesScenes.Part3.GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 0);
                                GameObject.Find("Correct3").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 1f);
                                GameManager.Instance.Test16 = true;
                                if(!GameObject.Find("goodsound").audio.isPlaying)
                                {
                                GameObject.Find("goodsound").audio.Play();
                                }
                                if(!PuzzlesScenes.Pasteparticle.particleSystem.isPlaying)
                                {
                                    PuzzlesScenes.Pasteparticle.particleSystem.Play();
                                }
                                GameObject.Find("PuzzlesScenes").GetComponent<PuzzlesScenes>().checkfunction15();
                            }
            }
        }

    // Runs on every drag frame, including a frame in which a Destroy on a DDrag was just issued,
    // because Destroy only takes effect at the end of the frame.
    if (ActionMoveEvent != null)
    {
        ActionMoveEvent();

    }

}
/// <summary>
/// Unity calls this when the button is released after a press that began on this collider, even if
/// the pointer has moved off it by then. The object is moved back to setPosOnUP, each tool's
/// resting scale, look and sound are restored, and ActionUpEvent is raised.
/// </summary>
void OnMouseUp()
    {
        // An object named injection stays where it is released. Any other object goes back to
        // where this press began, with z set to 0 by the Vector2.
        if (gameObject.transform.name != "injection")
        {
            gameObject.transform.position = new Vector2(setPosOnUP.x, setPosOnUP.y);
        }
        // Spa release handlers. Each one undoes its tool's pickup scale and hides the arrow, and
        // most also add a ScaleBtnEffect or ScaleBtnEffect12 component.
        if (Application.loadedLevel == 2)
        {
            if (gameObject.transform.name == "Shower")
            {

                // The shower goes back to 0.7, its spray and drop sound stop and Arrow1 is hidden.
                // The ScaleBtnEffect here is added to Towel, not to the shower.
                Spa_Scene.Shower.transform.localScale = new Vector3(0.7f, 0.7f, 0.7f);
                Spa_Scene.Arrow1.GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 0);
                GameObject.Find("Showerparticles").particleSystem.Stop();
                Spa_Scene.dropsound.audio.Stop();
                Spa_Scene.Towel.AddComponent<ScaleBtnEffect>();
            }
            //towel
            if (gameObject.transform.name == "Towel")
            {
                // The towel goes back to 0.7, its sound stops and it gets a ScaleBtnEffect.
                Spa_Scene.Towel.transform.localScale = new Vector3(0.7f, 0.7f, 0.7f);
                Spa_Scene.Arrow1.GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 0);
                GameObject.Find("Towelsound").audio.Stop();
                Spa_Scene.Towel.AddComponent<ScaleBtnEffect>();
            }
            //sunnyplass
            if (gameObject.transform.name == "Sunnyplass")
            {
                // Sunnyplass returns to scale 1, the same scale it has while held.
                Spa_Scene.Sunnyplass.transform.localScale = new Vector3(1f, 1f, 1f);
                Spa_Scene.Arrow1.GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 0);
                Spa_Scene.Sunnyplass.AddComponent<ScaleBtnEffect>();
            }

            //Teuser
            if (gameObject.transform.name == "Teuser")
            {

                // Teuser goes back to 0.7. The closed-eye overlays are set to alpha 1, Lips to
                // scale 1 and Expression to scale 0, reversing its pickup.
                Spa_Scene.Teuser.transform.localScale = new Vector3(0.7f, 0.7f, 0.7f);
                Spa_Scene.Arrow1.GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 0);
                GameObject.Find("Closeeyes1").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 1f);
                GameObject.Find("Closeeyes11").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 1f);

                GameObject.Find("Lips").transform.localScale = new Vector3(1, 1, 1);
                GameObject.Find("Expression").transform.localScale = new Vector3(0, 0, 0);
                Spa_Scene.Teuser.AddComponent<ScaleBtnEffect12>();
            }
            //pimple remover
            if (gameObject.transform.name == "Pimpleremover")
            {
                // Pimpleremover goes back to 0.7, Indicaticon shrinks to 0 over one second, and
                // the face is set back the same way as for Teuser.
                Spa_Scene.Pimpleremover.transform.localScale = new Vector3(0.7f, 0.7f, 0.7f);
                iTween.ScaleTo(GameObject.Find("Indicaticon"), iTween.Hash("x", 0f, "y", 0f, "time", 1f, "easetype", iTween.EaseType.linear, "looptype", iTween.LoopType.none));
                GameObject.Find("Closeeyes1").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 1f);
                GameObject.Find("Closeeyes11").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 1f);

                GameObject.Find("Lips").transform.localScale = new Vector3(1, 1, 1);
                GameObject.Find("Expression").transform.localScale = new Vector3(0, 0, 0);
                Spa_Scene.Pimpleremover.AddComponent<ScaleBtnEffect12>();
            }
            //cocumber
            if (gameObject.transform.name == "Cocumber")
            {

                // Cocumber returns to scale 1, and its face changes from pickup are left in place.
                Spa_Scene.Cocumber.transform.localScale = new Vector3(1f, 1f, 1f);
                Spa_Scene.Arrow1.GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 0);
                Spa_Scene.Cocumber.AddComponent<ScaleBtnEffect12>();
            }
            //cocumber1
            if (gameObject.transform.name == "Cocumber1")
            {

                // Cocumber1 returns to scale 1 and hides Arrow2; its face changes are left in
                // place, as with Cocumber.
                Spa_Scene.Cocumber1.transform.localScale = new Vector3(1f, 1f, 1f);
                Spa_Scene.Arrow2.GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 0);
                Spa_Scene.Cocumber1.AddComponent<ScaleBtnEffect12>();
            }
            //masker

            if (gameObject.transform.name == "Masker")
            {
                // Masker rests at 0.8 scale and gets ScaleBtnEffect12.
                Spa_Scene.Masker.transform.localScale = new Vector3(0.8f, 0.8f, 0.8f);
                Spa_Scene.Masker.AddComponent<ScaleBtnEffect12>();
            }
        }

        //Dressup
        if (Application.loadedLevel == 4)
        {
            // Each dress goes back to 0.25 scale and full alpha. This also undoes the alpha 0 that
            // a drop inside Rect set on the dress sprite in OnMouseDrag.
            if (gameObject.transform.name == "dress1")
            {
                GameObject.Find("dress1").transform.localScale = new Vector3(0.25f, 0.25f, 0.25f);
                GameObject.Find("dress1").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 1f);
            }
            if (gameObject.transform.name == "dress2")
            {
                GameObject.Find("dress2").transform.localScale = new Vector3(0.25f, 0.25f, 0.25f);
                GameObject.Find("dress2").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 1f);
            }
            if (gameObject.transform.name == "dress3")
            {
                GameObject.Find("dress3").transform.localScale = new Vector3(0.25f, 0.25f, 0.25f);
                GameObject.Find("dress3").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 1f);
            }
            if (gameObject.transform.name == "dress4")
            {
                GameObject.Find("dress4").transform.localScale = new Vector3(0.25f, 0.25f, 0.25f);
                GameObject.Find("dress4").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 1f);
            }
            if (gameObject.transform.name == "dress5")
            {
                GameObject.Find("dress5").transform.localScale = new Vector3(0.25f, 0.25f, 0.25f);
                GameObject.Find("dress5").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 1f);
            }
            if (gameObject.transform.name == "dress6")
            {
                GameObject.Find("dress6").transform.localScale = new Vector3(0.25f, 0.25f, 0.25f);
                GameObject.Find("dress6").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 1f);
            }
            if (gameObject.transform.name == "dress7")
            {
                GameObject.Find("dress7").transform.localScale = new Vector3(0.25f, 0.25f, 0.25f);
                GameObject.Find("dress7").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 1f);
            }
            if (gameObject.transform.name == "dress8")
            {
                GameObject.Find("dress8").transform.localScale = new Vector3(0.25f, 0.25f, 0.25f);
                GameObject.Find("dress8").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 1f);
            }
        }


        // As with the other two events, the null check avoids invoking an event with no
        // subscribers.
        if (ActionUpEvent != null)
        {
            ActionUpEvent();

        }
    }

}
