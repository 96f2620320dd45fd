using UnityEngine;

public class GamePiece {

	public GameObject thisPiece;
	public PieceDefinition pd;

	public GamePiece(GameObject piece)
	{
		thisPiece = piece;
	}

	// Makes this piece that kind of piece.
	public void specialMe(PieceDefinition definition)
	{
		pd = definition;
		definition.onPieceCreated(this);
	}
}
