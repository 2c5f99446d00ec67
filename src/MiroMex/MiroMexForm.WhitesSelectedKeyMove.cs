/*
 * Removes the picture from one board square and restores that square's stored background colour,
 * where the square is picked by an integer key held in the shared Gv state. Keys run from 1 to 64
 * in rank order: 1 to 8 cover A1 to H1, and each further group of eight moves up one rank, ending
 * with H8 at 64. The method only reads Gv.WhitesSelectedSquareKeyMove and
 * Gv.BackColorsMiroMexChessboardSquares, and writes the Image and BackColor of exactly one square
 * control. The key itself is left as it is, so the caller must set it first, and a second call
 * with the same key repeats the same reset.
 */
namespace MiroMex
{
    public partial class MiroMexForm : Form
    {
        /// <summary>
        /// Clears the piece picture from the square held in Gv.WhitesSelectedSquareKeyMove and puts
        /// back that square's background colour from Gv.BackColorsMiroMexChessboardSquares.
        /// </summary>
        private void SetWhitesSelectedKeyMoveVaribles()
        {
            // Each case reads the colour with the key itself rather than a literal index, so the
            // case number and the colour entry always agree. This means the colour table must hold
            // an entry for every key from 1 to 64 in the same order as the cases. Index 0 is never
            // read here. There is no default branch, so a key of 0, a negative key, or one above
            // 64 matches nothing and leaves the board unchanged without any error.
            switch (Gv.WhitesSelectedSquareKeyMove)
            {
                // Keys 1 to 8 form rank 1 and run through the files in order, A through H.
                case 1: A1.Image = null;
                    // Both writes are needed for a full reset. Clearing only the Image would leave
                    // whatever colour the square currently shows, and restoring only the colour
                    // would leave the piece picture in place.
                    A1.BackColor = Gv.BackColorsMiroMexChessboardSquares[Gv.WhitesSelectedSquareKeyMove];
                    break;
                case 2: B1.Image = null;
                    B1.BackColor = Gv.BackColorsMiroMexChessboardSquares[Gv.WhitesSelectedSquareKeyMove];
                    break;
                case 3: C1.Image = null;
                    C1.BackColor = Gv.BackColorsMiroMexChessboardSquares[Gv.WhitesSelectedSquareKeyMove];
                    break;
                case 4: D1.Image = null;
                    D1.BackColor = Gv.BackColorsMiroMexChessboardSquares[Gv.WhitesSelectedSquareKeyMove];
                    break;
                case 5: E1.Image = null;
                    E1.BackColor = Gv.BackColorsMiroMexChessboardSquares[Gv.WhitesSelectedSquareKeyMove];
                    break;
                case 6: F1.Image = null;
                    F1.BackColor = Gv.BackColorsMiroMexChessboardSquares[Gv.WhitesSelectedSquareKeyMove];
                    break;
                case 7: G1.Image = null;
                    G1.BackColor = Gv.BackColorsMiroMexChessboardSquares[Gv.WhitesSelectedSquareKeyMove];
                    break;
                case 8: H1.Image = null;
                    H1.BackColor = Gv.BackColorsMiroMexChessboardSquares[Gv.WhitesSelectedSquareKeyMove];
                    break;
                // Key 9 wraps round to the start of rank 2. In general, the file is (key - 1) mod
                // 8 and the rank is (key - 1) / 8 + 1, using integer division. For key 9: 8 mod 8
                // = 0 gives file A, and 8 / 8 + 1 = 2 gives rank 2, so the square is A2.
                case 9: A2.Image = null;
                    A2.BackColor = Gv.BackColorsMiroMexChessboardSquares[Gv.WhitesSelectedSquareKeyMove];
                    break;
                case 10: B2.Image = null;
                    B2.BackColor = Gv.BackColorsMiroMexChessboardSquares[Gv.WhitesSelectedSquareKeyMove];
                    break;
                case 11: C2.Image = null;
                    C2.BackColor = Gv.BackColorsMiroMexChessboardSquares[Gv.WhitesSelectedSquareKeyMove];
                    break;
                case 12: D2.Image = null;
                    D2.BackColor = Gv.BackColorsMiroMexChessboardSquares[Gv.WhitesSelectedSquareKeyMove];
                    break;
                case 13: E2.Image = null;
                    E2.BackColor = Gv.BackColorsMiroMexChessboardSquares[Gv.WhitesSelectedSquareKeyMove];
                    break;
                case 14: F2.Image = null;
                    F2.BackColor = Gv.BackColorsMiroMexChessboardSquares[Gv.WhitesSelectedSquareKeyMove];
                    break;
                case 15: G2.Image = null;
                    G2.BackColor = Gv.BackColorsMiroMexChessboardSquares[Gv.WhitesSelectedSquareKeyMove];
                    break;
                case 16: H2.Image = null;
                    H2.BackColor = Gv.BackColorsMiroMexChessboardSquares[Gv.WhitesSelectedSquareKeyMove];
                    break;
                // Rank 3 starts at key 17. Here 16 mod 8 = 0 gives file A and 16 / 8 + 1 = 3 gives
                // rank 3, so the square is A3.
                case 17: A3.Image = null;
                    A3.BackColor = Gv.BackColorsMiroMexChessboardSquares[Gv.WhitesSelectedSquareKeyMove];
                    break;
                case 18: B3.Image = null;
                    B3.BackColor = Gv.BackColorsMiroMexChessboardSquares[Gv.WhitesSelectedSquareKeyMove];
                    break;
                case 19: C3.Image = null;
                    C3.BackColor = Gv.BackColorsMiroMexChessboardSquares[Gv.WhitesSelectedSquareKeyMove];
                    break;
                case 20: D3.Image = null;
                    D3.BackColor = Gv.BackColorsMiroMexChessboardSquares[Gv.WhitesSelectedSquareKeyMove];
                    break;
                case 21: E3.Image = null;
                    E3.BackColor = Gv.BackColorsMiroMexChessboardSquares[Gv.WhitesSelectedSquareKeyMove];
                    break;
                case 22: F3.Image = null;
                    F3.BackColor = Gv.BackColorsMiroMexChessboardSquares[Gv.WhitesSelectedSquareKeyMove];
                    break;
                case 23: G3.Image = null;
                    G3.BackColor = Gv.BackColorsMiroMexChessboardSquares[Gv.WhitesSelectedSquareKeyMove];
                    break;
                case 24: H3.Image = null;
                    H3.BackColor = Gv.BackColorsMiroMexChessboardSquares[Gv.WhitesSelectedSquareKeyMove];
                    break;
                case 25: A4.Image = null;
                    A4.BackColor = Gv.BackColorsMiroMexChessboardSquares[Gv.WhitesSelectedSquareKeyMove];
                    break;
                case 26: B4.Image = null;
                    B4.BackColor = Gv.BackColorsMiroMexChessboardSquares[Gv.WhitesSelectedSquareKeyMove];
                    break;
                case 27: C4.Image = null;
                    C4.BackColor = Gv.BackColorsMiroMexChessboardSquares[Gv.WhitesSelectedSquareKeyMove];
                    break;
                case 28: D4.Image = null;
                    D4.BackColor = Gv.BackColorsMiroMexChessboardSquares[Gv.WhitesSelectedSquareKeyMove];
                    break;
                // Worked example for key 29: 28 mod 8 = 4 picks the fifth file, E, and 28 / 8 + 1
                // = 4 picks rank 4. So E4 is cleared, and its colour comes from entry 29 of the
                // colour table.
                case 29: E4.Image = null;
                    E4.BackColor = Gv.BackColorsMiroMexChessboardSquares[Gv.WhitesSelectedSquareKeyMove];
                    break;
                case 30: F4.Image = null;
                    F4.BackColor = Gv.BackColorsMiroMexChessboardSquares[Gv.WhitesSelectedSquareKeyMove];
                    break;
                case 31: G4.Image = null;
                    G4.BackColor = Gv.BackColorsMiroMexChessboardSquares[Gv.WhitesSelectedSquareKeyMove];
                    break;
                case 32: H4.Image = null;
                    H4.BackColor = Gv.BackColorsMiroMexChessboardSquares[Gv.WhitesSelectedSquareKeyMove];
                    break;
                // Key 33 begins the upper half of the board. Here 32 mod 8 = 0 gives A and 32 / 8
                // + 1 = 5 gives rank 5, so keys 33 to 40 cover A5 to H5.
                case 33: A5.Image = null;
                    A5.BackColor = Gv.BackColorsMiroMexChessboardSquares[Gv.WhitesSelectedSquareKeyMove];
                    break;
                case 34: B5.Image = null;
                    B5.BackColor = Gv.BackColorsMiroMexChessboardSquares[Gv.WhitesSelectedSquareKeyMove];
                    break;
                case 35: C5.Image = null;
                    C5.BackColor = Gv.BackColorsMiroMexChessboardSquares[Gv.WhitesSelectedSquareKeyMove];
                    break;
                case 36: D5.Image = null;
                    D5.BackColor = Gv.BackColorsMiroMexChessboardSquares[Gv.WhitesSelectedSquareKeyMove];
                    break;
                case 37: E5.Image = null;
                    E5.BackColor = Gv.BackColorsMiroMexChessboardSquares[Gv.WhitesSelectedSquareKeyMove];
                    break;
                case 38: F5.Image = null;
                    F5.BackColor = Gv.BackColorsMiroMexChessboardSquares[Gv.WhitesSelectedSquareKeyMove];
                    break;
                case 39: G5.Image = null;
                    G5.BackColor = Gv.BackColorsMiroMexChessboardSquares[Gv.WhitesSelectedSquareKeyMove];
                    break;
                case 40: H5.Image = null;
                    H5.BackColor = Gv.BackColorsMiroMexChessboardSquares[Gv.WhitesSelectedSquareKeyMove];
                    break;
                // Rank 6 occupies keys 41 to 48. Each square is reached only through its own case,
                // so adding or renaming a square control means editing the matching case by hand.
                case 41: A6.Image = null;
                    A6.BackColor = Gv.BackColorsMiroMexChessboardSquares[Gv.WhitesSelectedSquareKeyMove];
                    break;
                case 42: B6.Image = null;
                    B6.BackColor = Gv.BackColorsMiroMexChessboardSquares[Gv.WhitesSelectedSquareKeyMove];
                    break;
                case 43: C6.Image = null;
                    C6.BackColor = Gv.BackColorsMiroMexChessboardSquares[Gv.WhitesSelectedSquareKeyMove];
                    break;
                case 44: D6.Image = null;
                    D6.BackColor = Gv.BackColorsMiroMexChessboardSquares[Gv.WhitesSelectedSquareKeyMove];
                    break;
                case 45: E6.Image = null;
                    E6.BackColor = Gv.BackColorsMiroMexChessboardSquares[Gv.WhitesSelectedSquareKeyMove];
                    break;
                case 46: F6.Image = null;
                    F6.BackColor = Gv.BackColorsMiroMexChessboardSquares[Gv.WhitesSelectedSquareKeyMove];
                    break;
                case 47: G6.Image = null;
                    G6.BackColor = Gv.BackColorsMiroMexChessboardSquares[Gv.WhitesSelectedSquareKeyMove];
                    break;
                case 48: H6.Image = null;
                    H6.BackColor = Gv.BackColorsMiroMexChessboardSquares[Gv.WhitesSelectedSquareKeyMove];
                    break;
                // Rank 7 occupies keys 49 to 56, following the same eight-per-rank pattern with no
                // gaps or repeats.
                case 49: A7.Image = null;
                    A7.BackColor = Gv.BackColorsMiroMexChessboardSquares[Gv.WhitesSelectedSquareKeyMove];
                    break;
                case 50: B7.Image = null;
                    B7.BackColor = Gv.BackColorsMiroMexChessboardSquares[Gv.WhitesSelectedSquareKeyMove];
                    break;
                case 51: C7.Image = null;
                    C7.BackColor = Gv.BackColorsMiroMexChessboardSquares[Gv.WhitesSelectedSquareKeyMove];
                    break;
                case 52: D7.Image = null;
                    D7.BackColor = Gv.BackColorsMiroMexChessboardSquares[Gv.WhitesSelectedSquareKeyMove];
                    break;
                case 53: E7.Image = null;
                    E7.BackColor = Gv.BackColorsMiroMexChessboardSquares[Gv.WhitesSelectedSquareKeyMove];
                    break;
                case 54: F7.Image = null;
                    F7.BackColor = Gv.BackColorsMiroMexChessboardSquares[Gv.WhitesSelectedSquareKeyMove];
                    break;
                case 55: G7.Image = null;
                    G7.BackColor = Gv.BackColorsMiroMexChessboardSquares[Gv.WhitesSelectedSquareKeyMove];
                    break;
                case 56: H7.Image = null;
                    H7.BackColor = Gv.BackColorsMiroMexChessboardSquares[Gv.WhitesSelectedSquareKeyMove];
                    break;
                // Key 57 opens the last rank. Here 56 mod 8 = 0 gives A and 56 / 8 + 1 = 8 gives
                // rank 8.
                case 57: A8.Image = null;
                    A8.BackColor = Gv.BackColorsMiroMexChessboardSquares[Gv.WhitesSelectedSquareKeyMove];
                    break;
                case 58: B8.Image = null;
                    B8.BackColor = Gv.BackColorsMiroMexChessboardSquares[Gv.WhitesSelectedSquareKeyMove];
                    break;
                case 59: C8.Image = null;
                    C8.BackColor = Gv.BackColorsMiroMexChessboardSquares[Gv.WhitesSelectedSquareKeyMove];
                    break;
                case 60: D8.Image = null;
                    D8.BackColor = Gv.BackColorsMiroMexChessboardSquares[Gv.WhitesSelectedSquareKeyMove];
                    break;
                case 61: E8.Image = null;
                    E8.BackColor = Gv.BackColorsMiroMexChessboardSquares[Gv.WhitesSelectedSquareKeyMove];
                    break;
                case 62: F8.Image = null;
                    F8.BackColor = Gv.BackColorsMiroMexChessboardSquares[Gv.WhitesSelectedSquareKeyMove];
                    break;
                case 63: G8.Image = null;
                    G8.BackColor = Gv.BackColorsMiroMexChessboardSquares[Gv.WhitesSelectedSquareKeyMove];
                    break;
                // Key 64 is the highest key handled and the highest colour index read, so the
                // colour table must reach index 64. Checking the formula: 63 mod 8 = 7 gives H and
                // 63 / 8 + 1 = 8 gives rank 8.
                case 64: H8.Image = null;
                    // After this assignment the square looks as it did with no piece on it,
                    // provided the colour table holds that square's plain colour.
                    H8.BackColor = Gv.BackColorsMiroMexChessboardSquares[Gv.WhitesSelectedSquareKeyMove];
                    break;
            }
        }
    }
}
