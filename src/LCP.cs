/// <summary>
/// Locates the pieces of one colour and value on a ply's board.
/// </summary>
public class LCP
{
    /// <summary>
    /// Fills Gv.locationsOfCP[ply, 1..n] with the squares of board[ply, *] holding a piece of this
    /// colour (0 White, 1 Black) and value (1..6), and returns n.
    /// </summary>
    public static int LocateCP(ref byte[,] board, int color, int ply, int value)
    {
        int count = 0;
        for (int i = 0; i < Constants.MaxNumOfSquares; i++)
        {
            int square = board[ply, i];
            if (square != 0 && (square & 7) == value && (square >> 7) == color)
            {
                count++;
                Gv.locationsOfCP[ply, count] = i;
            }
        }
        return count;
    }
}
