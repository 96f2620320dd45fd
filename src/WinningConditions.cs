/*
 * Holds the round's state, reachable through obj and JMFUtils.wc once Awake runs; the gameOver
 * coroutine waits its delay and only then sets isGameOver and isFailed.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

public class WinningConditions : MonoBehaviour {

	public static WinningConditions obj;

	public List<GamePiece> CharList = new List<GamePiece>();
	public bool ArjCharEscaped;
	public int allowedMoves = 30;
	public int TimeGiven = 120;
	public bool callNewCharpiece;
	public bool isGameOver;
	public bool isFailed;

	void Awake()
	{
		obj = this;
		JMFUtils.wc = this;
	}

	public IEnumerator gameOver(bool failed, float delay)
	{
		yield return new WaitForSeconds(delay);
		isGameOver = true;
		isFailed = failed;
	}
}
