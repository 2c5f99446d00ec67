/// <summary>
/// Plays a White move, already found legal, on an engine board.
/// </summary>
public class MWCP
{
    public static void MoveWhiteCPtoNewLoc(byte[] board, int loc, int newLoc, int increm)
    {
        MoveCP(board, loc, newLoc, increm);
        if ((board[newLoc] & 7) == 2 && newLoc > 69)
        {
            board[newLoc] = (byte)Gv.WhitePawnPromoSet[Gv.currentPly, loc % 10, Math.Abs(increm)];
        }

        // The engines read next whether this move checks the Black king.
        Gv.BlackKingIsInCheck[Gv.currentPly] = BKACL.BlackKingAttackedAtCurLoc(board, Gv.currentPly);
    }

    /// <summary>
    /// Moves the piece on loc by increm to newLoc for either colour: a capture, the rook of a
    /// castling king (increm +-2), the pawn taken en passant (a pawn's sideways step onto it), and
    /// the flags of the square byte. A promoting pawn is left on the last rank for the caller.
    /// </summary>
    internal static void MoveCP(byte[] board, int loc, int newLoc, int increm)
    {
        int piece = board[loc];
        int color = piece & 0x80;
        int forward = color == 0 ? 10 : -10;

        // An en passant right (0x20) lasts for one move only.
        for (int i = 0; i < Constants.MaxNumOfSquares; i++)
        {
            if ((board[i] & 0x87) == (color | 2)) board[i] &= 0xDF;
        }

        board[loc] = 0;
        piece &= 0x9F;

        if ((piece & 7) == 2 && Math.Abs(increm) == 1)
        {
            board[newLoc] = 0;
            newLoc += forward;
        }
        board[newLoc] = (byte)piece;

        if ((piece & 7) == 1 && Math.Abs(increm) == 2)
        {
            int rookLoc = increm == 2 ? newLoc + 1 : newLoc - 2;
            board[newLoc - increm / 2] = (byte)(board[rookLoc] & 0xBF);
            board[rookLoc] = 0;
        }

        // A double step gives the enemy pawns beside it the right to take it en passant.
        if ((piece & 7) == 2 && Math.Abs(increm) == 20)
        {
            foreach (int side in new[] { newLoc - 1, newLoc + 1 })
            {
                if ((board[side] & 0x87) == ((color ^ 0x80) | 2)) board[side] |= 0x20;
            }
        }
    }
}
