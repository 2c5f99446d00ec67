/*
 * Clears the picture and restores the background color of exactly one of the 64 members A1 through
 * H8, picked by the number in Gv.BlacksSelectedSquareKeyMove. The single method switches on that
 * number and, for the matching member, sets Image to null and BackColor to the entry of
 * Gv.BackColorsMiroMexChessboardSquares at the same number. The number therefore does two jobs: it
 * chooses the member and it indexes the color table. Numbers run rank by rank: 1 to 8 choose A1 to
 * H1, 9 to 16 choose A2 to H2, and so on up to 57 to 64 for A8 to H8. The method only reads from
 * Gv and never writes back to it.
 */
using static System.Windows.Forms.VisualStyles.VisualStyleElement;

namespace MiroMex
{
    public partial class MiroMexForm : Form
    {
        /// <summary>
        /// Takes no parameters and returns nothing, so the caller must store the wanted number in
        /// Gv.BlacksSelectedSquareKeyMove before calling. A value outside 1 to 64, including 0 or a
        /// negative number, matches no case, so the call changes nothing and throws nothing. For
        /// every number from 1 to 64 that can reach here, the color table must have an entry at
        /// that index. Each case indexes the table with the raw selector, not with the selector
        /// minus one.
        /// </summary>
        private void SetBlacksSelectedKeyMoveVaribles()
        {
            // The selector maps to a name as follows: the file letter is (n - 1) mod 8, counting A
            // as 0, and the rank digit is (n - 1) div 8 + 1. For example, n = 27 gives 26 mod 8 =
            // 2, which is C, and 26 div 8 + 1 = 4, so case 27 handles C4.
            switch (Gv.BlacksSelectedSquareKeyMove)
            {
                case 1:
                    // Setting Image to null removes whatever picture this member showed, so only
                    // the background color set on the next line remains visible.
                    A1.Image = null;
                    // The table index equals the case label, so entry 1 belongs to A1 and entry 64
                    // to H8. If the table were reordered or made zero-based, each member would
                    // take its neighbour's color.
                    A1.BackColor = Gv.BackColorsMiroMexChessboardSquares[Gv.BlacksSelectedSquareKeyMove];
                    // Each case ends in break, which C# requires for a non-empty section, so one
                    // call never touches more than one member.
                    break;

                case 2:
                    B1.Image = null;
                    B1.BackColor = Gv.BackColorsMiroMexChessboardSquares[Gv.BlacksSelectedSquareKeyMove];
                    break;

                case 3:
                    C1.Image = null;
                    C1.BackColor = Gv.BackColorsMiroMexChessboardSquares[Gv.BlacksSelectedSquareKeyMove];
                    break;

                case 4:
                    D1.Image = null;
                    D1.BackColor = Gv.BackColorsMiroMexChessboardSquares[Gv.BlacksSelectedSquareKeyMove];
                    break;

                case 5:
                    E1.Image = null;
                    E1.BackColor = Gv.BackColorsMiroMexChessboardSquares[Gv.BlacksSelectedSquareKeyMove];
                    break;

                case 6:
                    F1.Image = null;
                    F1.BackColor = Gv.BackColorsMiroMexChessboardSquares[Gv.BlacksSelectedSquareKeyMove];
                    break;

                case 7:
                    G1.Image = null;
                    G1.BackColor = Gv.BackColorsMiroMexChessboardSquares[Gv.BlacksSelectedSquareKeyMove];
                    break;

                case 8:
                    H1.Image = null;
                    H1.BackColor = Gv.BackColorsMiroMexChessboardSquares[Gv.BlacksSelectedSquareKeyMove];
                    break;

                // Second rank starts here: 9 gives 8 mod 8 = 0, which is A, and 8 div 8 + 1 = 2,
                // so A2.
                case 9:
                    A2.Image = null;
                    A2.BackColor = Gv.BackColorsMiroMexChessboardSquares[Gv.BlacksSelectedSquareKeyMove];
                    break;

                case 10:
                    B2.Image = null;
                    B2.BackColor = Gv.BackColorsMiroMexChessboardSquares[Gv.BlacksSelectedSquareKeyMove];
                    break;

                case 11:
                    C2.Image = null;
                    C2.BackColor = Gv.BackColorsMiroMexChessboardSquares[Gv.BlacksSelectedSquareKeyMove];
                    break;

                case 12:
                    D2.Image = null;
                    D2.BackColor = Gv.BackColorsMiroMexChessboardSquares[Gv.BlacksSelectedSquareKeyMove];
                    break;

                case 13:
                    E2.Image = null;
                    E2.BackColor = Gv.BackColorsMiroMexChessboardSquares[Gv.BlacksSelectedSquareKeyMove];
                    break;

                // 14 gives 13 mod 8 = 5, which is F, and 13 div 8 + 1 = 2, so F2. The same two
                // formulas hold for every case in between.
                case 14:
                    F2.Image = null;
                    F2.BackColor = Gv.BackColorsMiroMexChessboardSquares[Gv.BlacksSelectedSquareKeyMove];
                    break;

                case 15:
                    G2.Image = null;
                    G2.BackColor = Gv.BackColorsMiroMexChessboardSquares[Gv.BlacksSelectedSquareKeyMove];
                    break;

                case 16:
                    H2.Image = null;
                    H2.BackColor = Gv.BackColorsMiroMexChessboardSquares[Gv.BlacksSelectedSquareKeyMove];
                    break;

                // Third rank starts here: 17 gives 16 mod 8 = 0 and 16 div 8 + 1 = 3, so A3.
                case 17:
                    A3.Image = null;
                    A3.BackColor = Gv.BackColorsMiroMexChessboardSquares[Gv.BlacksSelectedSquareKeyMove];
                    break;

                case 18:
                    B3.Image = null;
                    B3.BackColor = Gv.BackColorsMiroMexChessboardSquares[Gv.BlacksSelectedSquareKeyMove];
                    break;

                case 19:
                    C3.Image = null;
                    C3.BackColor = Gv.BackColorsMiroMexChessboardSquares[Gv.BlacksSelectedSquareKeyMove];
                    break;

                case 20:
                    D3.Image = null;
                    D3.BackColor = Gv.BackColorsMiroMexChessboardSquares[Gv.BlacksSelectedSquareKeyMove];
                    break;

                case 21:
                    E3.Image = null;
                    E3.BackColor = Gv.BackColorsMiroMexChessboardSquares[Gv.BlacksSelectedSquareKeyMove];
                    break;

                case 22:
                    F3.Image = null;
                    F3.BackColor = Gv.BackColorsMiroMexChessboardSquares[Gv.BlacksSelectedSquareKeyMove];
                    break;

                case 23:
                    G3.Image = null;
                    G3.BackColor = Gv.BackColorsMiroMexChessboardSquares[Gv.BlacksSelectedSquareKeyMove];
                    break;

                case 24:
                    H3.Image = null;
                    H3.BackColor = Gv.BackColorsMiroMexChessboardSquares[Gv.BlacksSelectedSquareKeyMove];
                    break;

                // Fourth rank starts here: 25 gives 24 mod 8 = 0 and 24 div 8 + 1 = 4, so A4.
                case 25:
                    A4.Image = null;
                    A4.BackColor = Gv.BackColorsMiroMexChessboardSquares[Gv.BlacksSelectedSquareKeyMove];
                    break;

                case 26:
                    B4.Image = null;
                    B4.BackColor = Gv.BackColorsMiroMexChessboardSquares[Gv.BlacksSelectedSquareKeyMove];
                    break;

                case 27:
                    C4.Image = null;
                    C4.BackColor = Gv.BackColorsMiroMexChessboardSquares[Gv.BlacksSelectedSquareKeyMove];
                    break;

                case 28:
                    D4.Image = null;
                    D4.BackColor = Gv.BackColorsMiroMexChessboardSquares[Gv.BlacksSelectedSquareKeyMove];
                    break;

                case 29:
                    E4.Image = null;
                    E4.BackColor = Gv.BackColorsMiroMexChessboardSquares[Gv.BlacksSelectedSquareKeyMove];
                    break;

                case 30:
                    F4.Image = null;
                    F4.BackColor = Gv.BackColorsMiroMexChessboardSquares[Gv.BlacksSelectedSquareKeyMove];
                    break;

                case 31:
                    G4.Image = null;
                    G4.BackColor = Gv.BackColorsMiroMexChessboardSquares[Gv.BlacksSelectedSquareKeyMove];
                    break;

                case 32:
                    H4.Image = null;
                    H4.BackColor = Gv.BackColorsMiroMexChessboardSquares[Gv.BlacksSelectedSquareKeyMove];
                    break;

                // Fifth rank starts here: 33 gives 32 mod 8 = 0 and 32 div 8 + 1 = 5, so A5.
                case 33:
                    A5.Image = null;
                    A5.BackColor = Gv.BackColorsMiroMexChessboardSquares[Gv.BlacksSelectedSquareKeyMove];
                    break;

                case 34:
                    B5.Image = null;
                    B5.BackColor = Gv.BackColorsMiroMexChessboardSquares[Gv.BlacksSelectedSquareKeyMove];
                    break;

                case 35:
                    C5.Image = null;
                    C5.BackColor = Gv.BackColorsMiroMexChessboardSquares[Gv.BlacksSelectedSquareKeyMove];
                    break;

                case 36:
                    D5.Image = null;
                    D5.BackColor = Gv.BackColorsMiroMexChessboardSquares[Gv.BlacksSelectedSquareKeyMove];
                    break;

                case 37:
                    E5.Image = null;
                    E5.BackColor = Gv.BackColorsMiroMexChessboardSquares[Gv.BlacksSelectedSquareKeyMove];
                    break;

                case 38:
                    F5.Image = null;
                    F5.BackColor = Gv.BackColorsMiroMexChessboardSquares[Gv.BlacksSelectedSquareKeyMove];
                    break;

                case 39:
                    G5.Image = null;
                    G5.BackColor = Gv.BackColorsMiroMexChessboardSquares[Gv.BlacksSelectedSquareKeyMove];
                    break;

                // 40 gives 39 mod 8 = 7, which is H, and 39 div 8 + 1 = 5, so H5 closes the fifth
                // rank.
                case 40:
                    H5.Image = null;
                    H5.BackColor = Gv.BackColorsMiroMexChessboardSquares[Gv.BlacksSelectedSquareKeyMove];
                    break;

                // Sixth rank starts here: 41 gives 40 mod 8 = 0 and 40 div 8 + 1 = 6, so A6.
                case 41:
                    A6.Image = null;
                    A6.BackColor = Gv.BackColorsMiroMexChessboardSquares[Gv.BlacksSelectedSquareKeyMove];
                    break;

                case 42:
                    B6.Image = null;
                    B6.BackColor = Gv.BackColorsMiroMexChessboardSquares[Gv.BlacksSelectedSquareKeyMove];
                    break;

                case 43:
                    C6.Image = null;
                    C6.BackColor = Gv.BackColorsMiroMexChessboardSquares[Gv.BlacksSelectedSquareKeyMove];
                    break;

                case 44:
                    D6.Image = null;
                    D6.BackColor = Gv.BackColorsMiroMexChessboardSquares[Gv.BlacksSelectedSquareKeyMove];
                    break;

                case 45:
                    E6.Image = null;
                    E6.BackColor = Gv.BackColorsMiroMexChessboardSquares[Gv.BlacksSelectedSquareKeyMove];
                    break;

                case 46:
                    F6.Image = null;
                    F6.BackColor = Gv.BackColorsMiroMexChessboardSquares[Gv.BlacksSelectedSquareKeyMove];
                    break;

                // 47 gives 46 mod 8 = 6, which is G, and 46 div 8 + 1 = 6, so G6.
                case 47:
                    G6.Image = null;
                    G6.BackColor = Gv.BackColorsMiroMexChessboardSquares[Gv.BlacksSelectedSquareKeyMove];
                    break;

                case 48:
                    H6.Image = null;
                    H6.BackColor = Gv.BackColorsMiroMexChessboardSquares[Gv.BlacksSelectedSquareKeyMove];
                    break;

                // Seventh rank starts here: 49 gives 48 mod 8 = 0 and 48 div 8 + 1 = 7, so A7.
                case 49:
                    A7.Image = null;
                    A7.BackColor = Gv.BackColorsMiroMexChessboardSquares[Gv.BlacksSelectedSquareKeyMove];
                    break;

                case 50:
                    B7.Image = null;
                    B7.BackColor = Gv.BackColorsMiroMexChessboardSquares[Gv.BlacksSelectedSquareKeyMove];
                    break;

                case 51:
                    C7.Image = null;
                    C7.BackColor = Gv.BackColorsMiroMexChessboardSquares[Gv.BlacksSelectedSquareKeyMove];
                    break;

                case 52:
                    D7.Image = null;
                    D7.BackColor = Gv.BackColorsMiroMexChessboardSquares[Gv.BlacksSelectedSquareKeyMove];
                    break;

                case 53:
                    E7.Image = null;
                    E7.BackColor = Gv.BackColorsMiroMexChessboardSquares[Gv.BlacksSelectedSquareKeyMove];
                    break;

                case 54:
                    F7.Image = null;
                    F7.BackColor = Gv.BackColorsMiroMexChessboardSquares[Gv.BlacksSelectedSquareKeyMove];
                    break;

                case 55:
                    G7.Image = null;
                    G7.BackColor = Gv.BackColorsMiroMexChessboardSquares[Gv.BlacksSelectedSquareKeyMove];
                    break;

                case 56:
                    H7.Image = null;
                    H7.BackColor = Gv.BackColorsMiroMexChessboardSquares[Gv.BlacksSelectedSquareKeyMove];
                    break;

                // Eighth and last rank starts here: 57 gives 56 mod 8 = 0 and 56 div 8 + 1 = 8, so
                // A8.
                case 57:
                    A8.Image = null;
                    A8.BackColor = Gv.BackColorsMiroMexChessboardSquares[Gv.BlacksSelectedSquareKeyMove];
                    break;

                case 58:
                    B8.Image = null;
                    B8.BackColor = Gv.BackColorsMiroMexChessboardSquares[Gv.BlacksSelectedSquareKeyMove];
                    break;

                case 59:
                    C8.Image = null;
                    C8.BackColor = Gv.BackColorsMiroMexChessboardSquares[Gv.BlacksSelectedSquareKeyMove];
                    break;

                case 60:
                    D8.Image = null;
                    D8.BackColor = Gv.BackColorsMiroMexChessboardSquares[Gv.BlacksSelectedSquareKeyMove];
                    break;

                case 61:
                    E8.Image = null;
                    E8.BackColor = Gv.BackColorsMiroMexChessboardSquares[Gv.BlacksSelectedSquareKeyMove];
                    break;

                case 62:
                    F8.Image = null;
                    F8.BackColor = Gv.BackColorsMiroMexChessboardSquares[Gv.BlacksSelectedSquareKeyMove];
                    break;

                case 63:
                    G8.Image = null;
                    G8.BackColor = Gv.BackColorsMiroMexChessboardSquares[Gv.BlacksSelectedSquareKeyMove];
                    break;

                // 64 gives 63 mod 8 = 7, which is H, and 63 div 8 + 1 = 8, so H8. This is the
                // highest label and the highest index read from the color table. A selector of 65
                // or more falls past this case and leaves every member unchanged.
                case 64:
                    H8.Image = null;
                    H8.BackColor = Gv.BackColorsMiroMexChessboardSquares[Gv.BlacksSelectedSquareKeyMove];
                    break;
            }
        }
    }
}
