/*
 * GamePiece.specialMe sets a piece's kind and calls onPieceCreated; GameManager then calls
 * onPlayerClick, onBoardStabilize and, for destructible kinds, onPieceDestroyed. gm reads
 * JMFUtils, so it gives whichever manager woke last.
 */
using UnityEngine;
using System.Collections.Generic;

// One kind of piece; the board calls its hooks.
public abstract class PieceDefinition : MonoBehaviour {

	public bool isSpecial;
	public bool isDestructible;

	public GameManager gm
	{
		get{return JMFUtils.gm;}
	}

	public abstract void onPieceCreated(GamePiece gp);
	public abstract void onPieceDestroyed(GamePiece gp);
	public abstract bool performPower(int[] arrayRef);
	public abstract bool matchConditions(int xPos, int yPos, List<Board> linkedCubesX, List<Board> linkedCubesY, List<Board> linkedCubesTRBL, List<Board> linkedCubesTLBR);
	public abstract void onPlayerClick(Board board);
	public abstract void onBoardStabilize(Board board);
}
