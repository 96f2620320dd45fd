// One cell of the board.
public class Board {

	public int[] arrayRef;
	public GamePiece piece;

	// Null for a plain piece.
	public PieceDefinition pd
	{
		get{return piece.pd;}
	}

	public Board(int x, int y)
	{
		arrayRef = new int[] {x, y};
	}
}
