/// <summary>
/// Locates both kings on an 80-square engine board and stores them for the ply.
/// </summary>
public class LK
{
    public static void StoreLocationOfKings(byte[] board, int ply)
    {
        for (int i = 0; i < Constants.MaxNumOfSquares; i++)
        {
            if ((board[i] & 7) != 1) continue;

            if ((board[i] & 0x80) == 0) Gv.whiteKingLocation[ply] = i;
            else Gv.blackKingLocation[ply] = i;
        }
    }
}
