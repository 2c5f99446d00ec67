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
    /// Pieces as "Ke1* pe2 qd8": upper case white, lower case black (K P N B R Q); a star marks a
    /// piece that has not moved yet (0x40).
    /// </summary>
    public static byte[] Engine(string pieces)
    {
        byte[] board = new byte[80];
        foreach (string p in pieces.Split(' '))
        {
            int value = "KPNBRQ".IndexOf(char.ToUpper(p[0])) + 1;
            board[Sq(p.Substring(1, 2))] = (byte)(value | (char.IsLower(p[0]) ? 0x80 : 0) | (p.EndsWith("*") ? 0x40 : 0));
        }
        return board;
    }

    /// <summary>
    /// The same position on the form board, Gv.valueOfSquares[1..64].
    /// </summary>
    public static int[] Form(string pieces)
    {
        byte[] engine = Engine(pieces);
        int[] form = new int[65];
        for (int n = 1; n <= 64; n++) form[n] = engine[((n - 1) / 8) * 10 + (n - 1) % 8];
        return form;
    }

    /// <summary>
    /// Runs the search as SolveCP_Click does, depth 1 up to the one asked, on the position set up.
    /// </summary>
    public static void Solve(string pieces, int mateIn)
    {
        Gv.valueOfSquares = Form(pieces);
        Gv.OriginalMateInX = mateIn;
        Gv.MateInX = 1;
        do
        {
            MiroMex_Engine.BrasarelEngine();
            if (Gv.BrasarelSolutionFound)
                break;
            Gv.MateInX++;
        } while (Gv.MateInX < Gv.OriginalMateInX + 1);
    }

    public static void Tables()
    {
        CAT.CombineAttackTables();
    }
}
