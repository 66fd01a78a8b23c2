/*
 * Runs a level-selection screen. On start it locks the screen to landscape, finds named scene
 * objects, layers two particle systems and sets three cloud objects drifting right. Each cloud
 * tween calls a method on this object when it finishes, which puts the cloud back at x -6.5 and
 * restarts the tween after 0.7 seconds, so the loop never ends. The Scene4 button is only enabled
 * when GameManager's check10 is set.
 */
using UnityEngine;

public class Selection_Scene : MonoBehaviour
{
    private GameObject Clouds, Clouds1, Clouds2,
    Title, Title1, Title2,
    bgparticles, Backgroundparticles;

    // Use this for initialization
    void Start()
    {
        Screen.orientation = ScreenOrientation.AutoRotation;
        // This replaces the AutoRotation setting above, so the screen ends fixed in LandscapeLeft.
        Screen.orientation = ScreenOrientation.LandscapeLeft;

        Backgroundparticles = GameObject.Find("Backgroundparticles");
        Clouds = GameObject.Find("Clouds");
        Clouds1 = GameObject.Find("Clouds1");
        Clouds2 = GameObject.Find("Clouds2");

        Title = GameObject.Find("Title");
        Title1 = GameObject.Find("Title1");
        Title2 = GameObject.Find("Title2");
        bgparticles = GameObject.Find("bgparticles");

        // With the higher sorting order, bgparticles draws over Backgroundparticles.
        bgparticles.particleSystem.renderer.sortingOrder = 10;
        Backgroundparticles.particleSystem.renderer.sortingOrder = 1;

        // All three clouds head for the same x but over different times (12.5, 10.5 and 16.5 s),
        // so they move at different speeds and drift apart.
        iTween.MoveTo(Clouds, iTween.Hash("x", 6.5f, "time", 12.5f, "easetype", iTween.EaseType.linear, "looptype", iTween.LoopType.none, "oncomplete", "Againmove1", "oncompletetarget", gameObject));
        iTween.MoveTo(Clouds1, iTween.Hash("x", 6.5f, "time", 10.5f, "easetype", iTween.EaseType.linear, "looptype", iTween.LoopType.none, "oncomplete", "Againmove2", "oncompletetarget", gameObject));
        iTween.MoveTo(Clouds2, iTween.Hash("x", 6.5f, "time", 16.5f, "easetype", iTween.EaseType.linear, "looptype", iTween.LoopType.none, "oncomplete", "Againmove", "oncompletetarget", gameObject));

        // Without check10, Scene4 keeps the button state set in the scene and gets no
        // ScaleBtnEffect.
        if (GameManager.Instance.check10) {
            GameObject.Find("Scene4").GetComponent<tk2dButton>().enabled = true;
            GameObject.Find("Scene4").AddComponent<ScaleBtnEffect>();
        }
    }
    void Againmove1()
    {
        // Each cloud resets to its own fixed y (1.72, 1.89 or 1.79); assigning a Vector2 also sets
        // local z to 0.
        Clouds.transform.localPosition = new Vector2(-6.5f, 1.72f);
        iTween.MoveTo(Clouds, iTween.Hash("x", 6.5f, "time", 12.5f, "easetype", iTween.EaseType.linear, "looptype", iTween.LoopType.none, "delay", 0.7f, "oncomplete", "Againmove1", "oncompletetarget", gameObject));
    }
    void Againmove2()
    {
        Clouds1.transform.localPosition = new Vector2(-6.5f, 1.89f);
        iTween.MoveTo(Clouds1, iTween.Hash("x", 6.5f, "time", 10.5f, "easetype", iTween.EaseType.linear, "looptype", iTween.LoopType.none, "delay", 0.7f, "oncomplete", "Againmove2", "oncompletetarget", gameObject));
    }
    void Againmove()
    {
        Clouds2.transform.localPosition = new Vector2(-6.5f, 1.79f);
        iTween.MoveTo(Clouds2, iTween.Hash("x", 6.5f, "time", 16.5f, "easetype", iTween.EaseType.linear, "looptype", iTween.LoopType.none, "delay", 0.7f, "oncomplete", "Againmove", "oncompletetarget", gameObject));
    }

    void Update()
    {

    }
    void Scene1Action()
    {
        Application.LoadLevel(2);
    }
    void Scene2Action()
    {
        Application.LoadLevel(3);
    }
    void Scene3Action()
    {
        Application.LoadLevel(4);
    }
    void Scene4Action()
    {
        // This jumps to build index 9 instead of continuing the run 2, 3, 4.
        Application.LoadLevel(9);
    }
}
