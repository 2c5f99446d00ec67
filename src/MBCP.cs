/// <summary>
/// Plays a Black move, already found legal, on an engine board.
/// </summary>
public class MBCP
{
    public static void MoveBlackCPtoNewLoc(byte[] board, int loc, int newLoc, int increm)
    {
        MWCP.MoveCP(board, loc, newLoc, increm);
        if ((board[newLoc] & 7) == 2 && newLoc < 8)
        {
            board[newLoc] = (byte)Gv.BlackPawnPromoSet[Gv.currentPly, loc % 10, Math.Abs(increm)];
        }
    }
}
