/*
 * Builds the grid in Start from boardWidth and boardHeight, giving each cell a plain piece placed
 * under this object at the cell's x and y. Clicks (only while input is on), settles and removals
 * go to a cell's piece definition, and a removed piece is replaced at once by a plain one. Awake
 * puts the manager in JMFUtils, where piece code reads it.
 */
using UnityEngine;
using System.Linq;

public class GameManager : MonoBehaviour {

	public int boardWidth = 9;
	public int boardHeight = 9;
	public Board[,] board;

	void Awake()
	{
		JMFUtils.gm = this;
	}

	void Start()
	{
		board = new Board[boardWidth, boardHeight];
		for (int x = 0; x < boardWidth; x++)
			for (int y = 0; y < boardHeight; y++)
			{
				board[x, y] = new Board(x, y);
				newPiece(board[x, y]);
			}
	}

	void newPiece(Board b)
	{
		GameObject g = new GameObject("piece");
		g.AddComponent<PieceTracker>();
		g.transform.parent = transform;
		g.transform.localPosition = new Vector3(b.arrayRef[0], b.arrayRef[1], 0);
		b.piece = new GamePiece(g);
	}

	public void playerClick(Board b)
	{
		if (LController.isEnabled && b.pd != null)
			b.pd.onPlayerClick(b);
	}

	// The list is taken before any piece moves, so a climber moves once a settle.
	public void boardStabilize()
	{
		foreach (Board b in board.Cast<Board>().Where(b => b.pd != null).ToList())
			b.pd.onBoardStabilize(b);
	}

	public void destroyPiece(Board b)
	{
		if (b.pd == null || !b.pd.isDestructible)
			return;
		b.pd.onPieceDestroyed(b.piece);
		Destroy(b.piece.thisPiece);
		newPiece(b);
	}
}
