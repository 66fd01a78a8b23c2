/*
 * Sets up a hair-selection screen where the player picks one of eight hair objects, while the face
 * and outfit chosen earlier are shown again. Awake looks up the d1–d8 objects by name and hides
 * them, along with all eight hair objects. Start re-applies earlier picks by reading counters on
 * GameManager.Instance: it swaps tk2d sprites by name and shows one d object. It also finds the
 * particle objects that the button handlers later play. The eight buttons sit in two pages of
 * four, and NextbuttonAction swaps pages with chained iTween moves, using
 * GameManager.Instance.bag_count as the page flag; each ButtonNAction shows hair n, stores n in
 * haircounter and slides the tick button in.
 */
using UnityEngine;

public class Hair_Scene : MonoBehaviour
{
    /// <summary>
    /// Haair1–Haair8 must be assigned in the Inspector, because Awake calls SetActive on every one
    /// of them and an unassigned field throws there. After any ButtonNAction, exactly one of them
    /// is active.
    /// </summary>
    public GameObject Haair1;
    public GameObject Haair2;
    public GameObject Haair3;
    public GameObject Haair4;
    public GameObject Haair5;
    public GameObject Haair6;
    public GameObject Haair7;
    public GameObject Haair8;
    
    
    public GameObject nextbtn;
    
    

    /// <summary>
    /// Static fields, filled by GameObject.Find in Start and played by the handlers. ButtonNAction
    /// plays toolparticles6 for n = 1 or 5, toolparticles61 for 2 or 6, toolparticles62 for 3 or 7,
    /// and toolparticles63 for 4 or 8. Being static, the references are shared by every instance
    /// and are overwritten each time a Hair_Scene starts.
    /// </summary>
    public static GameObject toolparticles6;
    public static GameObject toolparticles61;
    public static GameObject toolparticles62;
    public static GameObject toolparticles63;

    /// <summary>
    /// Played on every hair selection, whichever button was pressed.
    /// </summary>
    public static GameObject welcomeparticles;

    /// <summary>
    /// Every ButtonNAction moves Tickbtn to local (-4.271537, -2.698831). Repeated selections
    /// therefore send it to the same spot again.
    /// </summary>
    public GameObject Tickbtn;
    /// <summary>
    /// Shrunk to scale zero on the first selection. Nothing in this class restores its scale, so it
    /// stays hidden once any hair is chosen.
    /// </summary>
    public GameObject hair;
    
    /// <summary>
    /// Static references found by name in Awake. Start activates at most one of them, chosen by
    /// GameManager.Instance.dresscounter.
    /// </summary>
    public static GameObject d4;
    public static GameObject d1;
    public static GameObject d2;
    public static GameObject d3;
    public static GameObject d5;
    public static GameObject d6;
    public static GameObject d7;
    public static GameObject d8;

    /// <summary>
    /// Button1–Button4 form the first page and Button5–Button8 the second. Within a page, the first
    /// two buttons share the top row (y 0.06718329) and the last two share the bottom row (y
    /// -2.119077), left then right.
    /// </summary>
    public GameObject Button1;
    public GameObject Button2;
    public GameObject Button3;
    public GameObject Button4;
    public GameObject Button5;
    public GameObject Button6;
    public GameObject Button7;
    public GameObject Button8;

    void Awake()
    {
        // GameObject.Find only returns active objects, so these lookups must come before the
        // SetActive(false) calls below. Once hidden, the objects can be reached only through these
        // static fields. A name missing from the scene leaves its field null, and the SetActive
        // call that follows throws.
        d4 = GameObject.Find("d4");
        d1 = GameObject.Find("d1");
        d2 = GameObject.Find("d2");
        d3 = GameObject.Find("d3");
        d5 = GameObject.Find("d5");
        d6 = GameObject.Find("d6");
        d7 = GameObject.Find("d7");
        d8 = GameObject.Find("d8");

        // Hiding all eight first means Start only has to turn on the chosen one.
        d1.SetActive(false);
        d2.SetActive(false);
        d3.SetActive(false);
        d4.SetActive(false);
        d5.SetActive(false);
        d6.SetActive(false);
        d7.SetActive(false);
        d8.SetActive(false);

        // All hair variants start hidden, so until a button is pressed only the object in the hair
        // field shows.
        Haair1.SetActive(false);
        Haair2.SetActive(false);
        Haair3.SetActive(false);
        Haair4.SetActive(false);
        Haair5.SetActive(false);
        Haair6.SetActive(false);
        Haair7.SetActive(false);
        Haair8.SetActive(false);
    }

    // Use this for initialization
    void Start()
    {
        // Each counter block below is a chain of independent ifs, so a value outside the listed
        // range (for example 0, or 9 for dresscounter) matches nothing and leaves that part as the
        // scene holds it. For dresscounter 3, the object named "Dresses" is scaled to (0,0,0),
        // which hides it while keeping it active, and d3 is shown.
        if (GameManager.Instance.dresscounter == 1)
        {
            GameObject.Find("Dresses").transform.localScale = new Vector3(0f, 0f, 0f);
            d1.SetActive(true); 
        }
        if (GameManager.Instance.dresscounter == 2)
        {
            GameObject.Find("Dresses").transform.localScale = new Vector3(0f, 0f, 0f);
            d2.SetActive(true);
        }
        if (GameManager.Instance.dresscounter == 3)
        {
            GameObject.Find("Dresses").transform.localScale = new Vector3(0f, 0f, 0f);
            d3.SetActive(true);
        }
        if (GameManager.Instance.dresscounter == 4)
        {
            GameObject.Find("Dresses").transform.localScale = new Vector3(0f, 0f, 0f);
            d4.SetActive(true);
        }
        if (GameManager.Instance.dresscounter == 5)
        {
            GameObject.Find("Dresses").transform.localScale = new Vector3(0f, 0f, 0f);
            d5.SetActive(true);
        }
        if (GameManager.Instance.dresscounter == 6)
        {
            GameObject.Find("Dresses").transform.localScale = new Vector3(0f, 0f, 0f);
            d6.SetActive(true);
        }
        if (GameManager.Instance.dresscounter == 7)
        {
            GameObject.Find("Dresses").transform.localScale = new Vector3(0f, 0f, 0f);
            d7.SetActive(true);
        }
        if (GameManager.Instance.dresscounter == 8)
        {
            GameObject.Find("Dresses").transform.localScale = new Vector3(0f, 0f, 0f);
            d8.SetActive(true);
        }
        
        // These lookups run in Start, after every Awake. They must succeed before any
        // ButtonNAction runs, because the handlers call Play on these fields directly. A name that
        // is absent or inactive at this point leaves its field null.
        toolparticles6 = GameObject.Find("toolparticles6");
        toolparticles61 = GameObject.Find("toolparticles61");
        toolparticles62 = GameObject.Find("toolparticles62");
        toolparticles63 = GameObject.Find("toolparticles63");

        welcomeparticles = GameObject.Find("welcomeparticles");
        // particleSystem and renderer are the legacy component shortcuts. Setting sortingOrder to
        // 111 draws these particles after renderers with a lower order in the same sorting layer.
        welcomeparticles.particleSystem.renderer.sortingOrder = 111;

        toolparticles6.particleSystem.renderer.sortingOrder = 111;
        toolparticles61.particleSystem.renderer.sortingOrder = 111;
        toolparticles62.particleSystem.renderer.sortingOrder = 111;
        toolparticles63.particleSystem.renderer.sortingOrder = 111;

        // lipscounter n in 1–7 picks the sprite "Lips-n" by name from the Lips sprite's own
        // current Collection. The named frame must exist in that collection for the lookup to
        // resolve.
        if (GameManager.Instance.lipscounter == 1)
        {
            GameObject.Find("Lips").GetComponent<tk2dSprite>().SetSprite
                (GameObject.Find("Lips").GetComponent<tk2dSprite>().Collection.GetSpriteIdByName("Lips-1"));
        }
        if (GameManager.Instance.lipscounter == 2)
        {
            GameObject.Find("Lips").GetComponent<tk2dSprite>().SetSprite
                (GameObject.Find("Lips").GetComponent<tk2dSprite>().Collection.GetSpriteIdByName("Lips-2"));
        }
        if (GameManager.Instance.lipscounter == 3)
        {
            GameObject.Find("Lips").GetComponent<tk2dSprite>().SetSprite
                (GameObject.Find("Lips").GetComponent<tk2dSprite>().Collection.GetSpriteIdByName("Lips-3"));
        }
        if (GameManager.Instance.lipscounter == 4)
        {
            GameObject.Find("Lips").GetComponent<tk2dSprite>().SetSprite
                (GameObject.Find("Lips").GetComponent<tk2dSprite>().Collection.GetSpriteIdByName("Lips-4"));
        }
        if (GameManager.Instance.lipscounter == 5)
        {
            GameObject.Find("Lips").GetComponent<tk2dSprite>().SetSprite
                (GameObject.Find("Lips").GetComponent<tk2dSprite>().Collection.GetSpriteIdByName("Lips-5"));
        }
        if (GameManager.Instance.lipscounter == 6)
        {
            GameObject.Find("Lips").GetComponent<tk2dSprite>().SetSprite
                (GameObject.Find("Lips").GetComponent<tk2dSprite>().Collection.GetSpriteIdByName("Lips-6"));
        }
        if (GameManager.Instance.lipscounter == 7)
        {
            GameObject.Find("Lips").GetComponent<tk2dSprite>().SetSprite
                (GameObject.Find("Lips").GetComponent<tk2dSprite>().Collection.GetSpriteIdByName("Lips-7"));
        }



        //********EYELASHES

        if (GameManager.Instance.lashescounter == 1)
        {
            // Both objects get the same frame. Eyelashes12 is also given an x scale of -1, so the
            // shared image is mirrored horizontally. For example, lashescounter 4 sets
            // "Eyelashes-4" on both objects and flips Eyelashes12.
            GameObject.Find("Eyelashes").GetComponent<tk2dSprite>().SetSprite
                (GameObject.Find("Eyelashes").GetComponent<tk2dSprite>().Collection.GetSpriteIdByName("Eyelashes-1"));
            GameObject.Find("Eyelashes12").GetComponent<tk2dSprite>().SetSprite
                (GameObject.Find("Eyelashes12").GetComponent<tk2dSprite>().Collection.GetSpriteIdByName("Eyelashes-1"));
            GameObject.Find("Eyelashes12").GetComponent<tk2dSprite>().scale = new Vector3(-1f, 1f, 1f);
        }
        if (GameManager.Instance.lashescounter == 2)
        {
            GameObject.Find("Eyelashes").GetComponent<tk2dSprite>().SetSprite
                (GameObject.Find("Eyelashes").GetComponent<tk2dSprite>().Collection.GetSpriteIdByName("Eyelashes-2"));
            GameObject.Find("Eyelashes12").GetComponent<tk2dSprite>().SetSprite
                (GameObject.Find("Eyelashes12").GetComponent<tk2dSprite>().Collection.GetSpriteIdByName("Eyelashes-2"));
            GameObject.Find("Eyelashes12").GetComponent<tk2dSprite>().scale = new Vector3(-1f, 1f, 1f);
        }
        if (GameManager.Instance.lashescounter == 3)
        {
            GameObject.Find("Eyelashes").GetComponent<tk2dSprite>().SetSprite
                (GameObject.Find("Eyelashes").GetComponent<tk2dSprite>().Collection.GetSpriteIdByName("Eyelashes-3"));
            GameObject.Find("Eyelashes12").GetComponent<tk2dSprite>().SetSprite
                (GameObject.Find("Eyelashes12").GetComponent<tk2dSprite>().Collection.GetSpriteIdByName("Eyelashes-3"));
            GameObject.Find("Eyelashes12").GetComponent<tk2dSprite>().scale = new Vector3(-1f, 1f, 1f);
        }
        if (GameManager.Instance.lashescounter == 4)
        {
            GameObject.Find("Eyelashes").GetComponent<tk2dSprite>().SetSprite
                (GameObject.Find("Eyelashes").GetComponent<tk2dSprite>().Collection.GetSpriteIdByName("Eyelashes-4"));
            GameObject.Find("Eyelashes12").GetComponent<tk2dSprite>().SetSprite
                (GameObject.Find("Eyelashes12").GetComponent<tk2dSprite>().Collection.GetSpriteIdByName("Eyelashes-4"));
            GameObject.Find("Eyelashes12").GetComponent<tk2dSprite>().scale = new Vector3(-1f, 1f, 1f);
        }
        if (GameManager.Instance.lashescounter == 5)
        {
            GameObject.Find("Eyelashes").GetComponent<tk2dSprite>().SetSprite
                (GameObject.Find("Eyelashes").GetComponent<tk2dSprite>().Collection.GetSpriteIdByName("Eyelashes-5"));
            GameObject.Find("Eyelashes12").GetComponent<tk2dSprite>().SetSprite
                (GameObject.Find("Eyelashes12").GetComponent<tk2dSprite>().Collection.GetSpriteIdByName("Eyelashes-5"));
            GameObject.Find("Eyelashes12").GetComponent<tk2dSprite>().scale = new Vector3(-1f, 1f, 1f);
        }
        if (GameManager.Instance.lashescounter == 6)
        {
            GameObject.Find("Eyelashes").GetComponent<tk2dSprite>().SetSprite
                (GameObject.Find("Eyelashes").GetComponent<tk2dSprite>().Collection.GetSpriteIdByName("Eyelashes-6"));
            GameObject.Find("Eyelashes12").GetComponent<tk2dSprite>().SetSprite
                (GameObject.Find("Eyelashes12").GetComponent<tk2dSprite>().Collection.GetSpriteIdByName("Eyelashes-6"));
            GameObject.Find("Eyelashes12").GetComponent<tk2dSprite>().scale = new Vector3(-1f, 1f, 1f);
        }
        if (GameManager.Instance.lashescounter == 7)
        {
            GameObject.Find("Eyelashes").GetComponent<tk2dSprite>().SetSprite
                (GameObject.Find("Eyelashes").GetComponent<tk2dSprite>().Collection.GetSpriteIdByName("Eyelashes-7"));
            GameObject.Find("Eyelashes12").GetComponent<tk2dSprite>().SetSprite
                (GameObject.Find("Eyelashes12").GetComponent<tk2dSprite>().Collection.GetSpriteIdByName("Eyelashes-7"));
            GameObject.Find("Eyelashes12").GetComponent<tk2dSprite>().scale = new Vector3(-1f, 1f, 1f);
        }


        //********EyeLyner

        if (GameManager.Instance.lynercounter == 1)
        {
            // Eyelyner and Eyelyner1 both receive "Eyelyner-n" for lynercounter n in 1–7. Unlike
            // the eyelash pair above, neither object's scale is changed.
            GameObject.Find("Eyelyner").GetComponent<tk2dSprite>().SetSprite
                (GameObject.Find("Eyelyner").GetComponent<tk2dSprite>().Collection.GetSpriteIdByName("Eyelyner-1"));
            GameObject.Find("Eyelyner1").GetComponent<tk2dSprite>().SetSprite
                (GameObject.Find("Eyelyner1").GetComponent<tk2dSprite>().Collection.GetSpriteIdByName("Eyelyner-1"));
        }
        if (GameManager.Instance.lynercounter == 2)
        {
            GameObject.Find("Eyelyner").GetComponent<tk2dSprite>().SetSprite
                (GameObject.Find("Eyelyner").GetComponent<tk2dSprite>().Collection.GetSpriteIdByName("Eyelyner-2"));
            GameObject.Find("Eyelyner1").GetComponent<tk2dSprite>().SetSprite
                (GameObject.Find("Eyelyner1").GetComponent<tk2dSprite>().Collection.GetSpriteIdByName("Eyelyner-2"));
        }
        if (GameManager.Instance.lynercounter == 3)
        {
            GameObject.Find("Eyelyner").GetComponent<tk2dSprite>().SetSprite
                (GameObject.Find("Eyelyner").GetComponent<tk2dSprite>().Collection.GetSpriteIdByName("Eyelyner-3"));
            GameObject.Find("Eyelyner1").GetComponent<tk2dSprite>().SetSprite
                (GameObject.Find("Eyelyner1").GetComponent<tk2dSprite>().Collection.GetSpriteIdByName("Eyelyner-3"));
        }
        if (GameManager.Instance.lynercounter == 4)
        {
            GameObject.Find("Eyelyner").GetComponent<tk2dSprite>().SetSprite
                (GameObject.Find("Eyelyner").GetComponent<tk2dSprite>().Collection.GetSpriteIdByName("Eyelyner-4"));
            GameObject.Find("Eyelyner1").GetComponent<tk2dSprite>().SetSprite
                (GameObject.Find("Eyelyner1").GetComponent<tk2dSprite>().Collection.GetSpriteIdByName("Eyelyner-4"));
        }
        if (GameManager.Instance.lynercounter == 5)
        {
            GameObject.Find("Eyelyner").GetComponent<tk2dSprite>().SetSprite
                (GameObject.Find("Eyelyner").GetComponent<tk2dSprite>().Collection.GetSpriteIdByName("Eyelyner-5"));
            GameObject.Find("Eyelyner1").GetComponent<tk2dSprite>().SetSprite
                (GameObject.Find("Eyelyner1").GetComponent<tk2dSprite>().Collection.GetSpriteIdByName("Eyelyner-5"));
        }
        if (GameManager.Instance.lynercounter == 6)
        {
            GameObject.Find("Eyelyner").GetComponent<tk2dSprite>().SetSprite
                (GameObject.Find("Eyelyner").GetComponent<tk2dSprite>().Collection.GetSpriteIdByName("Eyelyner-6"));
            GameObject.Find("Eyelyner1").GetComponent<tk2dSprite>().SetSprite
                (GameObject.Find("Eyelyner1").GetComponent<tk2dSprite>().Collection.GetSpriteIdByName("Eyelyner-6"));
        }
        if (GameManager.Instance.lynercounter == 7)
        {
            GameObject.Find("Eyelyner").GetComponent<tk2dSprite>().SetSprite
                (GameObject.Find("Eyelyner").GetComponent<tk2dSprite>().Collection.GetSpriteIdByName("Eyelyner-7"));
            GameObject.Find("Eyelyner1").GetComponent<tk2dSprite>().SetSprite
                (GameObject.Find("Eyelyner1").GetComponent<tk2dSprite>().Collection.GetSpriteIdByName("Eyelyner-7"));
        }

        //********EyeLens

        if (GameManager.Instance.lenscounter == 1)
        {
            // lenscounter n sets "EyeBalls-n" on both Eyeball and Eyeball1. The frame names use
            // "EyeBalls" while the objects are named "Eyeball", so the two spellings must be kept
            // as they are.
            GameObject.Find("Eyeball").GetComponent<tk2dSprite>().SetSprite
                (GameObject.Find("Eyeball").GetComponent<tk2dSprite>().Collection.GetSpriteIdByName("EyeBalls-1"));
            GameObject.Find("Eyeball1").GetComponent<tk2dSprite>().SetSprite
                (GameObject.Find("Eyeball1").GetComponent<tk2dSprite>().Collection.GetSpriteIdByName("EyeBalls-1"));
        }
        if (GameManager.Instance.lenscounter == 2)
        {
            GameObject.Find("Eyeball").GetComponent<tk2dSprite>().SetSprite
                (GameObject.Find("Eyeball").GetComponent<tk2dSprite>().Collection.GetSpriteIdByName("EyeBalls-2"));
            GameObject.Find("Eyeball1").GetComponent<tk2dSprite>().SetSprite
                (GameObject.Find("Eyeball1").GetComponent<tk2dSprite>().Collection.GetSpriteIdByName("EyeBalls-2"));
        }
        if (GameManager.Instance.lenscounter == 3)
        {
            GameObject.Find("Eyeball").GetComponent<tk2dSprite>().SetSprite
                (GameObject.Find("Eyeball").GetComponent<tk2dSprite>().Collection.GetSpriteIdByName("EyeBalls-3"));
            GameObject.Find("Eyeball1").GetComponent<tk2dSprite>().SetSprite
                (GameObject.Find("Eyeball1").GetComponent<tk2dSprite>().Collection.GetSpriteIdByName("EyeBalls-3"));
        }
        if (GameManager.Instance.lenscounter == 4)
        {
            GameObject.Find("Eyeball").GetComponent<tk2dSprite>().SetSprite
                (GameObject.Find("Eyeball").GetComponent<tk2dSprite>().Collection.GetSpriteIdByName("EyeBalls-4"));
            GameObject.Find("Eyeball1").GetComponent<tk2dSprite>().SetSprite
                (GameObject.Find("Eyeball1").GetComponent<tk2dSprite>().Collection.GetSpriteIdByName("EyeBalls-4"));
        }
        if (GameManager.Instance.lenscounter == 5)
        {
            GameObject.Find("Eyeball").GetComponent<tk2dSprite>().SetSprite
                (GameObject.Find("Eyeball").GetComponent<tk2dSprite>().Collection.GetSpriteIdByName("EyeBalls-5"));
            GameObject.Find("Eyeball1").GetComponent<tk2dSprite>().SetSprite
                (GameObject.Find("Eyeball1").GetComponent<tk2dSprite>().Collection.GetSpriteIdByName("EyeBalls-5"));
        }
        if (GameManager.Instance.lenscounter == 6)
        {
            GameObject.Find("Eyeball").GetComponent<tk2dSprite>().SetSprite
                (GameObject.Find("Eyeball").GetComponent<tk2dSprite>().Collection.GetSpriteIdByName("EyeBalls-6"));
            GameObject.Find("Eyeball1").GetComponent<tk2dSprite>().SetSprite
                (GameObject.Find("Eyeball1").GetComponent<tk2dSprite>().Collection.GetSpriteIdByName("EyeBalls-6"));
        }
        if (GameManager.Instance.lenscounter == 7)
        {
            GameObject.Find("Eyeball").GetComponent<tk2dSprite>().SetSprite
                (GameObject.Find("Eyeball").GetComponent<tk2dSprite>().Collection.GetSpriteIdByName("EyeBalls-7"));
            GameObject.Find("Eyeball1").GetComponent<tk2dSprite>().SetSprite
                (GameObject.Find("Eyeball1").GetComponent<tk2dSprite>().Collection.GetSpriteIdByName("EyeBalls-7"));
        }

        // bag_count is the page flag read by NextbuttonAction: 3 means Button1–Button4 are the
        // page in place, and 4 means Button5–Button8. Setting it here makes each entry to the
        // scene start on the first page.
        GameManager.Instance.bag_count = 3;
    }

    /// <summary>
    /// Pages are swapped in two stages. First the current four buttons slide right. Only when
    /// Button4's or Button8's tween finishes does iTween call nextbtns or nextbtns1 by name on this
    /// gameObject, which brings in the other page and flips bag_count. Each move waits 0.1 s and
    /// then runs for 1.0 s, so bag_count changes about 1.1 s after the press, and a press before
    /// then runs the same branch again. Neither branch changes bag_count itself, so at most one
    /// branch runs per press.
    /// </summary>
    void NextbuttonAction()
    {

        if (GameManager.Instance.bag_count == 3)
        {
            // Outgoing targets: Button1 and Button2 both go to x 6.1 on the top row, Button3 to x
            // 6.46 and Button4 to x 6.56 on the bottom row. "islocal" makes these positions
            // relative to each button's parent.
            iTween.MoveTo(Button1, iTween.Hash("x", 6.1f, "y", 0.06718329f, "time", 1.0f, "EaseType", iTween.EaseType.linear, "islocal", true, "delay", .1f));
            iTween.MoveTo(Button2, iTween.Hash("x", 6.1f, "y", 0.06718329f, "time", 1.0f, "EaseType", iTween.EaseType.linear, "islocal", true, "delay", .1f));
            iTween.MoveTo(Button3, iTween.Hash("x", 6.46f, "y", -2.119077f, "time", 1.0f, "EaseType", iTween.EaseType.linear, "islocal", true, "delay", .1f));
            // Only this last tween carries the oncomplete callback. The incoming page therefore
            // starts only after this button lands.
            iTween.MoveTo(Button4, iTween.Hash("x", 6.56f, "y", -2.119077f, "time", 1.0f, "EaseType", iTween.EaseType.linear, "islocal", true, "delay", .1f, "oncomplete", "nextbtns", "oncompletetarget", gameObject));
        }
        if (GameManager.Instance.bag_count == 4)
        {
            // Same outgoing moves as the first page, applied to Button5–Button8, with nextbtns1 as
            // the callback.
            iTween.MoveTo(Button5, iTween.Hash("x", 6.1f, "y", 0.06718329f, "time", 1.0f, "EaseType", iTween.EaseType.linear, "islocal", true, "delay", .1f));
            iTween.MoveTo(Button6, iTween.Hash("x", 6.1f, "y", 0.06718329f, "time", 1.0f, "EaseType", iTween.EaseType.linear, "islocal", true, "delay", .1f));
            iTween.MoveTo(Button7, iTween.Hash("x", 6.46f, "y", -2.119077f, "time", 1.0f, "EaseType", iTween.EaseType.linear, "islocal", true, "delay", .1f));
            iTween.MoveTo(Button8, iTween.Hash("x", 6.56f, "y", -2.119077f, "time", 1.0f, "EaseType", iTween.EaseType.linear, "islocal", true, "delay", .1f, "oncomplete", "nextbtns1", "oncompletetarget", gameObject));
        }

    }

    /// <summary>
    /// Brings Button5–Button8 into a 2×2 grid: columns at x 1.258303 and 3.159412, rows at y
    /// 0.06718329 and -2.119077, with Button5 top-left and Button8 bottom-right. bag_count is set
    /// to 4 as soon as these tweens are started, not when they finish.
    /// </summary>
    void nextbtns()
    {
        iTween.MoveTo(Button5, iTween.Hash("x", 1.258303f, "y", 0.06718329f, "time", 1.0f, "EaseType", iTween.EaseType.linear, "islocal", true, "delay", .1f));
        iTween.MoveTo(Button6, iTween.Hash("x", 3.159412f, "y", 0.06718329f, "time", 1.0f, "EaseType", iTween.EaseType.linear, "islocal", true, "delay", .1f));
        iTween.MoveTo(Button7, iTween.Hash("x", 1.258303f, "y", -2.119077f, "time", 1.0f, "EaseType", iTween.EaseType.linear, "islocal", true, "delay", .1f));
        iTween.MoveTo(Button8, iTween.Hash("x", 3.159412f, "y", -2.119077f, "time", 1.0f, "EaseType", iTween.EaseType.linear, "islocal", true, "delay", .1f));
        GameManager.Instance.bag_count = 4;
    }
    /// <summary>
    /// Counterpart of nextbtns for the first page: it puts Button1–Button4 back into the same four
    /// slots and sets bag_count back to 3. As a result, Next alternates between the two pages
    /// indefinitely.
    /// </summary>
    void nextbtns1()
    {
        iTween.MoveTo(Button1, iTween.Hash("x", 1.258303f, "y", 0.06718329f, "time", 1.0f, "EaseType", iTween.EaseType.linear, "islocal", true, "delay", .1f));
        iTween.MoveTo(Button2, iTween.Hash("x", 3.159412f, "y", 0.06718329f, "time", 1.0f, "EaseType", iTween.EaseType.linear, "islocal", true, "delay", .1f));
        iTween.MoveTo(Button3, iTween.Hash("x", 1.258303f, "y", -2.119077f, "time", 1.0f, "EaseType", iTween.EaseType.linear, "islocal", true, "delay", .1f));
        iTween.MoveTo(Button4, iTween.Hash("x", 3.159412f, "y", -2.119077f, "time", 1.0f, "EaseType", iTween.EaseType.linear, "islocal", true, "delay", .1f));
        GameManager.Instance.bag_count = 3;
    }

    /// <summary>
    /// Loads the scene at build index 6 with the legacy Application.LoadLevel. Nothing here resets
    /// haircounter before leaving, so the last selection stays on GameManager.Instance.
    /// </summary>
    void TickButtonAction()
    {
        Application.LoadLevel(6);
    }

    // Update is called once per frame
    void Update()
    {

    }

    /// <summary>
    /// Every ButtonNAction follows the same steps with n swapped in: play a tool particle, hide the
    /// hair object, show only Haair n, record n in haircounter, play welcomeparticles, and slide
    /// Tickbtn in. Setting all eight active states, not just the new one, turns off whichever
    /// variant was shown before. For example, pressing Button2 and then Button5 leaves only Haair5
    /// visible and haircounter at 5.
    /// </summary>
    void Button1Action()
    {
        toolparticles6.particleSystem.Play();

        hair.transform.localScale = new Vector3(0f, 0f, 0f);
        Haair1.SetActive(true);
        Haair2.SetActive(false);
        Haair3.SetActive(false);
        Haair4.SetActive(false);
        Haair5.SetActive(false);
        Haair6.SetActive(false);
        Haair7.SetActive(false);
        Haair8.SetActive(false);
        // haircounter always ends up equal to the number of the button last pressed, 1 to 8. It is
        // written only by these handlers and is not read anywhere in this class.
        GameManager.Instance.haircounter = 1;

        welcomeparticles.particleSystem.Play();        
        // Tickbtn waits 0.3 s and then takes 1.0 s to reach its spot. Pressing several buttons in
        // a row starts a new tween toward the same target each time.
        iTween.MoveTo(Tickbtn, iTween.Hash("x", -4.271537f, "y", -2.698831f, "time", 1.0f, "EaseType", iTween.EaseType.linear, "islocal", true, "delay", .3f));
    }

    /// <summary>
    /// Same as Button1Action, but it plays toolparticles61 and selects Haair2 with haircounter 2.
    /// </summary>
    void Button2Action()
    {
        toolparticles61.particleSystem.Play();

        hair.transform.localScale = new Vector3(0f, 0f, 0f);
        Haair1.SetActive(false);
        Haair2.SetActive(true);
        Haair3.SetActive(false);
        Haair4.SetActive(false);
        Haair5.SetActive(false);
        Haair6.SetActive(false);
        Haair7.SetActive(false);
        Haair8.SetActive(false);
        GameManager.Instance.haircounter = 2;

        welcomeparticles.particleSystem.Play();
        iTween.MoveTo(Tickbtn, iTween.Hash("x", -4.271537f, "y", -2.698831f, "time", 1.0f, "EaseType", iTween.EaseType.linear, "islocal", true, "delay", .3f));
    }

    /// <summary>
    /// Same steps, using toolparticles62 and Haair3, and recording haircounter 3.
    /// </summary>
    void Button3Action()
    {
        toolparticles62.particleSystem.Play();

        hair.transform.localScale = new Vector3(0f, 0f, 0f);
        Haair1.SetActive(false);
        Haair2.SetActive(false);
        Haair3.SetActive(true);
        Haair4.SetActive(false);
        Haair5.SetActive(false);
        Haair6.SetActive(false);
        Haair7.SetActive(false);
        Haair8.SetActive(false);

        GameManager.Instance.haircounter = 3;

        welcomeparticles.particleSystem.Play();
        iTween.MoveTo(Tickbtn, iTween.Hash("x", -4.271537f, "y", -2.698831f, "time", 1.0f, "EaseType", iTween.EaseType.linear, "islocal", true, "delay", .3f));
    }

    /// <summary>
    /// Same steps, using toolparticles63 and Haair4, and recording haircounter 4.
    /// </summary>
    void Button4Action()
    {
        toolparticles63.particleSystem.Play();

        hair.transform.localScale = new Vector3(0f, 0f, 0f);
        Haair1.SetActive(false);
        Haair2.SetActive(false);
        Haair3.SetActive(false);
        Haair4.SetActive(true);
        Haair5.SetActive(false);
        Haair6.SetActive(false);
        Haair7.SetActive(false);
        Haair8.SetActive(false);
        GameManager.Instance.haircounter = 4;

        welcomeparticles.particleSystem.Play();
        iTween.MoveTo(Tickbtn, iTween.Hash("x", -4.271537f, "y", -2.698831f, "time", 1.0f, "EaseType", iTween.EaseType.linear, "islocal", true, "delay", .3f));
    }

    /// <summary>
    /// Reuses toolparticles6, the effect Button1 plays. The second page cycles through the four
    /// particle objects in the same order as the first.
    /// </summary>
    void Button5Action()
    {
        toolparticles6.particleSystem.Play();

        hair.transform.localScale = new Vector3(0f, 0f, 0f);
        Haair1.SetActive(false);
        Haair2.SetActive(false);
        Haair3.SetActive(false);
        Haair4.SetActive(false);
        Haair5.SetActive(true);
        Haair6.SetActive(false);
        Haair7.SetActive(false);
        Haair8.SetActive(false);
        GameManager.Instance.haircounter = 5;
        welcomeparticles.particleSystem.Play();
        iTween.MoveTo(Tickbtn, iTween.Hash("x", -4.271537f, "y", -2.698831f, "time", 1.0f, "EaseType", iTween.EaseType.linear, "islocal", true, "delay", .3f));
    }

    /// <summary>
    /// Second-page counterpart of Button2Action: it plays toolparticles61, shows Haair6 and records
    /// 6.
    /// </summary>
    void Button6Action()
    {
        toolparticles61.particleSystem.Play();

        hair.transform.localScale = new Vector3(0f, 0f, 0f);
        Haair1.SetActive(false);
        Haair2.SetActive(false);
        Haair3.SetActive(false);
        Haair4.SetActive(false);
        Haair5.SetActive(false);
        Haair6.SetActive(true);
        Haair7.SetActive(false);
        Haair8.SetActive(false);
        GameManager.Instance.haircounter = 6;
        welcomeparticles.particleSystem.Play();
        iTween.MoveTo(Tickbtn, iTween.Hash("x", -4.271537f, "y", -2.698831f, "time", 1.0f, "EaseType", iTween.EaseType.linear, "islocal", true, "delay", .3f));
    }

    /// <summary>
    /// Second-page counterpart of Button3Action: it plays toolparticles62, shows Haair7 and records
    /// 7.
    /// </summary>
    void Button7Action()
    {
        toolparticles62.particleSystem.Play();

        hair.transform.localScale = new Vector3(0f, 0f, 0f);
        Haair1.SetActive(false);
        Haair2.SetActive(false);
        Haair3.SetActive(false);
        Haair4.SetActive(false);
        Haair5.SetActive(false);
        Haair6.SetActive(false);
        Haair7.SetActive(true);
        Haair8.SetActive(false);
        GameManager.Instance.haircounter = 7;
        welcomeparticles.particleSystem.Play();
        iTween.MoveTo(Tickbtn, iTween.Hash("x", -4.271537f, "y", -2.698831f, "time", 1.0f, "EaseType", iTween.EaseType.linear, "islocal", true, "delay", .3f));
    }

    /// <summary>
    /// Second-page counterpart of Button4Action: it plays toolparticles63, shows Haair8 and records
    /// 8.
    /// </summary>
    void Button8Action()
    {
        toolparticles63.particleSystem.Play();

        hair.transform.localScale = new Vector3(0f, 0f, 0f);
        Haair1.SetActive(false);
        Haair2.SetActive(false);
        Haair3.SetActive(false);
        Haair4.SetActive(false);
        Haair5.SetActive(false);
        Haair6.SetActive(false);
        Haair7.SetActive(false);
        Haair8.SetActive(true);
        GameManager.Instance.haircounter = 8;

        welcomeparticles.particleSystem.Play();
        iTween.MoveTo(Tickbtn, iTween.Hash("x", -4.271537f, "y", -2.698831f, "time", 1.0f, "EaseType", iTween.EaseType.linear, "islocal", true, "delay", .3f));
    }

    /// <summary>
    /// Loads the scene at build index 4. Nothing here clears haircounter or bag_count first, and
    /// Start resets bag_count to 3 on the next visit.
    /// </summary>
    void BackbuttonAction()
    {
        Application.LoadLevel(4);
    }
}
