// The scene set-ups, one per build index, standing in for the Unity scenes (which are not part of
// these files): the objects that each scene's scripts look up or hold in public fields, with the
// components the code asks of them. There is no art: sprites are names, alphas, scales and places.
using System;
using System.Linq;
using UnityEngine;

static class Scenes
{
	/// <summary>How many build indices there are (0-9).</summary>
	public const int Count = 10;

	public static void Build(int level)
	{
		switch (level)
		{
			case 0: Home(); break;
			case 1: Selection(); break;
			case 2: Spa(); break;
			case 3: Saloon(); break;
			case 4: Dressup(); break;
			case 5: Hair(); break;
			case 6: Tiaras(); break;
			case 7: Show(); break;
			case 8: Final(); break;
			case 9: Puzzles(); break;
		}
	}

	// ---- helpers ----

	static GameObject Obj(string name, float x = 0f, float y = 0f, GameObject parent = null)
	{
		GameObject go = new GameObject(name);
		if (parent != null)
			go.transform.parent = parent.transform;
		go.transform.localPosition = new Vector3(x, y, 0f);
		return go;
	}

	static GameObject Sprite(string name, float x = 0f, float y = 0f, float alpha = 1f, float scale = 1f, GameObject parent = null)
	{
		GameObject go = Obj(name, x, y, parent);
		go.transform.localScale = new Vector3(scale, scale, scale);
		go.AddComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, alpha);
		return go;
	}

	static void Sprites(params string[] names)
	{
		foreach (string name in names)
			Sprite(name);
	}

	/// <summary>A sprite whose sprite the code switches: its collection holds "default" and the
	/// names asked for.</summary>
	static void Switched(string name, params string[] spriteNames)
	{
		Sprite(name).GetComponent<tk2dSprite>().Collection = new tk2dSpriteCollectionData(new[] { "default" }.Concat(spriteNames).ToArray());
	}

	static string[] Numbered(string prefix, int count)
	{
		return Enumerable.Range(1, count).Select(i => prefix + i).ToArray();
	}

	static GameObject Button(string name, MonoBehaviour controller, string message, float x = 0f, float y = 0f, GameObject parent = null)
	{
		GameObject go = Sprite(name, x, y, 1f, 1f, parent);
		tk2dButton button = go.AddComponent<tk2dButton>();
		button.targetObject = controller.gameObject;
		button.messageName = message;
		return go;
	}

	/// <summary>One button a handler, named as the handler less "Action".</summary>
	static void Buttons(MonoBehaviour controller, params string[] names)
	{
		foreach (string name in names)
			Button(name, controller, name + "Action");
	}

	static void Particles(params string[] names)
	{
		foreach (string name in names)
			Obj(name).AddComponent<ParticleSystem>();
	}

	static void Sounds(params string[] names)
	{
		foreach (string name in names)
			Obj(name).AddComponent<AudioSource>();
	}

	static T Controller<T>() where T : MonoBehaviour, new()
	{
		return new GameObject(typeof(T).Name).AddComponent<T>();
	}

	/// <summary>Each public GameObject field gets the object of the field's name.</summary>
	static void Wire(MonoBehaviour controller)
	{
		foreach (var field in controller.GetType().GetFields().Where(f => f.FieldType == typeof(GameObject) && !f.IsStatic))
			field.SetValue(controller, Engine.Objects.FirstOrDefault(go => go.name == field.Name)
				?? throw new InvalidOperationException("set-up has no object for " + controller.GetType().Name + "." + field.Name));
	}

	static void Ads()
	{
		AdsScript ads = Obj("AdsScript").AddComponent<AdsScript>();
		ads.AdmobBanner = "admob-banner-placeholder";
		ads.AdmobInterstitial = "admob-interstitial-placeholder";
		ads.LeadboltAlert = "leadbolt-alert-placeholder";
		ads.LeadboltInterstitial = "leadbolt-interstitial-placeholder";
		Obj("Music").AddComponent<BgSoundController>();
	}

	/// <summary>The saved make-up shows on these (scenes 3-8).</summary>
	static void Face()
	{
		Switched("Lips", Numbered("Lips-", 7));
		Switched("Eyelashes", Numbered("Eyelashes-", 7));
		Switched("Eyelashes12", Numbered("Eyelashes-", 7));
		Switched("Eyelyner", Numbered("Eyelyner-", 7));
		Switched("Eyelyner1", Numbered("Eyelyner-", 7));
		Switched("Eyeball", Numbered("EyeBalls-", 7));
		Switched("Eyeball1", Numbered("EyeBalls-", 7));
	}

	/// <summary>The model and its outfits (scenes 4-8).</summary>
	static void Model(int hairs, int tiaras)
	{
		Face();
		Obj("Dresses");
		Sprites(Numbered("d", 8));
		Sprites(Numbered("h", hairs));
		Sprites(Numbered("T", tiaras));
		Particles("toolparticles6", "toolparticles61", "toolparticles62", "toolparticles63", "welcomeparticles");
	}

	/// <summary>The 2x2 grid that the paged buttons and the dress rack's slots fill, row by row.</summary>
	static readonly float[] GridX = { 1.258303f, 3.159412f, 1.258303f, 3.159412f }, GridY = { 0.06718329f, 0.06718329f, -2.119077f, -2.119077f };

	/// <summary>The paged buttons: the first four in the 2x2 grid, the rest off to the right.</summary>
	static void Paged(MonoBehaviour controller, int count)
	{
		for (int i = 0; i < count; i++)
			Button("Button" + (i + 1), controller, "Button" + (i + 1) + "Action", i < 4 ? GridX[i] : 6.1f, GridY[i % 4]);
	}

	/// <summary>The next (paging), tick and back buttons of scenes 4-6.</summary>
	static void Steps(MonoBehaviour controller)
	{
		Button("nextbtn", controller, "NextbuttonAction", 5f, 2.5f).AddComponent<ArrowEffect>();
		Button("Tickbtn", controller, "TickButtonAction", -8f, -2.698831f);
		GameObject back = Button("Backbutton", controller, "BackbuttonAction", -5f, 2.5f);
		back.transform.localScale = new Vector3(0.9f, 0.9f, 1f);
		back.AddComponent<ButtonPinPong>();
	}

	static void Capture()
	{
		CaptureScrn capture = Controller<CaptureScrn>();
		Button("CaptureButtonUp", capture, "CaptureButtonUp", 4f, 2.5f, Obj("buttons"));
	}

	// ---- build index 0: home ----

	static void Home()
	{
		Ads();
		CloudEffect cloud = Obj("Cloud", -8f, 3f).AddComponent<CloudEffect>();
		cloud.time = 20f;
		cloud.initialx = -8f;
		cloud.initialy = 3f;
		cloud.finalx = 8f;
		cloud.finaly = 3f;
		Obj("Cloud1", -8f, 2f).AddComponent<CloudMovement>();
	}

	// ---- build index 1: the menu ----

	static void Selection()
	{
		Selection_Scene scene = Controller<Selection_Scene>();
		Ads();
		Particles("Backgroundparticles", "bgparticles");
		Sprite("Clouds", -6.5f, 1.72f);
		Sprite("Clouds1", -6.5f, 1.89f);
		Sprite("Clouds2", -6.5f, 1.79f);
		Sprites("Title", "Title1", "Title2");
		Buttons(scene, "Scene1", "Scene2", "Scene3", "Scene4");
		GameObject.Find("Scene1").AddComponent<ButtonEffect>();
		GameObject.Find("Scene2").AddComponent<ButtonEffect1>();
		GameObject.Find("Scene3").AddComponent<ButtonEffect123>();
		GameObject.Find("Scene4").GetComponent<tk2dButton>().enabled = false;
	}

	// ---- build index 2: the spa ----

	static void Spa()
	{
		Spa_Scene scene = Controller<Spa_Scene>();
		Particles("Showerparticles", "Dropsparticles", "Flowerparticles", "Starparticles", "Straightparticles", "hairparticles", "hairparticles1");
		Sounds("Towelsound", "StarSound", "dropsound", "PickingSound", "PainSound", "PimpleSound");
		Sprites("BG", "Eyebroextra1", "Eyebroextra", "Closeeyes1", "Closeeyes11", "Lips", "Extralips");
		Sprite("Expression", scale: 0f);
		Sprite("Waterlayer", alpha: 0f);
		Sprite("DustLayer");
		Sprite("Mask", alpha: 0f);
		Sprite("Sunnyplass1").transform.localScale = new Vector3(0f, 1f, 1f);
		Button("curtan1", scene, "Curtan1Action", -2f, 0f);
		Button("curtan2", scene, "Curtan2Action", 2f, 0f);
		Button("Nextbutton", scene, "NextbuttonAction", 8f, -1.75f);
		Sprite("Arrow1", -3f, -1f).AddComponent<BackArrowEffect>();
		Sprite("Arrow2", 3f, -1f).AddComponent<FrontArrowEffect>();
		// Drop zones: Rect on the face, Rect1 and Rect2 on the eyes.
		Sprite("Rect", -2.2f, 0.8f, 0f, 3f);
		Sprite("Rect1", -1.24f, -0.14f, 0f);
		Sprite("Rect2", -2.98f, -0.1f, 0f);
		// The tools wait off to the right of their slots; the cucumbers lie on the plate.
		Sprite("Shower", 6.49f, -1.5f, 1f, 0.7f);
		Sprite("Towel", 6.54f, -1.69f, 1f, 0.7f);
		Sprite("Sunnyplass", 6.75f, -1.76f);
		Sprite("Teuser", 6.49f, -1.7f, 1f, 0.7f).AddComponent<tk2dSpriteAnimator>();
		GameObject remover = Sprite("Pimpleremover", 6.54f, -1.69f, 1f, 0.7f);
		remover.AddComponent<CollisionScript>();
		remover.AddComponent<Collider2D>();
		GameObject plate = Sprite("Plate", 6.75f, -1.76f);
		Sprite("Cocumber", -0.3f, 0.2f, 1f, 0.5f, plate);
		Sprite("Cocumber1", 0.3f, 0.2f, 1f, 0.5f, plate);
		Sprite("Cream", 2.31f, 6f);
		Sprite("Masker", 3.2f, -0.5f, 0f, 0.8f);
		Sprite("Indicaticon", scale: 0f).AddComponent<CollisionScript1>();
		// The seven pimples lie on an arc 3.5 units from the remover's slot, far enough apart
		// that a straight drag to one passes none of the others.
		for (int i = 0; i < 7; i++)
		{
			double angle = (100 + 18 * i) * Math.PI / 180;
			Sprite(i == 0 ? "Pimples" : "Pimples" + i, 2.542429f + 3.5f * (float)Math.Cos(angle), -1.686685f + 3.5f * (float)Math.Sin(angle), 1f, 0.3f)
				.AddComponent<Collider2D>();
		}
		Wire(scene);
	}

	// ---- build index 3: the salon ----

	static void Saloon()
	{
		Saloon_Scene scene = Controller<Saloon_Scene>();
		Particles("Flowerparticles", "toolparticles6", "toolparticles61", "toolparticles62", "toolparticles63", "toolparticles64", "toolparticles65");
		Sprites("curtan1", "curtan2", "Waterlayer", "Closeeyes1", "Closeeyes11", "Baar", "Tool5");
		Sprite("Baar1", -6.46f, 0.24f);
		Sprite("Baar2", 0f, 5.377226f);
		Sprite("Baar3", -3.661675f, -5.498987f);
		Sprite("Baar4", -6.46f, 0.24f);
		// The face comes first: the liner button Eyelyner1 shares its name with the second eye's
		// liner, which the scripts look up.
		Face();
		Buttons(scene, "Tool1", "Tool3", "Tool6", "Tool7", "Tool8", "Faceblush1", "Faceblush2", "Faceblush3", "Nextbutton");
		Buttons(scene, Numbered("Lips", 7));
		Buttons(scene, Numbered("Eyelashes", 7));
		Buttons(scene, Numbered("Eyelyner", 7));
		Buttons(scene, Numbered("Lens", 7));
		Switched("Facecolour", "4", "5", "6");
		GameObject.Find("Facecolour").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 0f);
		Wire(scene);
	}

	// ---- build index 4: the dress-up ----

	static void Dressup()
	{
		Dressup_scene scene = Controller<Dressup_scene>();
		Model(0, 0);
		Sounds("PickingSound");
		Sprite("Rect", -2.5f, 0f, 0f, 3f);
		Sprites(Numbered("smalldress", 8));
		// Each rack slot DressN holds the drag item dressN; slots 5-8 wait off to the right.
		float[] xs = GridX.Concat(new[] { 6.1f, 6.1f, 6.46f, 6.56f }).ToArray();
		for (int i = 0; i < 8; i++)
			Sprite("dress" + (i + 1), 0f, 0f, 1f, 0.25f, Obj("Dress" + (i + 1), xs[i], GridY[i % 4])).AddComponent<DDrag>();
		Steps(scene);
		Wire(scene);
	}

	// ---- build index 5: the hair ----

	static void Hair()
	{
		Hair_Scene scene = Controller<Hair_Scene>();
		Model(0, 0);
		Sprites(Numbered("Haair", 8));
		Sprite("hair");
		Paged(scene, 8);
		Steps(scene);
		Wire(scene);
	}

	// ---- build index 6: the tiara ----

	static void Tiaras()
	{
		Tiaras_Scene scene = Controller<Tiaras_Scene>();
		Model(8, 6);
		Sprite("hair");
		Paged(scene, 6);
		Steps(scene);
		Wire(scene);
	}

	// ---- build index 7: the show ----

	static void Show()
	{
		Show_Scene scene = Controller<Show_Scene>();
		Model(8, 6);
		Particles("Wedingparticles", "Wedingparticles1", "Wedingparticles2", "Wedingparticles3");
		Button("nextbtn", scene, "Next_buttonAction", 8f, 0.48f);
		Sprite("Home_Button", 8f, -2.914473f);
		Sprite("Replay_button", -8f, -2.91f);
		Capture();
		Wire(scene);
	}

	// ---- build index 8: the final screen ----

	static void Final()
	{
		Final_Scene scene = Controller<Final_Scene>();
		Model(8, 6);
		Particles("Wedingparticles", "Wedingparticles1", "Wedingparticles2", "Wedingparticles3", "Wedingparticles4");
		Sprite("Title", 0.1116382f, 6f);
		Sprite("Title1", 0.111638f, 6f);
		Sprites("hair", "Tickbtn");
		Button("nextbtn", scene, "Next_buttonAction", 8f, 0.48f);
		Button("Home_Button", scene, "Home_ButtonAction", 8f, -2.914473f);
		Button("Replay_button", scene, "Replay_buttonAction", -8f, -2.91f);
		Capture();
		Wire(scene);
	}

	// ---- build index 9: the puzzle ----

	static void Puzzles()
	{
		PuzzlesScenes scene = Controller<PuzzlesScenes>();
		Particles("Pasteparticle");
		Sounds("goodsound", "WeldoneSound", "Thankyou");
		// The board: CorrectN in a 4x4 grid, row by row, unlit until its piece is placed.
		for (int i = 0; i < 16; i++)
			Sprite("Correct" + (i + 1), -1.5f + i % 4, 1.9f - i / 4, 0f, 0.9f);
		// The pieces wait off to the left; the tray row is at y -2.6.
		for (int i = 1; i <= 16; i++)
			Sprite("Part" + i, -6.7f, -2.6f, 1f, 0.8f).AddComponent<DDrag>();
		Sprite("BG1", scale: 0f);
		GameObject box = Button("Box", scene, "BoxAction", 0f, -0.5f);
		box.GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 0f);
		box.GetComponent<tk2dButton>().enabled = false;
		Sprite("Box1", 0f, -0.5f, 0f);
		Sprite("Box2", 0f, -0.5f, 0f);
		Sprite("Invitation", 0f, -0.5f, 0f).transform.localScale = new Vector3(1f, 0f, 1f);
		Sprite("Light").transform.localScale = new Vector3(1f, 0f, 1f);
		Button("Next_button", scene, "Next_buttonAction", 5.5f, -2.6f);
		Sprite("Back_Button", -5.5f, -2.6f);
	}
}
