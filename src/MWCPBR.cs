/// <summary>
/// Plays the user's key move on an engine board, as MWCP plays an engine move.
/// </summary>
public class MWCPBR
{
    /// <summary>
    /// A promoting pawn becomes the piece chosen in the promotion dialog (Gv.newPPvalue); a
    /// castling king sets the flag that lets the board redraw clear the rook's corner.
    /// </summary>
    public static void MoveWhiteCPtoNewLocBR(byte[] board, int loc, int newLoc, int increm)
    {
        bool king = (board[loc] & 7) == 1;
        Gv.WhiteResponseKingsideCastle = king && increm == 2;
        Gv.WhiteResponseQueensideCastle = king && increm == -2;

        MWCP.MoveCP(board, loc, newLoc, increm);
        if ((board[newLoc] & 7) == 2 && newLoc > 69)
        {
            board[newLoc] = (byte)Gv.newPPvalue[Gv.currentPly];
        }
        Gv.BlackKingIsInCheck[Gv.currentPly] = BKACL.BlackKingAttackedAtCurLoc(board, Gv.currentPly);
    }
}
