// The start: sends the scene the events Unity would, steps the clock and prints the outcome.
using System;
using UnityEngine;

public class Program {

	static void Main()
	{
		// The constructor ends with Time.Advance(0), so each script's Awake, OnEnable and Start
		// have run before the calls below.
		Scene s = new Scene();
		s.about.ShowAboutPage();
		s.afterAnim.gameObject.SendMessage("AnimDone");
		s.animFalse.gameObject.SendMessage("CheckLastFrame");
		// The Collider is the message argument; Send hands it on only to a method declared with a
		// parameter.
		s.dust.gameObject.SendMessage("OnTriggerEnter", s.dust.gameObject.AddComponent<Collider>());
		s.loading.showme();
		s.ads.showInterstitial();
		// Runs, in time order, everything the calls above scheduled within the next 1.6 seconds.
		Time.Advance(1.6f);
		foreach (TextMesh letter in UnityEngine.Object.FindObjectsOfType<TextMesh>())
			Console.Write(letter.text);
		Console.WriteLine($" input {LController.isEnabled}, clip {s.audio.isPlaying}, pet {s.pet.gameObject.activeSelf}, dust {s.dust.leaf.emit}, vortex {s.vortex.angle}, {s.arrow.transform.localPosition}, gem {s.thrower.Gems[0].activeSelf}, chef {s.chef.GetComponent<Animator>().GetInteger("chef")}");
		s.about.gameObject.SendMessage("AfterAnim");
		Time.Advance(2);
		Console.WriteLine($"input {LController.isEnabled}, lollipop {BoosterStrip.obj.lolipopanim.transform.localScale}, dust {s.dust.leaf.emit}");

		Board cell = s.gm.board[3, 0];
		GamePiece climber = cell.piece;
		climber.specialMe(s.arj);
		s.gm.playerClick(cell);
		Arj_charpiece.switchChar = s.wc.callNewCharpiece = true;
		s.gm.boardStabilize();
		s.wc.callNewCharpiece = false;
		s.gm.destroyPiece(cell);
		Console.WriteLine("collected " + PlayerPrefs.GetString("objCollectedCount"));
		// The initializer sets the flag again; each pass prints the climber's position, then
		// settles the board, until the escape flag is set.
		for (Arj_charpiece.switchChar = true; !s.wc.ArjCharEscaped; s.gm.boardStabilize())
			Console.WriteLine(climber.thisPiece.transform.localPosition);
		Time.Advance(.6f);
		Console.WriteLine($"moves {s.wc.allowedMoves}, failed {s.wc.isFailed}");
	}
}
