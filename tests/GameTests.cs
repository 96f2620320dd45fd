using System.Linq;
using UnityEngine;
using Xunit;

// One class, as the stand-in engine is static; each test has a new scene.
public class GameTests {

	Scene s;

	public GameTests()
	{
		Time.Reset();
		s = new Scene();
	}

	[Fact]
	public void AboutPageTurnsBoardInputOffWhileOpen()
	{
		Assert.False(s.about.gameObject.activeSelf);
		s.about.ShowAboutPage();
		// The clip is due between 0.9 and 1.1 s: expected silent after 0.9 s and playing after 0.2
		// s more.
		Time.Advance(.9f);
		Assert.Equal((true, true, false, false), (s.about.gameObject.activeSelf, s.black.activeSelf, LController.isEnabled, s.audio.isPlaying));
		Time.Advance(.2f);
		Assert.True(s.audio.isPlaying);
		s.about.gameObject.SendMessage("AfterAnim");
		Assert.Equal((false, false, true), (s.about.gameObject.activeSelf, s.black.activeSelf, LController.isEnabled));
	}

	[Fact]
	public void AnimDoneHidesPetAndFlipsNum()
	{
		// num is static and outlives a scene, so it is set first; AnimDone is expected to take it
		// from 2 to 1.
		AfterAnimation.num = 2;
		s.afterAnim.gameObject.SendMessage("AnimDone");
		Assert.Equal((false, 1), (s.pet.gameObject.activeSelf, AfterAnimation.num));
	}

	[Fact]
	public void LollipopLastFrame()
	{
		s.animFalse.gameObject.SendMessage("CheckLastFrame");
		// Scene left the effect inactive and FindObjectsOfType lists only active objects, so
		// Single finds it only if CheckLastFrame turned it on.
		Transform effect = Object.FindObjectsOfType<Transform>().Single(t => t.gameObject.name == "effect");
		Time.Advance(.3f);
		Assert.Equal((new Vector3(2, 3, 0), false), (effect.position, s.animFalse.transform.parent.gameObject.activeSelf));
		Time.Advance(3.8f);
		Assert.Equal((new Vector3(1, 1, .5f), false), (BoosterStrip.obj.lolipopanim.transform.localScale, effect.gameObject.activeSelf));
	}

	[Fact]
	public void TitleIsBuiltAndRebuilt()
	{
		Time.Advance(.1f);
		TextMesh[] word = Object.FindObjectsOfType<TextMesh>();
		// Letter i of PLAY sits at x = i × 0.5, so texts and x values join as P0, L0.5, A1, Y1.5.
		Assert.Equal("P0L0.5A1Y1.5", string.Concat(word.Select(l => l.text + l.transform.localPosition.x)));
		Time.Advance(3);
		Assert.Equal(4, Object.FindObjectsOfType<TextMesh>().Except(word).Count());
	}

	[Fact]
	public void ArrowBobs()
	{
		Time.Advance(1.6f);
		Assert.Equal(.08f, s.arrow.transform.localPosition.y);
	}

	[Fact]
	public void LoadingWheel()
	{
		s.loading.showme();
		Assert.Equal((true, 90f, new Vector2(20, .47f)), (s.wheel.activeSelf, s.vortex.angle, s.vortex.radius));
		s.loading.hideme();
		Assert.False(s.wheel.activeSelf);
	}

	[Fact]
	public void AdsOnlyWithChartboost()
	{
		System.IO.StringWriter log = new System.IO.StringWriter();
		System.Console.SetOut(log);
		new GameObject("ads").AddComponent<CBMessages>().showInterstitial();
		Time.Advance(0);
		new GameObject("cb").AddComponent<ChartboostSDK.Chartboost>();
		new GameObject("ads").AddComponent<CBMessages>().showInterstitial();
		Time.Advance(0);
		Assert.Equal("Chartboost: showInterstitial\nChartboost: cacheInterstitial\n", log.ToString());
	}

	[Fact]
	public void TriggerMakesDustFor3Seconds()
	{
		ParticleEmitter own = s.dust.GetComponent<ParticleEmitter>();
		s.dust.gameObject.SendMessage("OnTriggerEnter", own.gameObject.AddComponent<Collider>());
		// Both emitters are expected on at 2.9 s and off at 3.1 s; retriggered at u and u + 2, the
		// own emitter is still expected on at u + 4.
		Time.Advance(2.9f);
		Assert.True(own.emit && s.dust.leaf.emit);
		Time.Advance(.2f);
		Assert.False(own.emit || s.dust.leaf.emit);
		s.dust.gameObject.SendMessage("OnTriggerEnter");
		Time.Advance(2);
		s.dust.gameObject.SendMessage("OnTriggerEnter");
		Time.Advance(2);
		Assert.True(own.emit);
	}

	[Fact]
	public void HammerSwingsEachTimeItIsEnabled()
	{
		Time.Advance(1.1f);
		Assert.Equal(0, s.hammer.transform.localEulerAngles.z);
		s.hammer.gameObject.SetActive(false);
		// SetActive(true) sends OnEnable again, so the swing is expected to restart at -50 before
		// the clock moves.
		s.hammer.gameObject.SetActive(true);
		Assert.Equal(-50, s.hammer.transform.localEulerAngles.z);
	}

	[Fact]
	public void ChefAnimatorGetsItsState()
	{
		Assert.Equal(2, s.chef.GetComponent<Animator>().GetInteger("chef"));
	}

	[Fact]
	public void GemsBounceOutThenBackAndHide()
	{
		Transform gem = s.thrower.Gems[0].transform;
		// Expected shown at the origin at 0.4 s, back at (2, 2, 0) at 0.7 s, and hidden at the
		// origin by 1.7 s.
		Time.Advance(.4f);
		Assert.Equal((true, Vector3.zero), (gem.gameObject.activeSelf, gem.localPosition));
		Time.Advance(.3f);
		Assert.Equal(new Vector3(2, 2, 0), gem.localPosition);
		Time.Advance(1);
		Assert.Equal((false, Vector3.zero), (gem.gameObject.activeSelf, gem.localPosition));
	}

	[Fact]
	public void SpecialMeListsTheCharacter()
	{
		s.gm.board[3, 0].piece.specialMe(s.arj);
		Assert.Contains(s.gm.board[3, 0].piece, s.wc.CharList);
	}

	[Fact]
	public void CharacterClimbsThenEscapes()
	{
		GamePiece gp = s.gm.board[3, 0].piece;
		gp.specialMe(s.arj);
		Arj_charpiece.switchChar = true;
		s.gm.boardStabilize();
		// newPiece places each piece at its cell's x and y, so (3, 1, 0) means one settle moved
		// the climber up a row into cell [3, 1].
		Assert.Equal((new Vector3(3, 1, 0), gp), (gp.thisPiece.transform.localPosition, s.gm.board[3, 1].piece));
		s.gm.boardStabilize();
		s.gm.boardStabilize();
		Arj_charpiece.Charcheckgotofail = false;
		s.gm.boardStabilize();
		Assert.False(s.wc.ArjCharEscaped);
		s.gm.boardStabilize();
		// Game over is due 0.4 to 0.6 s after the escaping settle: not over at the first check,
		// over and failed 0.2 s later.
		Time.Advance(.4f);
		Assert.Equal((true, 0, 0, false), (s.wc.ArjCharEscaped, s.wc.allowedMoves, s.wc.TimeGiven, s.wc.isGameOver));
		Time.Advance(.2f);
		Assert.True(s.wc.isGameOver && s.wc.isFailed);
	}

	[Fact]
	public void OnlyAClickedCharacterIsDestroyed()
	{
		Board cell = s.gm.board[3, 0];
		GamePiece gp = cell.piece;
		gp.specialMe(s.arj);
		int collected = GSConfig.objCollectList[16];
		s.about.ShowAboutPage();
		// With the about page open, the piece is expected to survive destroyPiece, which returns
		// early while its definition is not destructible.
		s.gm.playerClick(cell);
		s.gm.destroyPiece(cell);
		Assert.Same(gp, cell.piece);
		s.about.HideAboutPage();
		s.gm.playerClick(cell);
		s.gm.destroyPiece(cell);
		// Runs the Destroy that destroyPiece queued, hiding the old object.
		Time.Advance(0);
		Assert.Equal((false, null, collected + 1), (gp.thisPiece.activeSelf, cell.pd, GSConfig.objCollectList[16]));
		Assert.Equal(string.Join(",", GSConfig.objCollectList), PlayerPrefs.GetString("objCollectedCount"));
	}

	[Fact]
	public void CallNewCharpiece()
	{
		s.gm.board[1, 1].piece.specialMe(s.arj);
		s.wc.callNewCharpiece = true;
		s.gm.boardStabilize();
		Assert.Same(s.arj, s.gm.board[3, 0].pd);
	}
}
