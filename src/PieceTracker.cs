/*
 * Swaps two cells' pieces, given as {x, y}, and trades their objects' world positions to match.
 */
using UnityEngine;

public class PieceTracker : MonoBehaviour {

	public void ArjunSwap(int[] from, int[] to)
	{
		Board a = JMFUtils.gm.board[from[0], from[1]], b = JMFUtils.gm.board[to[0], to[1]];
		Transform ta = a.piece.thisPiece.transform, tb = b.piece.thisPiece.transform;
		(a.piece, b.piece, ta.position, tb.position) = (b.piece, a.piece, tb.position, ta.position);
	}
}
