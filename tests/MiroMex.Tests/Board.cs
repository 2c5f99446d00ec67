// Gv is process-wide static state, so the tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace MiroMex.Tests;

/// <summary>
/// Builds engine boards (80 squares, index 10*(rank-1) + file) from square names such as "e1".
/// </summary>
static class Board
{
    public static int Sq(string name) => (name[1] - '1') * 10 + (name[0] - 'a');

    /// <summary>
    /// Pieces as "Ke1 pe2 qd8": upper case white, lower case black (K P N B R Q).
    /// </summary>
    public static byte[] Engine(string pieces)
    {
        byte[] board = new byte[80];
        foreach (string p in pieces.Split(' '))
        {
            int value = "KPNBRQ".IndexOf(char.ToUpper(p[0])) + 1;
            board[Sq(p.Substring(1))] = (byte)(value | (char.IsLower(p[0]) ? 0x80 : 0));
        }
        return board;
    }

    public static void Tables()
    {
        CAT.CombineAttackTables();
    }
}
