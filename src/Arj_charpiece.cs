/*
 * Defines a board piece that registers with the winning conditions when created and, once
 * switchChar is set, swaps with the cell one row above on each board stabilization. Reaching the
 * top row arms ReadyForDie; stabilizing there again while armed, with Charcheckgotofail set, ends
 * the game by zeroing moves and time. Destroying it increments and saves a shared collection
 * counter.
 */
using UnityEngine;
using System.Collections.Generic;

[AddComponentMenu("JMF/Pieces/Arj_charpiece")]

public class Arj_charpiece : PieceDefinition {
	
	/// <summary>
	/// Buffer reused for the target cell one row above the current one.
	/// </summary>
	int[] above = new int[2];
	public static bool switchChar;
	public static bool ReadyForDie;

	public static bool Charcheckgotofail=true;

	private WinningConditions wc
	{
		get{return JMFUtils.wc;}
	}


	public override void onPieceCreated(GamePiece gp) 
	{
		ReadyForDie = false;
		switchChar = false;
		wc.CharList.Add(gp);
	}
	
	public override void onPieceDestroyed(GamePiece gp)
	{
		Debug.Log ("--- climbingObj destroyed");

		GSConfig.objCollectList[16]+=1;
		PlayerPrefsX.SetIntArray("objCollectedCount",GSConfig.objCollectList);

	}
	
	public override bool performPower(int[] arrayRef) 
	{
		return false;
		
	}
	
	public override bool matchConditions(int xPos, int yPos, List<Board> linkedCubesX, List<Board> linkedCubesY, List<Board> linkedCubesTRBL, List<Board> linkedCubesTLBR)
	{
		return false;
	}
	
	public override void onPlayerClick(Board board)
	{
		board.pd.isSpecial = false;
		board.pd.isDestructible = true;
	}

	void checkTocallFail(Board board)
	{
	if(Charcheckgotofail)
	{
			JMFUtils.wc.ArjCharEscaped=true;
			JMFUtils.wc.allowedMoves=0;
			JMFUtils.wc.TimeGiven=0;
			iTween.MoveTo (board.piece.thisPiece.gameObject, board.piece.thisPiece.transform.position+new Vector3(0,2,0), 0.8f);
							iTween.MoveTo (board.piece.thisPiece.gameObject, iTween.Hash ("x", -8, "y", 17, "islocal", true, "time", 0.5f,"delay",0.8f));
							iTween.ScaleTo (board.piece.thisPiece.gameObject, new Vector3 (3, 3, 3), 1);
							StartCoroutine(WinningConditions.obj.gameOver (true, 0.5f));

		}

		// Resets the flag after every check, so clearing it skips only a single failure check.
		Charcheckgotofail=true;

	}

	
	public override void onBoardStabilize(Board board)
	{
								
		if (board.arrayRef [1] == gm.boardHeight - 1 && switchChar)
		{
			
			if(ReadyForDie)
				{

				checkTocallFail(board);}
			ReadyForDie = true;
			
			
		}

		else if(switchChar){

			ReadyForDie=false;
				above[0]=board.arrayRef[0];
				above[1]=board.arrayRef[1]+1;
				iTween.PunchScale(board.piece.thisPiece.gameObject,new Vector3(1,2,1),2);
				board.piece.thisPiece.GetComponent<PieceTracker>().ArjunSwap(board.arrayRef,above);
		}
		
		
		// While callNewCharpiece is set, each stabilization passes this definition to the piece at
		// board cell (3, 0).
		if (gm.GetComponent<WinningConditions>().callNewCharpiece) 
		{
			gm.board [3, 0].piece.specialMe (this);	
			
			
		}
		
		
		
	}
}
