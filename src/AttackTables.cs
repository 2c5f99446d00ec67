/// <summary>
/// Attack tables of the 80-square engine board (index 10*rank + file, files 8 and 9 are padding).
/// Each class holds one array per attacker's square; entry [king's square] is the signed unit step
/// from the attacker towards the king for a slider on that line, non-zero for a leaper that reaches
/// it, and 0 otherwise. CAT.CombineAttackTables copies them into Gv.
/// </summary>
public static class AttackRule
{
    /// <summary>
    /// Builds one row: rule gets the rank and file differences (to - from) and returns the cell.
    /// </summary>
    public static int[] Row(int from, System.Func<int, int, int> rule)
    {
        // The array starts all zero, and zero is the "no attack" value. Any cell the loop below
        // skips or that the rule rejects stays 0. The 80 cells cover indices 0 to 79, so every
        // square index used by the fields below, padding included, has a cell.
        int[] row = new int[80];
        // An attacker index whose file digit is 8 or 9 is a padding square, so it gets an all-zero
        // row. Without this return, Row(8, Rook) would go through the loop with file 8. Cells 0 to
        // 7 would then get Sign(df) = -1, and cells 18, 28, and so on would get 10, which would
        // mark real squares as attacked from padding.
        if (from % 10 > 7) return row;

        // Every index from 0 to 79 is visited once per call, so building one row costs 80 rule
        // calls at most. Padding targets and the attacker's own square are filtered inside the
        // loop, not by the loop bounds.
        for (int to = 0; to < 80; to++)
        {
            // Padding targets are skipped so their cells stay 0 whatever the rule returns. For
            // example, Rook from 0 to 9 would see dr = 0 and df = 9 and return 1, marking padding
            // as attacked. For every rule shown here, (0,0) already yields 0. Skipping to == from
            // keeps the attacker's own cell 0 for any rule passed in.
            if (to == from || to % 10 > 7) continue;
            // The differences are taken in rank and file coordinates, not as a raw index
            // difference, so nothing wraps from file 7 to the next rank. For example, King from 7
            // to 10 has a raw difference of 3, but dr = 1 and df = -7 give distance 7, so the cell
            // is 0. For 33 to 54 the rule gets dr = 2 and df = 1. With both squares in range, each
            // difference lies between -7 and 7.
            row[to] = rule(to / 10 - from / 10, to % 10 - from % 10);
        }
        // Each call allocates its own array, so no two table fields below share storage. Writing
        // into one row cannot change another row.
        return row;
    }

    /// <summary>
    /// Rook marks only squares on the same rank or file and returns the unit step toward the
    /// target: ±1 along a rank, ±10 along a file. From 0, target 5 gives Sign(5) = 1 and target 70
    /// gives 10*Sign(7) = 10, while 11 is off both lines and gives 0. Occupancy is never consulted,
    /// so every square on the line is marked whatever stands between.
    /// </summary>
    public static int Rook(int dr, int df) => dr == 0 ? System.Math.Sign(df) : df == 0 ? 10 * System.Math.Sign(dr) : 0;

    /// <summary>
    /// Equal absolute differences put the target on a diagonal, and the step combines a rank sign
    /// and a file sign into ±9 or ±11. From 33: target 77 (4,4) gives 11, target 0 (-3,-3) gives
    /// -11, target 51 (2,-2) gives 10 - 1 = 9, and target 15 (-2,2) gives -10 + 1 = -9. Like Rook,
    /// this is pure geometry with no blocking.
    /// </summary>
    public static int Bishop(int dr, int df) => System.Math.Abs(dr) == System.Math.Abs(df) ? 10 * System.Math.Sign(dr) + System.Math.Sign(df) : 0;

    /// <summary>
    /// The rook and bishop cases never overlap. Rook needs one difference to be zero, and Bishop
    /// then needs the other to be zero too, which Row never passes. So testing Rook first does not
    /// change any result. From 44, target 40 gives -1 and target 71 gives 9, while target 52 (1,-2)
    /// gives 0 because that offset belongs only to the knight rule.
    /// </summary>
    public static int Queen(int dr, int df) => Rook(dr, df) != 0 ? Rook(dr, df) : Bishop(dr, df);

    /// <summary>
    /// An integer product of magnitude 2 occurs only for (±1,±2) and (±2,±1), which are exactly the
    /// eight knight jumps. The returned value 10*dr + df equals the plain index difference to -
    /// from. For example, from 33 to 54 gives 21 and from 33 to 41 gives 8.
    /// </summary>
    public static int Knight(int dr, int df) => System.Math.Abs(dr * df) == 2 ? 10 * dr + df : 0;

    /// <summary>
    /// A distance of exactly 1 in the larger coordinate means one of the eight neighbours, and the
    /// entry is again the index difference to - from: ±1, ±9, ±10 or ±11. From 33, target 44 gives
    /// 11 and target 32 gives -1. At distance 1 these values match the Queen steps for the same
    /// pair of squares.
    /// </summary>
    public static int King(int dr, int df) => System.Math.Max(System.Math.Abs(dr), System.Math.Abs(df)) == 1 ? 10 * dr + df : 0;

    /// <summary>
    /// Only the two squares one rank higher and one file to either side are marked, so the entry is
    /// 9 or 11. From 33, target 42 (1,-1) gives 9 and target 44 (1,1) gives 11. The square straight
    /// ahead (1,0) gives 0 because only diagonal cells count.
    /// </summary>
    public static int WhitePawn(int dr, int df) => dr == 1 && System.Math.Abs(df) == 1 ? 10 * dr + df : 0;

    /// <summary>
    /// This mirrors WhitePawn with the rank direction reversed, giving -9 or -11. From 33, target
    /// 22 gives -11 and target 24 gives -9. Because both pawn rules return 10*dr + df, the white
    /// row of square S at T is the negative of the black row of square T at S.
    /// </summary>
    public static int BlackPawn(int dr, int df) => dr == -1 && System.Math.Abs(df) == 1 ? 10 * dr + df : 0;
}


/// <summary>
/// Squares attacked by a queen standing on each engine square.
/// </summary>
public static class QAT
{
    /// <summary>
    /// The queen row for corner 0 has 21 non-zero cells. Cells 1 to 7 hold 1, cells 10, 20, up to
    /// 70 hold 10, and the diagonal 11, 22, up to 77 holds 11. A consumer reading entry [k] from
    /// this row gets the step to walk from 0 toward k.
    /// </summary>
    public static int[] queenSquare0 = AttackRule.Row(0, AttackRule.Queen);
    /// <summary>
    /// From 1 the rank gives -1 at cell 0 and 1 at cells 2 to 7. The file gives 10 from 11 to 71.
    /// The diagonals give 9 at cell 10 and 11 from 12 up to 67.
    /// </summary>
    public static int[] queenSquare1 = AttackRule.Row(1, AttackRule.Queen);
    public static int[] queenSquare2 = AttackRule.Row(2, AttackRule.Queen);
    public static int[] queenSquare3 = AttackRule.Row(3, AttackRule.Queen);
    public static int[] queenSquare4 = AttackRule.Row(4, AttackRule.Queen);
    public static int[] queenSquare5 = AttackRule.Row(5, AttackRule.Queen);
    public static int[] queenSquare6 = AttackRule.Row(6, AttackRule.Queen);
    /// <summary>
    /// Square 7 is the last real file on rank 0. Cells 8 and 9 stay zero despite dr = 0, because
    /// Row skips padding targets. Without that skip they would read 1.
    /// </summary>
    public static int[] queenSquare7 = AttackRule.Row(7, AttackRule.Queen);
    /// <summary>
    /// Index 8 is padding, so Row returns at once and this whole row is zero. Looking up any target
    /// here reports no attack.
    /// </summary>
    public static int[] queenSquare8 = AttackRule.Row(8, AttackRule.Queen);
    /// <summary>
    /// Index 9 is also padding and gives an all-zero row, like queenSquare8. The same holds for
    /// every index ending in 8 or 9 in all eight classes.
    /// </summary>
    public static int[] queenSquare9 = AttackRule.Row(9, AttackRule.Queen);
    public static int[] queenSquare10 = AttackRule.Row(10, AttackRule.Queen);
    public static int[] queenSquare11 = AttackRule.Row(11, AttackRule.Queen);
    public static int[] queenSquare12 = AttackRule.Row(12, AttackRule.Queen);
    public static int[] queenSquare13 = AttackRule.Row(13, AttackRule.Queen);
    public static int[] queenSquare14 = AttackRule.Row(14, AttackRule.Queen);
    public static int[] queenSquare15 = AttackRule.Row(15, AttackRule.Queen);
    public static int[] queenSquare16 = AttackRule.Row(16, AttackRule.Queen);
    public static int[] queenSquare17 = AttackRule.Row(17, AttackRule.Queen);
    public static int[] queenSquare18 = AttackRule.Row(18, AttackRule.Queen);
    public static int[] queenSquare19 = AttackRule.Row(19, AttackRule.Queen);
    public static int[] queenSquare20 = AttackRule.Row(20, AttackRule.Queen);
    public static int[] queenSquare21 = AttackRule.Row(21, AttackRule.Queen);
    public static int[] queenSquare22 = AttackRule.Row(22, AttackRule.Queen);
    public static int[] queenSquare23 = AttackRule.Row(23, AttackRule.Queen);
    public static int[] queenSquare24 = AttackRule.Row(24, AttackRule.Queen);
    public static int[] queenSquare25 = AttackRule.Row(25, AttackRule.Queen);
    public static int[] queenSquare26 = AttackRule.Row(26, AttackRule.Queen);
    public static int[] queenSquare27 = AttackRule.Row(27, AttackRule.Queen);
    public static int[] queenSquare28 = AttackRule.Row(28, AttackRule.Queen);
    public static int[] queenSquare29 = AttackRule.Row(29, AttackRule.Queen);
    public static int[] queenSquare30 = AttackRule.Row(30, AttackRule.Queen);
    public static int[] queenSquare31 = AttackRule.Row(31, AttackRule.Queen);
    public static int[] queenSquare32 = AttackRule.Row(32, AttackRule.Queen);
    public static int[] queenSquare33 = AttackRule.Row(33, AttackRule.Queen);
    public static int[] queenSquare34 = AttackRule.Row(34, AttackRule.Queen);
    public static int[] queenSquare35 = AttackRule.Row(35, AttackRule.Queen);
    public static int[] queenSquare36 = AttackRule.Row(36, AttackRule.Queen);
    public static int[] queenSquare37 = AttackRule.Row(37, AttackRule.Queen);
    public static int[] queenSquare38 = AttackRule.Row(38, AttackRule.Queen);
    public static int[] queenSquare39 = AttackRule.Row(39, AttackRule.Queen);
    public static int[] queenSquare40 = AttackRule.Row(40, AttackRule.Queen);
    public static int[] queenSquare41 = AttackRule.Row(41, AttackRule.Queen);
    public static int[] queenSquare42 = AttackRule.Row(42, AttackRule.Queen);
    public static int[] queenSquare43 = AttackRule.Row(43, AttackRule.Queen);
    /// <summary>
    /// From the centre square 44 the queen marks 27 cells: 14 on its rank and file plus 13 on its
    /// diagonals. For example, target 40 gives -1, 74 gives 10, 11 gives -11 and 71 gives 9.
    /// </summary>
    public static int[] queenSquare44 = AttackRule.Row(44, AttackRule.Queen);
    public static int[] queenSquare45 = AttackRule.Row(45, AttackRule.Queen);
    public static int[] queenSquare46 = AttackRule.Row(46, AttackRule.Queen);
    public static int[] queenSquare47 = AttackRule.Row(47, AttackRule.Queen);
    public static int[] queenSquare48 = AttackRule.Row(48, AttackRule.Queen);
    public static int[] queenSquare49 = AttackRule.Row(49, AttackRule.Queen);
    public static int[] queenSquare50 = AttackRule.Row(50, AttackRule.Queen);
    public static int[] queenSquare51 = AttackRule.Row(51, AttackRule.Queen);
    public static int[] queenSquare52 = AttackRule.Row(52, AttackRule.Queen);
    public static int[] queenSquare53 = AttackRule.Row(53, AttackRule.Queen);
    public static int[] queenSquare54 = AttackRule.Row(54, AttackRule.Queen);
    public static int[] queenSquare55 = AttackRule.Row(55, AttackRule.Queen);
    public static int[] queenSquare56 = AttackRule.Row(56, AttackRule.Queen);
    public static int[] queenSquare57 = AttackRule.Row(57, AttackRule.Queen);
    public static int[] queenSquare58 = AttackRule.Row(58, AttackRule.Queen);
    public static int[] queenSquare59 = AttackRule.Row(59, AttackRule.Queen);
    public static int[] queenSquare60 = AttackRule.Row(60, AttackRule.Queen);
    public static int[] queenSquare61 = AttackRule.Row(61, AttackRule.Queen);
    public static int[] queenSquare62 = AttackRule.Row(62, AttackRule.Queen);
    public static int[] queenSquare63 = AttackRule.Row(63, AttackRule.Queen);
    public static int[] queenSquare64 = AttackRule.Row(64, AttackRule.Queen);
    public static int[] queenSquare65 = AttackRule.Row(65, AttackRule.Queen);
    public static int[] queenSquare66 = AttackRule.Row(66, AttackRule.Queen);
    public static int[] queenSquare67 = AttackRule.Row(67, AttackRule.Queen);
    public static int[] queenSquare68 = AttackRule.Row(68, AttackRule.Queen);
    public static int[] queenSquare69 = AttackRule.Row(69, AttackRule.Queen);
    public static int[] queenSquare70 = AttackRule.Row(70, AttackRule.Queen);
    public static int[] queenSquare71 = AttackRule.Row(71, AttackRule.Queen);
    public static int[] queenSquare72 = AttackRule.Row(72, AttackRule.Queen);
    public static int[] queenSquare73 = AttackRule.Row(73, AttackRule.Queen);
    public static int[] queenSquare74 = AttackRule.Row(74, AttackRule.Queen);
    public static int[] queenSquare75 = AttackRule.Row(75, AttackRule.Queen);
    public static int[] queenSquare76 = AttackRule.Row(76, AttackRule.Queen);
    /// <summary>
    /// Square 77 is the top corner on the far file. Its row holds -1 along rank 7, -10 down file 7,
    /// and -11 on the long diagonal down to 0.
    /// </summary>
    public static int[] queenSquare77 = AttackRule.Row(77, AttackRule.Queen);
    public static int[] queenSquare78 = AttackRule.Row(78, AttackRule.Queen);
    /// <summary>
    /// Index 79 is the last cell of the board range and is padding, so this row is entirely zero.
    /// </summary>
    public static int[] queenSquare79 = AttackRule.Row(79, AttackRule.Queen);
}

/// <summary>
/// Squares attacked by a rook standing on each engine square.
/// </summary>
public static class RAT
{
    /// <summary>
    /// A rook on 0 marks 14 cells: 1 at cells 1 to 7 and 10 at cells 10 to 70. Any real square
    /// gives 14, since a full rank and a full file each add 7.
    /// </summary>
    public static int[] rookSquare0 = AttackRule.Row(0, AttackRule.Rook);
    public static int[] rookSquare1 = AttackRule.Row(1, AttackRule.Rook);
    public static int[] rookSquare2 = AttackRule.Row(2, AttackRule.Rook);
    public static int[] rookSquare3 = AttackRule.Row(3, AttackRule.Rook);
    public static int[] rookSquare4 = AttackRule.Row(4, AttackRule.Rook);
    public static int[] rookSquare5 = AttackRule.Row(5, AttackRule.Rook);
    public static int[] rookSquare6 = AttackRule.Row(6, AttackRule.Rook);
    /// <summary>
    /// From 7, target 0 gives Sign(-7) = -1 and target 77 gives 10. Cells 8 and 9 stay 0 because
    /// padding targets are skipped, even though they share rank 0.
    /// </summary>
    public static int[] rookSquare7 = AttackRule.Row(7, AttackRule.Rook);
    public static int[] rookSquare8 = AttackRule.Row(8, AttackRule.Rook);
    public static int[] rookSquare9 = AttackRule.Row(9, AttackRule.Rook);
    public static int[] rookSquare10 = AttackRule.Row(10, AttackRule.Rook);
    public static int[] rookSquare11 = AttackRule.Row(11, AttackRule.Rook);
    public static int[] rookSquare12 = AttackRule.Row(12, AttackRule.Rook);
    public static int[] rookSquare13 = AttackRule.Row(13, AttackRule.Rook);
    public static int[] rookSquare14 = AttackRule.Row(14, AttackRule.Rook);
    public static int[] rookSquare15 = AttackRule.Row(15, AttackRule.Rook);
    public static int[] rookSquare16 = AttackRule.Row(16, AttackRule.Rook);
    public static int[] rookSquare17 = AttackRule.Row(17, AttackRule.Rook);
    /// <summary>
    /// Index 18 ends in 8, so this row is all zero.
    /// </summary>
    public static int[] rookSquare18 = AttackRule.Row(18, AttackRule.Rook);
    /// <summary>
    /// Index 19 is padding as well, giving another all-zero row.
    /// </summary>
    public static int[] rookSquare19 = AttackRule.Row(19, AttackRule.Rook);
    public static int[] rookSquare20 = AttackRule.Row(20, AttackRule.Rook);
    public static int[] rookSquare21 = AttackRule.Row(21, AttackRule.Rook);
    public static int[] rookSquare22 = AttackRule.Row(22, AttackRule.Rook);
    public static int[] rookSquare23 = AttackRule.Row(23, AttackRule.Rook);
    public static int[] rookSquare24 = AttackRule.Row(24, AttackRule.Rook);
    public static int[] rookSquare25 = AttackRule.Row(25, AttackRule.Rook);
    public static int[] rookSquare26 = AttackRule.Row(26, AttackRule.Rook);
    public static int[] rookSquare27 = AttackRule.Row(27, AttackRule.Rook);
    public static int[] rookSquare28 = AttackRule.Row(28, AttackRule.Rook);
    public static int[] rookSquare29 = AttackRule.Row(29, AttackRule.Rook);
    public static int[] rookSquare30 = AttackRule.Row(30, AttackRule.Rook);
    public static int[] rookSquare31 = AttackRule.Row(31, AttackRule.Rook);
    public static int[] rookSquare32 = AttackRule.Row(32, AttackRule.Rook);
    public static int[] rookSquare33 = AttackRule.Row(33, AttackRule.Rook);
    public static int[] rookSquare34 = AttackRule.Row(34, AttackRule.Rook);
    public static int[] rookSquare35 = AttackRule.Row(35, AttackRule.Rook);
    public static int[] rookSquare36 = AttackRule.Row(36, AttackRule.Rook);
    public static int[] rookSquare37 = AttackRule.Row(37, AttackRule.Rook);
    public static int[] rookSquare38 = AttackRule.Row(38, AttackRule.Rook);
    public static int[] rookSquare39 = AttackRule.Row(39, AttackRule.Rook);
    public static int[] rookSquare40 = AttackRule.Row(40, AttackRule.Rook);
    public static int[] rookSquare41 = AttackRule.Row(41, AttackRule.Rook);
    public static int[] rookSquare42 = AttackRule.Row(42, AttackRule.Rook);
    public static int[] rookSquare43 = AttackRule.Row(43, AttackRule.Rook);
    /// <summary>
    /// From 44 the row holds -1 at cells 40 to 43 and 1 at cells 45 to 47. Along the file it holds
    /// -10 at cells 4 to 34 and 10 at cells 54 to 74, so again 14 non-zero cells.
    /// </summary>
    public static int[] rookSquare44 = AttackRule.Row(44, AttackRule.Rook);
    public static int[] rookSquare45 = AttackRule.Row(45, AttackRule.Rook);
    public static int[] rookSquare46 = AttackRule.Row(46, AttackRule.Rook);
    public static int[] rookSquare47 = AttackRule.Row(47, AttackRule.Rook);
    public static int[] rookSquare48 = AttackRule.Row(48, AttackRule.Rook);
    public static int[] rookSquare49 = AttackRule.Row(49, AttackRule.Rook);
    public static int[] rookSquare50 = AttackRule.Row(50, AttackRule.Rook);
    public static int[] rookSquare51 = AttackRule.Row(51, AttackRule.Rook);
    public static int[] rookSquare52 = AttackRule.Row(52, AttackRule.Rook);
    public static int[] rookSquare53 = AttackRule.Row(53, AttackRule.Rook);
    public static int[] rookSquare54 = AttackRule.Row(54, AttackRule.Rook);
    public static int[] rookSquare55 = AttackRule.Row(55, AttackRule.Rook);
    public static int[] rookSquare56 = AttackRule.Row(56, AttackRule.Rook);
    public static int[] rookSquare57 = AttackRule.Row(57, AttackRule.Rook);
    public static int[] rookSquare58 = AttackRule.Row(58, AttackRule.Rook);
    public static int[] rookSquare59 = AttackRule.Row(59, AttackRule.Rook);
    public static int[] rookSquare60 = AttackRule.Row(60, AttackRule.Rook);
    public static int[] rookSquare61 = AttackRule.Row(61, AttackRule.Rook);
    public static int[] rookSquare62 = AttackRule.Row(62, AttackRule.Rook);
    public static int[] rookSquare63 = AttackRule.Row(63, AttackRule.Rook);
    public static int[] rookSquare64 = AttackRule.Row(64, AttackRule.Rook);
    public static int[] rookSquare65 = AttackRule.Row(65, AttackRule.Rook);
    public static int[] rookSquare66 = AttackRule.Row(66, AttackRule.Rook);
    public static int[] rookSquare67 = AttackRule.Row(67, AttackRule.Rook);
    public static int[] rookSquare68 = AttackRule.Row(68, AttackRule.Rook);
    public static int[] rookSquare69 = AttackRule.Row(69, AttackRule.Rook);
    public static int[] rookSquare70 = AttackRule.Row(70, AttackRule.Rook);
    public static int[] rookSquare71 = AttackRule.Row(71, AttackRule.Rook);
    public static int[] rookSquare72 = AttackRule.Row(72, AttackRule.Rook);
    public static int[] rookSquare73 = AttackRule.Row(73, AttackRule.Rook);
    public static int[] rookSquare74 = AttackRule.Row(74, AttackRule.Rook);
    public static int[] rookSquare75 = AttackRule.Row(75, AttackRule.Rook);
    public static int[] rookSquare76 = AttackRule.Row(76, AttackRule.Rook);
    public static int[] rookSquare77 = AttackRule.Row(77, AttackRule.Rook);
    public static int[] rookSquare78 = AttackRule.Row(78, AttackRule.Rook);
    /// <summary>
    /// Padding index 79 gives an all-zero rook row.
    /// </summary>
    public static int[] rookSquare79 = AttackRule.Row(79, AttackRule.Rook);
}

/// <summary>
/// Squares attacked by a bishop standing on each engine square.
/// </summary>
public static class BAT
{
    /// <summary>
    /// The bishop on corner 0 has one diagonal, so seven cells hold 11: 11, 22, up to 77. Every
    /// other cell is 0.
    /// </summary>
    public static int[] bishopSquare0 = AttackRule.Row(0, AttackRule.Bishop);
    public static int[] bishopSquare1 = AttackRule.Row(1, AttackRule.Bishop);
    public static int[] bishopSquare2 = AttackRule.Row(2, AttackRule.Bishop);
    public static int[] bishopSquare3 = AttackRule.Row(3, AttackRule.Bishop);
    public static int[] bishopSquare4 = AttackRule.Row(4, AttackRule.Bishop);
    public static int[] bishopSquare5 = AttackRule.Row(5, AttackRule.Bishop);
    public static int[] bishopSquare6 = AttackRule.Row(6, AttackRule.Bishop);
    /// <summary>
    /// From 7 the single diagonal runs toward file 0. Target 16 (1,-1) gives 9, and target 70
    /// (7,-7) also gives 9, so all seven cells hold 9.
    /// </summary>
    public static int[] bishopSquare7 = AttackRule.Row(7, AttackRule.Bishop);
    public static int[] bishopSquare8 = AttackRule.Row(8, AttackRule.Bishop);
    public static int[] bishopSquare9 = AttackRule.Row(9, AttackRule.Bishop);
    public static int[] bishopSquare10 = AttackRule.Row(10, AttackRule.Bishop);
    public static int[] bishopSquare11 = AttackRule.Row(11, AttackRule.Bishop);
    public static int[] bishopSquare12 = AttackRule.Row(12, AttackRule.Bishop);
    public static int[] bishopSquare13 = AttackRule.Row(13, AttackRule.Bishop);
    public static int[] bishopSquare14 = AttackRule.Row(14, AttackRule.Bishop);
    public static int[] bishopSquare15 = AttackRule.Row(15, AttackRule.Bishop);
    public static int[] bishopSquare16 = AttackRule.Row(16, AttackRule.Bishop);
    public static int[] bishopSquare17 = AttackRule.Row(17, AttackRule.Bishop);
    public static int[] bishopSquare18 = AttackRule.Row(18, AttackRule.Bishop);
    public static int[] bishopSquare19 = AttackRule.Row(19, AttackRule.Bishop);
    public static int[] bishopSquare20 = AttackRule.Row(20, AttackRule.Bishop);
    public static int[] bishopSquare21 = AttackRule.Row(21, AttackRule.Bishop);
    public static int[] bishopSquare22 = AttackRule.Row(22, AttackRule.Bishop);
    public static int[] bishopSquare23 = AttackRule.Row(23, AttackRule.Bishop);
    public static int[] bishopSquare24 = AttackRule.Row(24, AttackRule.Bishop);
    public static int[] bishopSquare25 = AttackRule.Row(25, AttackRule.Bishop);
    public static int[] bishopSquare26 = AttackRule.Row(26, AttackRule.Bishop);
    public static int[] bishopSquare27 = AttackRule.Row(27, AttackRule.Bishop);
    public static int[] bishopSquare28 = AttackRule.Row(28, AttackRule.Bishop);
    public static int[] bishopSquare29 = AttackRule.Row(29, AttackRule.Bishop);
    public static int[] bishopSquare30 = AttackRule.Row(30, AttackRule.Bishop);
    public static int[] bishopSquare31 = AttackRule.Row(31, AttackRule.Bishop);
    public static int[] bishopSquare32 = AttackRule.Row(32, AttackRule.Bishop);
    public static int[] bishopSquare33 = AttackRule.Row(33, AttackRule.Bishop);
    public static int[] bishopSquare34 = AttackRule.Row(34, AttackRule.Bishop);
    public static int[] bishopSquare35 = AttackRule.Row(35, AttackRule.Bishop);
    public static int[] bishopSquare36 = AttackRule.Row(36, AttackRule.Bishop);
    public static int[] bishopSquare37 = AttackRule.Row(37, AttackRule.Bishop);
    public static int[] bishopSquare38 = AttackRule.Row(38, AttackRule.Bishop);
    public static int[] bishopSquare39 = AttackRule.Row(39, AttackRule.Bishop);
    public static int[] bishopSquare40 = AttackRule.Row(40, AttackRule.Bishop);
    public static int[] bishopSquare41 = AttackRule.Row(41, AttackRule.Bishop);
    public static int[] bishopSquare42 = AttackRule.Row(42, AttackRule.Bishop);
    public static int[] bishopSquare43 = AttackRule.Row(43, AttackRule.Bishop);
    /// <summary>
    /// From 44 the diagonals reach 13 cells. Three lie toward +11 (55, 66, 77), three toward +9
    /// (53, 62, 71), three toward -9 (35, 26, 17) and four toward -11 (33, 22, 11, 0).
    /// </summary>
    public static int[] bishopSquare44 = AttackRule.Row(44, AttackRule.Bishop);
    public static int[] bishopSquare45 = AttackRule.Row(45, AttackRule.Bishop);
    public static int[] bishopSquare46 = AttackRule.Row(46, AttackRule.Bishop);
    public static int[] bishopSquare47 = AttackRule.Row(47, AttackRule.Bishop);
    public static int[] bishopSquare48 = AttackRule.Row(48, AttackRule.Bishop);
    public static int[] bishopSquare49 = AttackRule.Row(49, AttackRule.Bishop);
    public static int[] bishopSquare50 = AttackRule.Row(50, AttackRule.Bishop);
    public static int[] bishopSquare51 = AttackRule.Row(51, AttackRule.Bishop);
    public static int[] bishopSquare52 = AttackRule.Row(52, AttackRule.Bishop);
    public static int[] bishopSquare53 = AttackRule.Row(53, AttackRule.Bishop);
    public static int[] bishopSquare54 = AttackRule.Row(54, AttackRule.Bishop);
    public static int[] bishopSquare55 = AttackRule.Row(55, AttackRule.Bishop);
    public static int[] bishopSquare56 = AttackRule.Row(56, AttackRule.Bishop);
    public static int[] bishopSquare57 = AttackRule.Row(57, AttackRule.Bishop);
    public static int[] bishopSquare58 = AttackRule.Row(58, AttackRule.Bishop);
    public static int[] bishopSquare59 = AttackRule.Row(59, AttackRule.Bishop);
    public static int[] bishopSquare60 = AttackRule.Row(60, AttackRule.Bishop);
    public static int[] bishopSquare61 = AttackRule.Row(61, AttackRule.Bishop);
    public static int[] bishopSquare62 = AttackRule.Row(62, AttackRule.Bishop);
    public static int[] bishopSquare63 = AttackRule.Row(63, AttackRule.Bishop);
    public static int[] bishopSquare64 = AttackRule.Row(64, AttackRule.Bishop);
    public static int[] bishopSquare65 = AttackRule.Row(65, AttackRule.Bishop);
    public static int[] bishopSquare66 = AttackRule.Row(66, AttackRule.Bishop);
    public static int[] bishopSquare67 = AttackRule.Row(67, AttackRule.Bishop);
    public static int[] bishopSquare68 = AttackRule.Row(68, AttackRule.Bishop);
    public static int[] bishopSquare69 = AttackRule.Row(69, AttackRule.Bishop);
    public static int[] bishopSquare70 = AttackRule.Row(70, AttackRule.Bishop);
    public static int[] bishopSquare71 = AttackRule.Row(71, AttackRule.Bishop);
    public static int[] bishopSquare72 = AttackRule.Row(72, AttackRule.Bishop);
    public static int[] bishopSquare73 = AttackRule.Row(73, AttackRule.Bishop);
    public static int[] bishopSquare74 = AttackRule.Row(74, AttackRule.Bishop);
    public static int[] bishopSquare75 = AttackRule.Row(75, AttackRule.Bishop);
    public static int[] bishopSquare76 = AttackRule.Row(76, AttackRule.Bishop);
    public static int[] bishopSquare77 = AttackRule.Row(77, AttackRule.Bishop);
    public static int[] bishopSquare78 = AttackRule.Row(78, AttackRule.Bishop);
    /// <summary>
    /// Padding index 79 gives an all-zero bishop row.
    /// </summary>
    public static int[] bishopSquare79 = AttackRule.Row(79, AttackRule.Bishop);
}

/// <summary>
/// Squares attacked by a knight standing on each engine square.
/// </summary>
public static class NAT
{
    /// <summary>
    /// From corner 0 only two knight jumps stay on the board. Target 12 (1,2) gives 12 and target
    /// 21 (2,1) gives 21, and the other cells are zero.
    /// </summary>
    public static int[] knightSquare0 = AttackRule.Row(0, AttackRule.Knight);
    public static int[] knightSquare1 = AttackRule.Row(1, AttackRule.Knight);
    public static int[] knightSquare2 = AttackRule.Row(2, AttackRule.Knight);
    public static int[] knightSquare3 = AttackRule.Row(3, AttackRule.Knight);
    public static int[] knightSquare4 = AttackRule.Row(4, AttackRule.Knight);
    public static int[] knightSquare5 = AttackRule.Row(5, AttackRule.Knight);
    public static int[] knightSquare6 = AttackRule.Row(6, AttackRule.Knight);
    public static int[] knightSquare7 = AttackRule.Row(7, AttackRule.Knight);
    /// <summary>
    /// Padding index 8 gives an all-zero knight row.
    /// </summary>
    public static int[] knightSquare8 = AttackRule.Row(8, AttackRule.Knight);
    public static int[] knightSquare9 = AttackRule.Row(9, AttackRule.Knight);
    public static int[] knightSquare10 = AttackRule.Row(10, AttackRule.Knight);
    public static int[] knightSquare11 = AttackRule.Row(11, AttackRule.Knight);
    public static int[] knightSquare12 = AttackRule.Row(12, AttackRule.Knight);
    public static int[] knightSquare13 = AttackRule.Row(13, AttackRule.Knight);
    public static int[] knightSquare14 = AttackRule.Row(14, AttackRule.Knight);
    public static int[] knightSquare15 = AttackRule.Row(15, AttackRule.Knight);
    public static int[] knightSquare16 = AttackRule.Row(16, AttackRule.Knight);
    public static int[] knightSquare17 = AttackRule.Row(17, AttackRule.Knight);
    public static int[] knightSquare18 = AttackRule.Row(18, AttackRule.Knight);
    public static int[] knightSquare19 = AttackRule.Row(19, AttackRule.Knight);
    public static int[] knightSquare20 = AttackRule.Row(20, AttackRule.Knight);
    public static int[] knightSquare21 = AttackRule.Row(21, AttackRule.Knight);
    public static int[] knightSquare22 = AttackRule.Row(22, AttackRule.Knight);
    public static int[] knightSquare23 = AttackRule.Row(23, AttackRule.Knight);
    public static int[] knightSquare24 = AttackRule.Row(24, AttackRule.Knight);
    public static int[] knightSquare25 = AttackRule.Row(25, AttackRule.Knight);
    public static int[] knightSquare26 = AttackRule.Row(26, AttackRule.Knight);
    public static int[] knightSquare27 = AttackRule.Row(27, AttackRule.Knight);
    public static int[] knightSquare28 = AttackRule.Row(28, AttackRule.Knight);
    public static int[] knightSquare29 = AttackRule.Row(29, AttackRule.Knight);
    public static int[] knightSquare30 = AttackRule.Row(30, AttackRule.Knight);
    public static int[] knightSquare31 = AttackRule.Row(31, AttackRule.Knight);
    public static int[] knightSquare32 = AttackRule.Row(32, AttackRule.Knight);
    /// <summary>
    /// From 33 all eight jumps land on real squares. The cells hold ±21, ±19, ±12 and ±8, each
    /// equal to the target index minus 33. For example, cell 54 holds 21 and cell 41 holds 8.
    /// </summary>
    public static int[] knightSquare33 = AttackRule.Row(33, AttackRule.Knight);
    public static int[] knightSquare34 = AttackRule.Row(34, AttackRule.Knight);
    public static int[] knightSquare35 = AttackRule.Row(35, AttackRule.Knight);
    public static int[] knightSquare36 = AttackRule.Row(36, AttackRule.Knight);
    public static int[] knightSquare37 = AttackRule.Row(37, AttackRule.Knight);
    public static int[] knightSquare38 = AttackRule.Row(38, AttackRule.Knight);
    public static int[] knightSquare39 = AttackRule.Row(39, AttackRule.Knight);
    public static int[] knightSquare40 = AttackRule.Row(40, AttackRule.Knight);
    public static int[] knightSquare41 = AttackRule.Row(41, AttackRule.Knight);
    public static int[] knightSquare42 = AttackRule.Row(42, AttackRule.Knight);
    public static int[] knightSquare43 = AttackRule.Row(43, AttackRule.Knight);
    public static int[] knightSquare44 = AttackRule.Row(44, AttackRule.Knight);
    public static int[] knightSquare45 = AttackRule.Row(45, AttackRule.Knight);
    public static int[] knightSquare46 = AttackRule.Row(46, AttackRule.Knight);
    public static int[] knightSquare47 = AttackRule.Row(47, AttackRule.Knight);
    public static int[] knightSquare48 = AttackRule.Row(48, AttackRule.Knight);
    public static int[] knightSquare49 = AttackRule.Row(49, AttackRule.Knight);
    public static int[] knightSquare50 = AttackRule.Row(50, AttackRule.Knight);
    public static int[] knightSquare51 = AttackRule.Row(51, AttackRule.Knight);
    public static int[] knightSquare52 = AttackRule.Row(52, AttackRule.Knight);
    public static int[] knightSquare53 = AttackRule.Row(53, AttackRule.Knight);
    public static int[] knightSquare54 = AttackRule.Row(54, AttackRule.Knight);
    public static int[] knightSquare55 = AttackRule.Row(55, AttackRule.Knight);
    public static int[] knightSquare56 = AttackRule.Row(56, AttackRule.Knight);
    public static int[] knightSquare57 = AttackRule.Row(57, AttackRule.Knight);
    public static int[] knightSquare58 = AttackRule.Row(58, AttackRule.Knight);
    public static int[] knightSquare59 = AttackRule.Row(59, AttackRule.Knight);
    public static int[] knightSquare60 = AttackRule.Row(60, AttackRule.Knight);
    public static int[] knightSquare61 = AttackRule.Row(61, AttackRule.Knight);
    public static int[] knightSquare62 = AttackRule.Row(62, AttackRule.Knight);
    public static int[] knightSquare63 = AttackRule.Row(63, AttackRule.Knight);
    public static int[] knightSquare64 = AttackRule.Row(64, AttackRule.Knight);
    public static int[] knightSquare65 = AttackRule.Row(65, AttackRule.Knight);
    public static int[] knightSquare66 = AttackRule.Row(66, AttackRule.Knight);
    public static int[] knightSquare67 = AttackRule.Row(67, AttackRule.Knight);
    public static int[] knightSquare68 = AttackRule.Row(68, AttackRule.Knight);
    public static int[] knightSquare69 = AttackRule.Row(69, AttackRule.Knight);
    public static int[] knightSquare70 = AttackRule.Row(70, AttackRule.Knight);
    public static int[] knightSquare71 = AttackRule.Row(71, AttackRule.Knight);
    public static int[] knightSquare72 = AttackRule.Row(72, AttackRule.Knight);
    public static int[] knightSquare73 = AttackRule.Row(73, AttackRule.Knight);
    public static int[] knightSquare74 = AttackRule.Row(74, AttackRule.Knight);
    public static int[] knightSquare75 = AttackRule.Row(75, AttackRule.Knight);
    public static int[] knightSquare76 = AttackRule.Row(76, AttackRule.Knight);
    public static int[] knightSquare77 = AttackRule.Row(77, AttackRule.Knight);
    public static int[] knightSquare78 = AttackRule.Row(78, AttackRule.Knight);
    /// <summary>
    /// Padding index 79 gives an all-zero knight row.
    /// </summary>
    public static int[] knightSquare79 = AttackRule.Row(79, AttackRule.Knight);
}

/// <summary>
/// Squares attacked by a king standing on each engine square.
/// </summary>
public static class KAT
{
    /// <summary>
    /// From corner 0 only three neighbours exist: cells 1, 10 and 11, holding 1, 10 and 11.
    /// </summary>
    public static int[] kingSquare0 = AttackRule.Row(0, AttackRule.King);
    public static int[] kingSquare1 = AttackRule.Row(1, AttackRule.King);
    public static int[] kingSquare2 = AttackRule.Row(2, AttackRule.King);
    public static int[] kingSquare3 = AttackRule.Row(3, AttackRule.King);
    public static int[] kingSquare4 = AttackRule.Row(4, AttackRule.King);
    public static int[] kingSquare5 = AttackRule.Row(5, AttackRule.King);
    public static int[] kingSquare6 = AttackRule.Row(6, AttackRule.King);
    /// <summary>
    /// From 7 the neighbours are 6, 16 and 17, holding -1, 9 and 10. Cell 8 sits at a raw distance
    /// of 1 but is padding, so it stays 0.
    /// </summary>
    public static int[] kingSquare7 = AttackRule.Row(7, AttackRule.King);
    public static int[] kingSquare8 = AttackRule.Row(8, AttackRule.King);
    public static int[] kingSquare9 = AttackRule.Row(9, AttackRule.King);
    public static int[] kingSquare10 = AttackRule.Row(10, AttackRule.King);
    public static int[] kingSquare11 = AttackRule.Row(11, AttackRule.King);
    public static int[] kingSquare12 = AttackRule.Row(12, AttackRule.King);
    public static int[] kingSquare13 = AttackRule.Row(13, AttackRule.King);
    public static int[] kingSquare14 = AttackRule.Row(14, AttackRule.King);
    public static int[] kingSquare15 = AttackRule.Row(15, AttackRule.King);
    public static int[] kingSquare16 = AttackRule.Row(16, AttackRule.King);
    public static int[] kingSquare17 = AttackRule.Row(17, AttackRule.King);
    public static int[] kingSquare18 = AttackRule.Row(18, AttackRule.King);
    public static int[] kingSquare19 = AttackRule.Row(19, AttackRule.King);
    public static int[] kingSquare20 = AttackRule.Row(20, AttackRule.King);
    public static int[] kingSquare21 = AttackRule.Row(21, AttackRule.King);
    public static int[] kingSquare22 = AttackRule.Row(22, AttackRule.King);
    public static int[] kingSquare23 = AttackRule.Row(23, AttackRule.King);
    public static int[] kingSquare24 = AttackRule.Row(24, AttackRule.King);
    public static int[] kingSquare25 = AttackRule.Row(25, AttackRule.King);
    public static int[] kingSquare26 = AttackRule.Row(26, AttackRule.King);
    public static int[] kingSquare27 = AttackRule.Row(27, AttackRule.King);
    public static int[] kingSquare28 = AttackRule.Row(28, AttackRule.King);
    public static int[] kingSquare29 = AttackRule.Row(29, AttackRule.King);
    public static int[] kingSquare30 = AttackRule.Row(30, AttackRule.King);
    public static int[] kingSquare31 = AttackRule.Row(31, AttackRule.King);
    public static int[] kingSquare32 = AttackRule.Row(32, AttackRule.King);
    public static int[] kingSquare33 = AttackRule.Row(33, AttackRule.King);
    public static int[] kingSquare34 = AttackRule.Row(34, AttackRule.King);
    public static int[] kingSquare35 = AttackRule.Row(35, AttackRule.King);
    public static int[] kingSquare36 = AttackRule.Row(36, AttackRule.King);
    public static int[] kingSquare37 = AttackRule.Row(37, AttackRule.King);
    public static int[] kingSquare38 = AttackRule.Row(38, AttackRule.King);
    public static int[] kingSquare39 = AttackRule.Row(39, AttackRule.King);
    public static int[] kingSquare40 = AttackRule.Row(40, AttackRule.King);
    public static int[] kingSquare41 = AttackRule.Row(41, AttackRule.King);
    public static int[] kingSquare42 = AttackRule.Row(42, AttackRule.King);
    public static int[] kingSquare43 = AttackRule.Row(43, AttackRule.King);
    /// <summary>
    /// From 44 all eight neighbours are real, holding ±1, ±9, ±10 and ±11 at cells 43, 45, 35, 53,
    /// 34, 54, 33 and 55.
    /// </summary>
    public static int[] kingSquare44 = AttackRule.Row(44, AttackRule.King);
    public static int[] kingSquare45 = AttackRule.Row(45, AttackRule.King);
    public static int[] kingSquare46 = AttackRule.Row(46, AttackRule.King);
    public static int[] kingSquare47 = AttackRule.Row(47, AttackRule.King);
    public static int[] kingSquare48 = AttackRule.Row(48, AttackRule.King);
    public static int[] kingSquare49 = AttackRule.Row(49, AttackRule.King);
    public static int[] kingSquare50 = AttackRule.Row(50, AttackRule.King);
    public static int[] kingSquare51 = AttackRule.Row(51, AttackRule.King);
    public static int[] kingSquare52 = AttackRule.Row(52, AttackRule.King);
    public static int[] kingSquare53 = AttackRule.Row(53, AttackRule.King);
    public static int[] kingSquare54 = AttackRule.Row(54, AttackRule.King);
    public static int[] kingSquare55 = AttackRule.Row(55, AttackRule.King);
    public static int[] kingSquare56 = AttackRule.Row(56, AttackRule.King);
    public static int[] kingSquare57 = AttackRule.Row(57, AttackRule.King);
    public static int[] kingSquare58 = AttackRule.Row(58, AttackRule.King);
    public static int[] kingSquare59 = AttackRule.Row(59, AttackRule.King);
    public static int[] kingSquare60 = AttackRule.Row(60, AttackRule.King);
    public static int[] kingSquare61 = AttackRule.Row(61, AttackRule.King);
    public static int[] kingSquare62 = AttackRule.Row(62, AttackRule.King);
    public static int[] kingSquare63 = AttackRule.Row(63, AttackRule.King);
    public static int[] kingSquare64 = AttackRule.Row(64, AttackRule.King);
    public static int[] kingSquare65 = AttackRule.Row(65, AttackRule.King);
    public static int[] kingSquare66 = AttackRule.Row(66, AttackRule.King);
    public static int[] kingSquare67 = AttackRule.Row(67, AttackRule.King);
    public static int[] kingSquare68 = AttackRule.Row(68, AttackRule.King);
    public static int[] kingSquare69 = AttackRule.Row(69, AttackRule.King);
    public static int[] kingSquare70 = AttackRule.Row(70, AttackRule.King);
    public static int[] kingSquare71 = AttackRule.Row(71, AttackRule.King);
    public static int[] kingSquare72 = AttackRule.Row(72, AttackRule.King);
    public static int[] kingSquare73 = AttackRule.Row(73, AttackRule.King);
    public static int[] kingSquare74 = AttackRule.Row(74, AttackRule.King);
    public static int[] kingSquare75 = AttackRule.Row(75, AttackRule.King);
    public static int[] kingSquare76 = AttackRule.Row(76, AttackRule.King);
    public static int[] kingSquare77 = AttackRule.Row(77, AttackRule.King);
    public static int[] kingSquare78 = AttackRule.Row(78, AttackRule.King);
    /// <summary>
    /// Padding index 79 gives an all-zero king row.
    /// </summary>
    public static int[] kingSquare79 = AttackRule.Row(79, AttackRule.King);
}

/// <summary>
/// Squares attacked by a white pawn standing on each engine square.
/// </summary>
public static class WPAT
{
    /// <summary>
    /// A white pawn on 0 has only one forward diagonal, so cell 11 holds 11.
    /// </summary>
    public static int[] whitePawnSquare0 = AttackRule.Row(0, AttackRule.WhitePawn);
    public static int[] whitePawnSquare1 = AttackRule.Row(1, AttackRule.WhitePawn);
    public static int[] whitePawnSquare2 = AttackRule.Row(2, AttackRule.WhitePawn);
    public static int[] whitePawnSquare3 = AttackRule.Row(3, AttackRule.WhitePawn);
    public static int[] whitePawnSquare4 = AttackRule.Row(4, AttackRule.WhitePawn);
    public static int[] whitePawnSquare5 = AttackRule.Row(5, AttackRule.WhitePawn);
    public static int[] whitePawnSquare6 = AttackRule.Row(6, AttackRule.WhitePawn);
    /// <summary>
    /// From 7 the only forward diagonal is 16, which holds 9. The would-be target 18 is padding and
    /// stays 0.
    /// </summary>
    public static int[] whitePawnSquare7 = AttackRule.Row(7, AttackRule.WhitePawn);
    public static int[] whitePawnSquare8 = AttackRule.Row(8, AttackRule.WhitePawn);
    public static int[] whitePawnSquare9 = AttackRule.Row(9, AttackRule.WhitePawn);
    public static int[] whitePawnSquare10 = AttackRule.Row(10, AttackRule.WhitePawn);
    public static int[] whitePawnSquare11 = AttackRule.Row(11, AttackRule.WhitePawn);
    public static int[] whitePawnSquare12 = AttackRule.Row(12, AttackRule.WhitePawn);
    public static int[] whitePawnSquare13 = AttackRule.Row(13, AttackRule.WhitePawn);
    public static int[] whitePawnSquare14 = AttackRule.Row(14, AttackRule.WhitePawn);
    public static int[] whitePawnSquare15 = AttackRule.Row(15, AttackRule.WhitePawn);
    public static int[] whitePawnSquare16 = AttackRule.Row(16, AttackRule.WhitePawn);
    public static int[] whitePawnSquare17 = AttackRule.Row(17, AttackRule.WhitePawn);
    public static int[] whitePawnSquare18 = AttackRule.Row(18, AttackRule.WhitePawn);
    public static int[] whitePawnSquare19 = AttackRule.Row(19, AttackRule.WhitePawn);
    public static int[] whitePawnSquare20 = AttackRule.Row(20, AttackRule.WhitePawn);
    public static int[] whitePawnSquare21 = AttackRule.Row(21, AttackRule.WhitePawn);
    public static int[] whitePawnSquare22 = AttackRule.Row(22, AttackRule.WhitePawn);
    public static int[] whitePawnSquare23 = AttackRule.Row(23, AttackRule.WhitePawn);
    public static int[] whitePawnSquare24 = AttackRule.Row(24, AttackRule.WhitePawn);
    public static int[] whitePawnSquare25 = AttackRule.Row(25, AttackRule.WhitePawn);
    public static int[] whitePawnSquare26 = AttackRule.Row(26, AttackRule.WhitePawn);
    public static int[] whitePawnSquare27 = AttackRule.Row(27, AttackRule.WhitePawn);
    public static int[] whitePawnSquare28 = AttackRule.Row(28, AttackRule.WhitePawn);
    public static int[] whitePawnSquare29 = AttackRule.Row(29, AttackRule.WhitePawn);
    public static int[] whitePawnSquare30 = AttackRule.Row(30, AttackRule.WhitePawn);
    public static int[] whitePawnSquare31 = AttackRule.Row(31, AttackRule.WhitePawn);
    public static int[] whitePawnSquare32 = AttackRule.Row(32, AttackRule.WhitePawn);
    public static int[] whitePawnSquare33 = AttackRule.Row(33, AttackRule.WhitePawn);
    public static int[] whitePawnSquare34 = AttackRule.Row(34, AttackRule.WhitePawn);
    public static int[] whitePawnSquare35 = AttackRule.Row(35, AttackRule.WhitePawn);
    public static int[] whitePawnSquare36 = AttackRule.Row(36, AttackRule.WhitePawn);
    public static int[] whitePawnSquare37 = AttackRule.Row(37, AttackRule.WhitePawn);
    public static int[] whitePawnSquare38 = AttackRule.Row(38, AttackRule.WhitePawn);
    public static int[] whitePawnSquare39 = AttackRule.Row(39, AttackRule.WhitePawn);
    public static int[] whitePawnSquare40 = AttackRule.Row(40, AttackRule.WhitePawn);
    public static int[] whitePawnSquare41 = AttackRule.Row(41, AttackRule.WhitePawn);
    public static int[] whitePawnSquare42 = AttackRule.Row(42, AttackRule.WhitePawn);
    public static int[] whitePawnSquare43 = AttackRule.Row(43, AttackRule.WhitePawn);
    /// <summary>
    /// From 44 cell 53 holds 9 and cell 55 holds 11, and the rest of the row is zero.
    /// </summary>
    public static int[] whitePawnSquare44 = AttackRule.Row(44, AttackRule.WhitePawn);
    public static int[] whitePawnSquare45 = AttackRule.Row(45, AttackRule.WhitePawn);
    public static int[] whitePawnSquare46 = AttackRule.Row(46, AttackRule.WhitePawn);
    public static int[] whitePawnSquare47 = AttackRule.Row(47, AttackRule.WhitePawn);
    public static int[] whitePawnSquare48 = AttackRule.Row(48, AttackRule.WhitePawn);
    public static int[] whitePawnSquare49 = AttackRule.Row(49, AttackRule.WhitePawn);
    public static int[] whitePawnSquare50 = AttackRule.Row(50, AttackRule.WhitePawn);
    public static int[] whitePawnSquare51 = AttackRule.Row(51, AttackRule.WhitePawn);
    public static int[] whitePawnSquare52 = AttackRule.Row(52, AttackRule.WhitePawn);
    public static int[] whitePawnSquare53 = AttackRule.Row(53, AttackRule.WhitePawn);
    public static int[] whitePawnSquare54 = AttackRule.Row(54, AttackRule.WhitePawn);
    public static int[] whitePawnSquare55 = AttackRule.Row(55, AttackRule.WhitePawn);
    public static int[] whitePawnSquare56 = AttackRule.Row(56, AttackRule.WhitePawn);
    public static int[] whitePawnSquare57 = AttackRule.Row(57, AttackRule.WhitePawn);
    public static int[] whitePawnSquare58 = AttackRule.Row(58, AttackRule.WhitePawn);
    public static int[] whitePawnSquare59 = AttackRule.Row(59, AttackRule.WhitePawn);
    public static int[] whitePawnSquare60 = AttackRule.Row(60, AttackRule.WhitePawn);
    public static int[] whitePawnSquare61 = AttackRule.Row(61, AttackRule.WhitePawn);
    public static int[] whitePawnSquare62 = AttackRule.Row(62, AttackRule.WhitePawn);
    public static int[] whitePawnSquare63 = AttackRule.Row(63, AttackRule.WhitePawn);
    public static int[] whitePawnSquare64 = AttackRule.Row(64, AttackRule.WhitePawn);
    public static int[] whitePawnSquare65 = AttackRule.Row(65, AttackRule.WhitePawn);
    public static int[] whitePawnSquare66 = AttackRule.Row(66, AttackRule.WhitePawn);
    public static int[] whitePawnSquare67 = AttackRule.Row(67, AttackRule.WhitePawn);
    public static int[] whitePawnSquare68 = AttackRule.Row(68, AttackRule.WhitePawn);
    public static int[] whitePawnSquare69 = AttackRule.Row(69, AttackRule.WhitePawn);
    /// <summary>
    /// Square 70 is on rank 7, and no index up to 79 lies one rank higher. So dr = 1 never occurs
    /// and this row is all zero, as is every white pawn row from 70 to 77.
    /// </summary>
    public static int[] whitePawnSquare70 = AttackRule.Row(70, AttackRule.WhitePawn);
    public static int[] whitePawnSquare71 = AttackRule.Row(71, AttackRule.WhitePawn);
    public static int[] whitePawnSquare72 = AttackRule.Row(72, AttackRule.WhitePawn);
    public static int[] whitePawnSquare73 = AttackRule.Row(73, AttackRule.WhitePawn);
    public static int[] whitePawnSquare74 = AttackRule.Row(74, AttackRule.WhitePawn);
    public static int[] whitePawnSquare75 = AttackRule.Row(75, AttackRule.WhitePawn);
    public static int[] whitePawnSquare76 = AttackRule.Row(76, AttackRule.WhitePawn);
    public static int[] whitePawnSquare77 = AttackRule.Row(77, AttackRule.WhitePawn);
    public static int[] whitePawnSquare78 = AttackRule.Row(78, AttackRule.WhitePawn);
    /// <summary>
    /// Padding index 79 gives an all-zero white pawn row.
    /// </summary>
    public static int[] whitePawnSquare79 = AttackRule.Row(79, AttackRule.WhitePawn);
}

/// <summary>
/// Squares attacked by a black pawn standing on each engine square.
/// </summary>
public static class BPAT
{
    /// <summary>
    /// Square 0 is on rank 0, so no target has dr = -1. This row and every black pawn row from 0 to
    /// 7 are all zero.
    /// </summary>
    public static int[] blackPawnSquare0 = AttackRule.Row(0, AttackRule.BlackPawn);
    public static int[] blackPawnSquare1 = AttackRule.Row(1, AttackRule.BlackPawn);
    public static int[] blackPawnSquare2 = AttackRule.Row(2, AttackRule.BlackPawn);
    public static int[] blackPawnSquare3 = AttackRule.Row(3, AttackRule.BlackPawn);
    public static int[] blackPawnSquare4 = AttackRule.Row(4, AttackRule.BlackPawn);
    public static int[] blackPawnSquare5 = AttackRule.Row(5, AttackRule.BlackPawn);
    public static int[] blackPawnSquare6 = AttackRule.Row(6, AttackRule.BlackPawn);
    public static int[] blackPawnSquare7 = AttackRule.Row(7, AttackRule.BlackPawn);
    public static int[] blackPawnSquare8 = AttackRule.Row(8, AttackRule.BlackPawn);
    /// <summary>
    /// Padding index 9 gives an all-zero black pawn row.
    /// </summary>
    public static int[] blackPawnSquare9 = AttackRule.Row(9, AttackRule.BlackPawn);
    public static int[] blackPawnSquare10 = AttackRule.Row(10, AttackRule.BlackPawn);
    public static int[] blackPawnSquare11 = AttackRule.Row(11, AttackRule.BlackPawn);
    public static int[] blackPawnSquare12 = AttackRule.Row(12, AttackRule.BlackPawn);
    public static int[] blackPawnSquare13 = AttackRule.Row(13, AttackRule.BlackPawn);
    public static int[] blackPawnSquare14 = AttackRule.Row(14, AttackRule.BlackPawn);
    public static int[] blackPawnSquare15 = AttackRule.Row(15, AttackRule.BlackPawn);
    public static int[] blackPawnSquare16 = AttackRule.Row(16, AttackRule.BlackPawn);
    public static int[] blackPawnSquare17 = AttackRule.Row(17, AttackRule.BlackPawn);
    public static int[] blackPawnSquare18 = AttackRule.Row(18, AttackRule.BlackPawn);
    public static int[] blackPawnSquare19 = AttackRule.Row(19, AttackRule.BlackPawn);
    public static int[] blackPawnSquare20 = AttackRule.Row(20, AttackRule.BlackPawn);
    public static int[] blackPawnSquare21 = AttackRule.Row(21, AttackRule.BlackPawn);
    public static int[] blackPawnSquare22 = AttackRule.Row(22, AttackRule.BlackPawn);
    public static int[] blackPawnSquare23 = AttackRule.Row(23, AttackRule.BlackPawn);
    public static int[] blackPawnSquare24 = AttackRule.Row(24, AttackRule.BlackPawn);
    public static int[] blackPawnSquare25 = AttackRule.Row(25, AttackRule.BlackPawn);
    public static int[] blackPawnSquare26 = AttackRule.Row(26, AttackRule.BlackPawn);
    public static int[] blackPawnSquare27 = AttackRule.Row(27, AttackRule.BlackPawn);
    public static int[] blackPawnSquare28 = AttackRule.Row(28, AttackRule.BlackPawn);
    public static int[] blackPawnSquare29 = AttackRule.Row(29, AttackRule.BlackPawn);
    public static int[] blackPawnSquare30 = AttackRule.Row(30, AttackRule.BlackPawn);
    public static int[] blackPawnSquare31 = AttackRule.Row(31, AttackRule.BlackPawn);
    public static int[] blackPawnSquare32 = AttackRule.Row(32, AttackRule.BlackPawn);
    public static int[] blackPawnSquare33 = AttackRule.Row(33, AttackRule.BlackPawn);
    public static int[] blackPawnSquare34 = AttackRule.Row(34, AttackRule.BlackPawn);
    public static int[] blackPawnSquare35 = AttackRule.Row(35, AttackRule.BlackPawn);
    public static int[] blackPawnSquare36 = AttackRule.Row(36, AttackRule.BlackPawn);
    public static int[] blackPawnSquare37 = AttackRule.Row(37, AttackRule.BlackPawn);
    public static int[] blackPawnSquare38 = AttackRule.Row(38, AttackRule.BlackPawn);
    public static int[] blackPawnSquare39 = AttackRule.Row(39, AttackRule.BlackPawn);
    public static int[] blackPawnSquare40 = AttackRule.Row(40, AttackRule.BlackPawn);
    public static int[] blackPawnSquare41 = AttackRule.Row(41, AttackRule.BlackPawn);
    public static int[] blackPawnSquare42 = AttackRule.Row(42, AttackRule.BlackPawn);
    public static int[] blackPawnSquare43 = AttackRule.Row(43, AttackRule.BlackPawn);
    /// <summary>
    /// From 44 cell 33 holds -11 and cell 35 holds -9. These match the white pawn rows of 33 and
    /// 35, which hold 11 and 9 at cell 44.
    /// </summary>
    public static int[] blackPawnSquare44 = AttackRule.Row(44, AttackRule.BlackPawn);
    public static int[] blackPawnSquare45 = AttackRule.Row(45, AttackRule.BlackPawn);
    public static int[] blackPawnSquare46 = AttackRule.Row(46, AttackRule.BlackPawn);
    public static int[] blackPawnSquare47 = AttackRule.Row(47, AttackRule.BlackPawn);
    public static int[] blackPawnSquare48 = AttackRule.Row(48, AttackRule.BlackPawn);
    public static int[] blackPawnSquare49 = AttackRule.Row(49, AttackRule.BlackPawn);
    public static int[] blackPawnSquare50 = AttackRule.Row(50, AttackRule.BlackPawn);
    public static int[] blackPawnSquare51 = AttackRule.Row(51, AttackRule.BlackPawn);
    public static int[] blackPawnSquare52 = AttackRule.Row(52, AttackRule.BlackPawn);
    public static int[] blackPawnSquare53 = AttackRule.Row(53, AttackRule.BlackPawn);
    public static int[] blackPawnSquare54 = AttackRule.Row(54, AttackRule.BlackPawn);
    public static int[] blackPawnSquare55 = AttackRule.Row(55, AttackRule.BlackPawn);
    public static int[] blackPawnSquare56 = AttackRule.Row(56, AttackRule.BlackPawn);
    public static int[] blackPawnSquare57 = AttackRule.Row(57, AttackRule.BlackPawn);
    public static int[] blackPawnSquare58 = AttackRule.Row(58, AttackRule.BlackPawn);
    public static int[] blackPawnSquare59 = AttackRule.Row(59, AttackRule.BlackPawn);
    public static int[] blackPawnSquare60 = AttackRule.Row(60, AttackRule.BlackPawn);
    public static int[] blackPawnSquare61 = AttackRule.Row(61, AttackRule.BlackPawn);
    public static int[] blackPawnSquare62 = AttackRule.Row(62, AttackRule.BlackPawn);
    public static int[] blackPawnSquare63 = AttackRule.Row(63, AttackRule.BlackPawn);
    public static int[] blackPawnSquare64 = AttackRule.Row(64, AttackRule.BlackPawn);
    public static int[] blackPawnSquare65 = AttackRule.Row(65, AttackRule.BlackPawn);
    public static int[] blackPawnSquare66 = AttackRule.Row(66, AttackRule.BlackPawn);
    public static int[] blackPawnSquare67 = AttackRule.Row(67, AttackRule.BlackPawn);
    public static int[] blackPawnSquare68 = AttackRule.Row(68, AttackRule.BlackPawn);
    public static int[] blackPawnSquare69 = AttackRule.Row(69, AttackRule.BlackPawn);
    /// <summary>
    /// From 70 only one diagonal step down stays on the board. Target 61 (-1,1) gives -9, and the
    /// file -1 side has no square.
    /// </summary>
    public static int[] blackPawnSquare70 = AttackRule.Row(70, AttackRule.BlackPawn);
    public static int[] blackPawnSquare71 = AttackRule.Row(71, AttackRule.BlackPawn);
    public static int[] blackPawnSquare72 = AttackRule.Row(72, AttackRule.BlackPawn);
    public static int[] blackPawnSquare73 = AttackRule.Row(73, AttackRule.BlackPawn);
    public static int[] blackPawnSquare74 = AttackRule.Row(74, AttackRule.BlackPawn);
    public static int[] blackPawnSquare75 = AttackRule.Row(75, AttackRule.BlackPawn);
    public static int[] blackPawnSquare76 = AttackRule.Row(76, AttackRule.BlackPawn);
    public static int[] blackPawnSquare77 = AttackRule.Row(77, AttackRule.BlackPawn);
    public static int[] blackPawnSquare78 = AttackRule.Row(78, AttackRule.BlackPawn);
    /// <summary>
    /// Padding index 79 gives an all-zero black pawn row, the last table row in this file.
    /// </summary>
    public static int[] blackPawnSquare79 = AttackRule.Row(79, AttackRule.BlackPawn);
}
