// Unity's part: one scene with each script on a GameObject and the fields it needs, started at time 0.
using UnityEngine;

public class Scene {

	public GameObject black = new GameObject("black"), wheel = new GameObject("wheel");
	public AudioSource audio;
	/// <summary>
	/// Field initializers run before the constructor body, so these components get Awake and
	/// OnEnable first, while each Start waits for Time.Advance(0) at the end.
	/// </summary>
	public AboutPage about = Add<AboutPage>();
	public PetAnimation pet = Add<PetAnimation>();
	public AfterAnimation afterAnim = Add<AfterAnimation>();
	public AnimFalse animFalse = Add<AnimFalse>();
	public ArrowAnim arrow = Add<ArrowAnim>();
	public AsyncLevelLoadingAnim loading = Add<AsyncLevelLoadingAnim>();
	public VortexEffect vortex;
	public CBMessages ads = Add<CBMessages>();
	public Dust dust = Add<Dust>();
	public HammerAnimation hammer = Add<HammerAnimation>();
	public myanim chef;
	public objecthrowing thrower = Add<objecthrowing>();
	public GameManager gm = Add<GameManager>();
	public WinningConditions wc;
	public Arj_charpiece arj;

	static T Add<T>() where T : Component, new()
	{
		return new GameObject(typeof(T).Name).AddComponent<T>();
	}

	public Scene()
	{
		// The switch is static and Time.Reset leaves it alone, so each new scene turns it back on.
		LController.isEnabled = true;
		Add<TargetBoard>().BlackImage = black;
		RPlayer player = Add<RPlayer>();
		player.clips = new[] {new AudioClip()};
		// PlayClip looks up the AudioSource on the player's own object, so it goes there.
		audio = player.gameObject.AddComponent<AudioSource>();

		BoosterStrip strip = Add<BoosterStrip>();
		strip.lolipopanim = new GameObject("lollipop");
		strip.lolipopanim.transform.position = new Vector3(2, 3, 0);
		strip.lolipopanim.transform.localScale = new Vector3(.5f, .5f, .5f);
		strip.lolipopanimeffect = new GameObject("effect");
		strip.lolipopanimeffect.SetActive(false);
		animFalse.transform.parent = new GameObject("holder").transform;
		animFalse.GamePlayCam = new GameObject("camera");

		// Fields before OnEnable
		GameObject title = new GameObject("title");
		// Attach sends OnEnable only to an active object, so the title stays off until its fields
		// are set and SetActive(true) sends it.
		title.SetActive(false);
		AnimateTheWord word = title.AddComponent<AnimateTheWord>();
		word.letter = Add<TextMesh>().gameObject;
		// Hidden, the template is skipped by FindObjectsOfType, which lists only active objects.
		word.letter.SetActive(false);
		word.wordToShow = "PLAY";
		word.letterSpace = .5f;
		title.SetActive(true);

		loading.wheel = wheel;
		GameObject fruits = new GameObject("fruits");
		fruits.transform.parent = loading.transform;
		for (int i = 0; i < 4; i++)
			new GameObject("fruit").transform.parent = fruits.transform;
		// GetChild(3) is the fourth fruit made above, as children are found in creation order.
		vortex = fruits.transform.GetChild(3).gameObject.AddComponent<VortexEffect>();
		dust.gameObject.AddComponent<ParticleEmitter>();
		dust.leaf = Add<ParticleEmitter>();
		chef = Add<Animator>().gameObject.AddComponent<myanim>();
		chef.animstate_numb = 2;
		thrower.Gems = new[] {new GameObject("gem")};
		thrower.Gems[0].SetActive(false);
		thrower.Gems[0].transform.localPosition = new Vector3(2, 2, 0);

		// GameManager's Start builds the board from these at Time.Advance(0) below: 5 by 3 cells,
		// board[0..4, 0..2].
		gm.boardWidth = 5;
		gm.boardHeight = 3;
		wc = gm.gameObject.AddComponent<WinningConditions>();
		arj = gm.gameObject.AddComponent<Arj_charpiece>();
		Time.Advance(0);
	}
}
