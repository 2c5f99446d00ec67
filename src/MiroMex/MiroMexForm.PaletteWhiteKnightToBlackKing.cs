/*
 * Lets the user place a white knight or white pawn on the editing board from a palette of piece
 * images. Clicking a palette image only invalidates it; the Paint event that follows does the
 * work, and only when imageUpdateAllowed is set. It writes a piece code into Gv.valueOfSquares at
 * seletedSquare and copies the palette image onto the matching square control. Squares are
 * numbered 1 to 64 rank by rank, so 1 is A1, 8 is H1, 9 is A2 and 64 is H8. Every placement also
 * marks the board as unscanned, recolours the solve, scan and save controls according to
 * Gv.MateInX, and sets imageHasChanged. The pawn path refuses ranks 1 and 8 with a modal message
 * and empties the square again.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Media;


namespace MiroMex
{
    public partial class MiroMexForm : Form
    {
        /// <summary>
        /// Runs on every repaint of the WhiteKnight palette image, including ordinary ones such as
        /// the window being uncovered, so the real work sits behind imageUpdateAllowed. When the
        /// flag is set, it stores the knight code in the board array and copies WhiteKnight.Image
        /// onto the square control chosen by seletedSquare. It then clears the flag, so the knight
        /// is placed once per request and not again on the next repaint. No square is refused for a
        /// knight, so every square from 1 to 64 takes the piece.
        /// </summary>
        private void WhiteKnight_Paint(object sender, PaintEventArgs e)
        {
            // The flag is cleared only at the end of this block. Nothing in this handler opens a
            // dialog, so the square is fully updated before the flag drops.
            if (imageUpdateAllowed)
            {
                // The knight code 3 goes into the same slot that the switch below uses to pick the
                // square control, so the array and the on-screen board stay in step.
                Gv.valueOfSquares[seletedSquare] = 3;    //  White Knight
                // Any change to the position re-enables BrasarelSolution and recolours it and
                // SolveCP, whatever those controls showed before the edit.
                BrasarelSolution.BackColor = Color.DeepSkyBlue;
                BrasarelSolution.Enabled = true;
                SolveCP.BackColor = Color.Red;
                AlertMsg.Visible = false;
                // When Gv.MateInX is 0, only ScanCB turns red. When it is nonzero, ScanCB turns
                // yellow and SavePuzzle turns red instead.
                if (Gv.MateInX == 0)
                {
                    ScanCB.BackColor = Color.Red;
                }
                else
                {
                    ScanCB.BackColor = Color.Yellow;
                    SavePuzzle.BackColor = Color.Red;
                }
                // Any earlier scan described the board before this piece arrived, so the scanned
                // state is reset and a new scan is needed.
                chessboardHasBeenScanned = false;
                // Maps the square number to a control by file = (n - 1) % 8 (A to H) and rank = (n
                // - 1) / 8 + 1. For example, 29 gives 28 % 8 = 4, which is file E, and 28 / 8 + 1
                // = 4, which is rank 4, so E4 gets the image.
                switch (seletedSquare)
                {
                    case 1:
                        A1.Image = WhiteKnight.Image;
                        // The force flag for the square is set together with its new image, so
                        // that square is marked for repainting with the knight.
                        forceA1repaint = true;
                        break;

                    case 2:
                        B1.Image = WhiteKnight.Image;
                        forceB1repaint = true;
                        break;

                    case 3:
                        C1.Image = WhiteKnight.Image;
                        forceC1repaint = true;
                        break;

                    case 4:
                        D1.Image = WhiteKnight.Image;
                        forceD1repaint = true;
                        break;

                    case 5:
                        E1.Image = WhiteKnight.Image;
                        forceE1repaint = true;
                        break;

                    case 6:
                        F1.Image = WhiteKnight.Image;
                        forceF1repaint = true;
                        break;

                    case 7:
                        G1.Image = WhiteKnight.Image;
                        forceG1repaint = true;
                        break;

                    case 8:
                        H1.Image = WhiteKnight.Image;
                        forceH1repaint = true;
                        break;

                    // Case 9 starts the second rank, A2, following the 8-per-rank numbering.
                    case 9:
                        A2.Image = WhiteKnight.Image;
                        forceA2repaint = true;
                        break;

                    case 10:
                        B2.Image = WhiteKnight.Image;
                        forceB2repaint = true;
                        break;

                    case 11:
                        C2.Image = WhiteKnight.Image;
                        forceC2repaint = true;
                        break;

                    case 12:
                        D2.Image = WhiteKnight.Image;
                        forceD2repaint = true;
                        break;

                    case 13:
                        E2.Image = WhiteKnight.Image;
                        forceE2repaint = true;
                        break;

                    case 14:
                        F2.Image = WhiteKnight.Image;
                        forceF2repaint = true;
                        break;

                    case 15:
                        G2.Image = WhiteKnight.Image;
                        forceG2repaint = true;
                        break;

                    case 16:
                        H2.Image = WhiteKnight.Image;
                        forceH2repaint = true;
                        break;

                    case 17:
                        A3.Image = WhiteKnight.Image;
                        forceA3repaint = true;
                        break;

                    case 18:
                        B3.Image = WhiteKnight.Image;
                        forceB3repaint = true;
                        break;

                    case 19:
                        C3.Image = WhiteKnight.Image;
                        forceC3repaint = true;
                        break;

                    case 20:
                        D3.Image = WhiteKnight.Image;
                        forceD3repaint = true;
                        break;

                    case 21:
                        E3.Image = WhiteKnight.Image;
                        forceE3repaint = true;
                        break;

                    case 22:
                        F3.Image = WhiteKnight.Image;
                        forceF3repaint = true;
                        break;

                    case 23:
                        G3.Image = WhiteKnight.Image;
                        forceG3repaint = true;
                        break;

                    case 24:
                        H3.Image = WhiteKnight.Image;
                        forceH3repaint = true;
                        break;

                    case 25:
                        A4.Image = WhiteKnight.Image;
                        forceA4repaint = true;
                        break;

                    case 26:
                        B4.Image = WhiteKnight.Image;
                        forceB4repaint = true;
                        break;

                    case 27:
                        C4.Image = WhiteKnight.Image;
                        forceC4repaint = true;
                        break;

                    case 28:
                        D4.Image = WhiteKnight.Image;
                        forceD4repaint = true;
                        break;

                    case 29:
                        E4.Image = WhiteKnight.Image;
                        forceE4repaint = true;
                        break;

                    case 30:
                        F4.Image = WhiteKnight.Image;
                        forceF4repaint = true;
                        break;

                    case 31:
                        G4.Image = WhiteKnight.Image;
                        forceG4repaint = true;
                        break;

                    case 32:
                        H4.Image = WhiteKnight.Image;
                        forceH4repaint = true;
                        break;

                    case 33:
                        A5.Image = WhiteKnight.Image;
                        forceA5repaint = true;
                        break;

                    case 34:
                        B5.Image = WhiteKnight.Image;
                        forceB5repaint = true;
                        break;

                    case 35:
                        C5.Image = WhiteKnight.Image;
                        forceC5repaint = true;
                        break;

                    case 36:
                        D5.Image = WhiteKnight.Image;
                        forceD5repaint = true;
                        break;

                    case 37:
                        E5.Image = WhiteKnight.Image;
                        forceE5repaint = true;
                        break;

                    case 38:
                        F5.Image = WhiteKnight.Image;
                        forceF5repaint = true;
                        break;

                    case 39:
                        G5.Image = WhiteKnight.Image;
                        forceG5repaint = true;
                        break;

                    case 40:
                        H5.Image = WhiteKnight.Image;
                        forceH5repaint = true;
                        break;

                    case 41:
                        A6.Image = WhiteKnight.Image;
                        forceA6repaint = true;
                        break;

                    case 42:
                        B6.Image = WhiteKnight.Image;
                        forceB6repaint = true;
                        break;

                    case 43:
                        C6.Image = WhiteKnight.Image;
                        forceC6repaint = true;
                        break;

                    case 44:
                        D6.Image = WhiteKnight.Image;
                        forceD6repaint = true;
                        break;

                    case 45:
                        E6.Image = WhiteKnight.Image;
                        forceE6repaint = true;
                        break;

                    case 46:
                        F6.Image = WhiteKnight.Image;
                        forceF6repaint = true;
                        break;

                    case 47:
                        G6.Image = WhiteKnight.Image;
                        forceG6repaint = true;
                        break;

                    case 48:
                        H6.Image = WhiteKnight.Image;
                        forceH6repaint = true;
                        break;

                    case 49:
                        A7.Image = WhiteKnight.Image;
                        forceA7repaint = true;
                        break;

                    case 50:
                        B7.Image = WhiteKnight.Image;
                        forceB7repaint = true;
                        break;

                    case 51:
                        C7.Image = WhiteKnight.Image;
                        forceC7repaint = true;
                        break;

                    case 52:
                        D7.Image = WhiteKnight.Image;
                        forceD7repaint = true;
                        break;

                    case 53:
                        E7.Image = WhiteKnight.Image;
                        forceE7repaint = true;
                        break;

                    case 54:
                        F7.Image = WhiteKnight.Image;
                        forceF7repaint = true;
                        break;

                    case 55:
                        G7.Image = WhiteKnight.Image;
                        forceG7repaint = true;
                        break;

                    case 56:
                        H7.Image = WhiteKnight.Image;
                        forceH7repaint = true;
                        break;

                    case 57:
                        A8.Image = WhiteKnight.Image;
                        forceA8repaint = true;
                        break;

                    case 58:
                        B8.Image = WhiteKnight.Image;
                        forceB8repaint = true;
                        break;

                    case 59:
                        C8.Image = WhiteKnight.Image;
                        forceC8repaint = true;
                        break;

                    case 60:
                        D8.Image = WhiteKnight.Image;
                        forceD8repaint = true;
                        break;

                    case 61:
                        E8.Image = WhiteKnight.Image;
                        forceE8repaint = true;
                        break;

                    case 62:
                        F8.Image = WhiteKnight.Image;
                        forceF8repaint = true;
                        break;

                    case 63:
                        G8.Image = WhiteKnight.Image;
                        forceG8repaint = true;
                        break;

                    // Case 64 (H8) is the last square. A seletedSquare outside 1 to 64 matches no
                    // case, so no square image changes, although the array write above has already
                    // happened.
                    case 64:
                        H8.Image = WhiteKnight.Image;
                        forceH8repaint = true;
                        break;
                }
                // imageHasChanged records that the board picture differs from before. Clearing
                // imageUpdateAllowed makes further repaints of the palette image leave the board
                // alone until the flag is set again.
                imageHasChanged = true;
                imageUpdateAllowed = false;
            }
        }

        /// <summary>
        /// The click only invalidates the palette image. Placement happens in WhitePawn_Paint,
        /// which WinForms raises once the invalidated control is repainted.
        /// </summary>
        private void WhitePawn_Click(object sender, EventArgs e)
        {
            // Invalidate queues a repaint rather than painting at once, so the Paint handler runs
            // later from the message loop.
            WhitePawn.Invalidate();
        }

        /// <summary>
        /// Places a white pawn on seletedSquare when imageUpdateAllowed is set, and applies the
        /// placement rules. Squares 1 to 8 (rank 1) and 57 to 64 (rank 8) are refused: a warning
        /// dialog appears and the square is emptied. Squares 9 to 16 (rank 2) store the code 0x42,
        /// and squares 17 to 56 keep the plain pawn code 2.
        /// </summary>
        private void WhitePawn_Paint(object sender, PaintEventArgs e)
        {
            if (imageUpdateAllowed)
            {
                // Cleared at once: the dialogs below repaint the palette while the form is disabled
                // (Mono), and such a repaint must not place a piece again.
                imageUpdateAllowed = false;
                // Stores 2 in advance. The switch then overwrites it with 0x42 on rank 2 or with 0
                // on a refused square, and leaves it as 2 on ranks 3 to 7.
                Gv.valueOfSquares[seletedSquare] = 2;    //  White Pawn
                // The board-status updates below run before the square is checked, so they also
                // take effect when the pawn is refused.
                BrasarelSolution.BackColor = Color.DeepSkyBlue;
                BrasarelSolution.Enabled = true;
                SolveCP.BackColor = Color.Red;
                AlertMsg.Visible = false;
                // Same recolouring rule as for the knight: ScanCB turns red when Gv.MateInX is 0;
                // otherwise ScanCB turns yellow and SavePuzzle turns red.
                if (Gv.MateInX == 0)
                {
                    ScanCB.BackColor = Color.Red;
                }
                else
                {
                    ScanCB.BackColor = Color.Yellow;
                    SavePuzzle.BackColor = Color.Red;
                }
                // Cleared for refused squares too, because the square's old piece code has already
                // been overwritten above.
                chessboardHasBeenScanned = false;
                // Three bands, using the square numbering 1 = A1 to 64 = H8. Cases 1 to 8 and 57
                // to 64 refuse the pawn, cases 9 to 16 store 0x42, and cases 17 to 56 only copy
                // the image.
                switch (seletedSquare)
                {
                    // Rank 1 (A1 to H1): a white pawn cannot stand here. The handler warns, shows
                    // a reason dialog, and then undoes the placement.
                    case 1:
                        // The warning beep sounds before the modal dialog opens, so the sound and
                        // the message come together.
                        MessageBeep(MB_ICONWARNING);
                        // In C#, a local declared in one switch section is in scope for the whole
                        // switch block. Later cases therefore reuse WhitePawnReason without
                        // declaring it again, but each must assign a new instance because it is
                        // unassigned on entry to its section.
                        ReasonMsg WhitePawnReason = new ReasonMsg
                        {
                            StartPosition = FormStartPosition.Manual,
                            Location = new Point(Gv.MBLocX - 72, Gv.MBLocY + 94)
                        };
                        WhitePawnReason.ReasonText.Text = "                Invalid square for White Pawn! ";
                        // ShowDialog blocks this handler until the user closes the message. While
                        // it is open, the palette can repaint; that is why the flag was cleared at
                        // the top of the method.
                        WhitePawnReason.ShowDialog();
                        // A form shown with ShowDialog is not disposed when it closes, so it is
                        // disposed here once the user has dismissed it.
                        WhitePawnReason.Dispose();
                        // Resets the slot to 0, replacing the provisional 2, so the board array
                        // shows an empty square that matches the cleared image.
                        Gv.valueOfSquares[seletedSquare] = 0;
                        // Removes any image the square showed before, so a refused pawn leaves the
                        // square empty rather than unchanged.
                        A1.Image = null;
                        forceA1repaint = true;
                        break;

                    // Same rank-1 refusal for B1. Only the square control and its force flag
                    // differ from case 1.
                    case 2:
                        MessageBeep(MB_ICONWARNING);
                        WhitePawnReason = new ReasonMsg
                        {
                            StartPosition = FormStartPosition.Manual,
                            Location = new Point(Gv.MBLocX - 72, Gv.MBLocY + 94)
                        };
                        WhitePawnReason.ReasonText.Text = "                Invalid square for White Pawn! ";
                        WhitePawnReason.ShowDialog();
                        WhitePawnReason.Dispose();
                        Gv.valueOfSquares[seletedSquare] = 0;
                        B1.Image = null;
                        forceB1repaint = true;
                        break;

                    case 3:
                        MessageBeep(MB_ICONWARNING);
                        WhitePawnReason = new ReasonMsg
                        {
                            StartPosition = FormStartPosition.Manual,
                            Location = new Point(Gv.MBLocX - 72, Gv.MBLocY + 94)
                        };
                        WhitePawnReason.ReasonText.Text = "                Invalid square for White Pawn! ";
                        WhitePawnReason.ShowDialog();
                        WhitePawnReason.Dispose();
                        Gv.valueOfSquares[seletedSquare] = 0;
                        C1.Image = null;
                        forceC1repaint = true;
                        break;

                    case 4:
                        MessageBeep(MB_ICONWARNING);
                        WhitePawnReason = new ReasonMsg
                        {
                            StartPosition = FormStartPosition.Manual,
                            Location = new Point(Gv.MBLocX - 72, Gv.MBLocY + 94)
                        };
                        WhitePawnReason.ReasonText.Text = "                Invalid square for White Pawn! ";
                        WhitePawnReason.ShowDialog();
                        WhitePawnReason.Dispose();
                        Gv.valueOfSquares[seletedSquare] = 0;
                        D1.Image = null;
                        forceD1repaint = true;
                        break;

                    case 5:
                        MessageBeep(MB_ICONWARNING);
                        WhitePawnReason = new ReasonMsg
                        {
                            StartPosition = FormStartPosition.Manual,
                            Location = new Point(Gv.MBLocX - 72, Gv.MBLocY + 94)
                        };
                        WhitePawnReason.ReasonText.Text = "                Invalid square for White Pawn! ";
                        WhitePawnReason.ShowDialog();
                        WhitePawnReason.Dispose();
                        Gv.valueOfSquares[seletedSquare] = 0;
                        E1.Image = null;
                        forceE1repaint = true;
                        break;

                    case 6:
                        MessageBeep(MB_ICONWARNING);
                        WhitePawnReason = new ReasonMsg
                        {
                            StartPosition = FormStartPosition.Manual,
                            Location = new Point(Gv.MBLocX - 72, Gv.MBLocY + 94)
                        };
                        WhitePawnReason.ReasonText.Text = "                Invalid square for White Pawn! ";
                        WhitePawnReason.ShowDialog();
                        WhitePawnReason.Dispose();
                        Gv.valueOfSquares[seletedSquare] = 0;
                        F1.Image = null;
                        forceF1repaint = true;
                        break;

                    case 7:
                        MessageBeep(MB_ICONWARNING);
                        WhitePawnReason = new ReasonMsg
                        {
                            StartPosition = FormStartPosition.Manual,
                            Location = new Point(Gv.MBLocX - 72, Gv.MBLocY + 94)
                        };
                        WhitePawnReason.ReasonText.Text = "                Invalid square for White Pawn! ";
                        WhitePawnReason.ShowDialog();
                        WhitePawnReason.Dispose();
                        Gv.valueOfSquares[seletedSquare] = 0;
                        G1.Image = null;
                        forceG1repaint = true;
                        break;

                    case 8:
                        MessageBeep(MB_ICONWARNING);
                        WhitePawnReason = new ReasonMsg
                        {
                            StartPosition = FormStartPosition.Manual,
                            Location = new Point(Gv.MBLocX - 72, Gv.MBLocY + 94)
                        };
                        WhitePawnReason.ReasonText.Text = "                Invalid square for White Pawn! ";
                        WhitePawnReason.ShowDialog();
                        WhitePawnReason.Dispose();
                        Gv.valueOfSquares[seletedSquare] = 0;
                        H1.Image = null;
                        forceH1repaint = true;
                        break;

                    // Rank 2 (A2 to H2) accepts the pawn but stores 0x42 instead of 2. This gives
                    // pawns on this rank a code distinct from pawns on ranks 3 to 7.
                    case 9:
                        Gv.valueOfSquares[seletedSquare] = 0x42;
                        // The image copy is the same as on ranks 3 to 7; only the stored code
                        // differs.
                        A2.Image = WhitePawn.Image;
                        forceA2repaint = true;
                        break;

                    case 10:
                        Gv.valueOfSquares[seletedSquare] = 0x42;
                        B2.Image = WhitePawn.Image;
                        forceB2repaint = true;
                        break;

                    case 11:
                        Gv.valueOfSquares[seletedSquare] = 0x42;
                        C2.Image = WhitePawn.Image;
                        forceC2repaint = true;
                        break;

                    case 12:
                        Gv.valueOfSquares[seletedSquare] = 0x42;
                        D2.Image = WhitePawn.Image;
                        forceD2repaint = true;
                        break;

                    case 13:
                        Gv.valueOfSquares[seletedSquare] = 0x42;
                        E2.Image = WhitePawn.Image;
                        forceE2repaint = true;
                        break;

                    case 14:
                        Gv.valueOfSquares[seletedSquare] = 0x42;
                        F2.Image = WhitePawn.Image;
                        forceF2repaint = true;
                        break;

                    case 15:
                        Gv.valueOfSquares[seletedSquare] = 0x42;
                        G2.Image = WhitePawn.Image;
                        forceG2repaint = true;
                        break;

                    case 16:
                        Gv.valueOfSquares[seletedSquare] = 0x42;
                        H2.Image = WhitePawn.Image;
                        forceH2repaint = true;
                        break;

                    // Ranks 3 to 7 (squares 17 to 56) need no check. The code 2 written before the
                    // switch stays, and only the square image and its force flag change.
                    case 17:
                        A3.Image = WhitePawn.Image;
                        forceA3repaint = true;
                        break;

                    case 18:
                        B3.Image = WhitePawn.Image;
                        forceB3repaint = true;
                        break;

                    case 19:
                        C3.Image = WhitePawn.Image;
                        forceC3repaint = true;
                        break;

                    case 20:
                        D3.Image = WhitePawn.Image;
                        forceD3repaint = true;
                        break;

                    case 21:
                        E3.Image = WhitePawn.Image;
                        forceE3repaint = true;
                        break;

                    case 22:
                        F3.Image = WhitePawn.Image;
                        forceF3repaint = true;
                        break;

                    case 23:
                        G3.Image = WhitePawn.Image;
                        forceG3repaint = true;
                        break;

                    case 24:
                        H3.Image = WhitePawn.Image;
                        forceH3repaint = true;
                        break;

                    case 25:
                        A4.Image = WhitePawn.Image;
                        forceA4repaint = true;
                        break;

                    case 26:
                        B4.Image = WhitePawn.Image;
                        forceB4repaint = true;
                        break;

                    case 27:
                        C4.Image = WhitePawn.Image;
                        forceC4repaint = true;
                        break;

                    case 28:
                        D4.Image = WhitePawn.Image;
                        forceD4repaint = true;
                        break;

                    // Example: seletedSquare 29 gives file (28 % 8) = 4, which is E, and rank 28 /
                    // 8 + 1 = 4, so E4 shows the pawn with code 2.
                    case 29:
                        E4.Image = WhitePawn.Image;
                        forceE4repaint = true;
                        break;

                    case 30:
                        F4.Image = WhitePawn.Image;
                        forceF4repaint = true;
                        break;

                    case 31:
                        G4.Image = WhitePawn.Image;
                        forceG4repaint = true;
                        break;

                    case 32:
                        H4.Image = WhitePawn.Image;
                        forceH4repaint = true;
                        break;

                    case 33:
                        A5.Image = WhitePawn.Image;
                        forceA5repaint = true;
                        break;

                    case 34:
                        B5.Image = WhitePawn.Image;
                        forceB5repaint = true;
                        break;

                    case 35:
                        C5.Image = WhitePawn.Image;
                        forceC5repaint = true;
                        break;

                    case 36:
                        D5.Image = WhitePawn.Image;
                        forceD5repaint = true;
                        break;

                    case 37:
                        E5.Image = WhitePawn.Image;
                        forceE5repaint = true;
                        break;

                    case 38:
                        F5.Image = WhitePawn.Image;
                        forceF5repaint = true;
                        break;

                    case 39:
                        G5.Image = WhitePawn.Image;
                        forceG5repaint = true;
                        break;

                    case 40:
                        H5.Image = WhitePawn.Image;
                        forceH5repaint = true;
                        break;

                    case 41:
                        A6.Image = WhitePawn.Image;
                        forceA6repaint = true;
                        break;

                    case 42:
                        B6.Image = WhitePawn.Image;
                        forceB6repaint = true;
                        break;

                    case 43:
                        C6.Image = WhitePawn.Image;
                        forceC6repaint = true;
                        break;

                    case 44:
                        D6.Image = WhitePawn.Image;
                        forceD6repaint = true;
                        break;

                    case 45:
                        E6.Image = WhitePawn.Image;
                        forceE6repaint = true;
                        break;

                    case 46:
                        F6.Image = WhitePawn.Image;
                        forceF6repaint = true;
                        break;

                    case 47:
                        G6.Image = WhitePawn.Image;
                        forceG6repaint = true;
                        break;

                    case 48:
                        H6.Image = WhitePawn.Image;
                        forceH6repaint = true;
                        break;

                    case 49:
                        A7.Image = WhitePawn.Image;
                        forceA7repaint = true;
                        break;

                    case 50:
                        B7.Image = WhitePawn.Image;
                        forceB7repaint = true;
                        break;

                    case 51:
                        C7.Image = WhitePawn.Image;
                        forceC7repaint = true;
                        break;

                    case 52:
                        D7.Image = WhitePawn.Image;
                        forceD7repaint = true;
                        break;

                    case 53:
                        E7.Image = WhitePawn.Image;
                        forceE7repaint = true;
                        break;

                    case 54:
                        F7.Image = WhitePawn.Image;
                        forceF7repaint = true;
                        break;

                    case 55:
                        G7.Image = WhitePawn.Image;
                        forceG7repaint = true;
                        break;

                    case 56:
                        H7.Image = WhitePawn.Image;
                        forceH7repaint = true;
                        break;

                    // Rank 8 (A8 to H8) is refused with its own message about promotion. The
                    // dialog, the reset to 0 and the cleared image work the same way as on rank 1.
                    case 57:
                        MessageBeep(MB_ICONWARNING);
                        WhitePawnReason = new ReasonMsg
                        {
                            StartPosition = FormStartPosition.Manual,
                            Location = new Point(Gv.MBLocX - 72, Gv.MBLocY + 94)
                        };
                        // The text spans two lines of the dialog joined by "\n". The other refusal
                        // text for rank 1 is a single padded line.
                        WhitePawnReason.ReasonText.Text = "  White Pawn can not reside on 8th rank. \n" +
                            "  FIDE rule states pawn must be promoted. ";
                        WhitePawnReason.ShowDialog();
                        WhitePawnReason.Dispose();
                        // Undoes the provisional 2, so the array entry matches the emptied square.
                        Gv.valueOfSquares[seletedSquare] = 0;
                        A8.Image = null;
                        forceA8repaint = true;
                        break;

                    case 58:
                        MessageBeep(MB_ICONWARNING);
                        WhitePawnReason = new ReasonMsg
                        {
                            StartPosition = FormStartPosition.Manual,
                            Location = new Point(Gv.MBLocX - 72, Gv.MBLocY + 94)
                        };
                        WhitePawnReason.ReasonText.Text = "  White Pawn can not reside on 8th rank. \n" +
                            "  FIDE rule states pawn must be promoted. ";
                        WhitePawnReason.ShowDialog();
                        WhitePawnReason.Dispose();
                        Gv.valueOfSquares[seletedSquare] = 0;
                        B8.Image = null;
                        forceB8repaint = true;
                        break;

                    case 59:
                        MessageBeep(MB_ICONWARNING);
                        WhitePawnReason = new ReasonMsg
                        {
                            StartPosition = FormStartPosition.Manual,
                            Location = new Point(Gv.MBLocX - 72, Gv.MBLocY + 94)
                        };
                        WhitePawnReason.ReasonText.Text = "  White Pawn can not reside on 8th rank. \n" +
                            "  FIDE rule states pawn must be promoted. ";
                        WhitePawnReason.ShowDialog();
                        WhitePawnReason.Dispose();
                        Gv.valueOfSquares[seletedSquare] = 0;
                        C8.Image = null;
                        forceC8repaint = true;
                        break;

                    case 60:
                        MessageBeep(MB_ICONWARNING);
                        WhitePawnReason = new ReasonMsg
                        {
                            StartPosition = FormStartPosition.Manual,
                            Location = new Point(Gv.MBLocX - 72, Gv.MBLocY + 94)
                        };
                        WhitePawnReason.ReasonText.Text = "  White Pawn can not reside on 8th rank. \n" +
                            "  FIDE rule states pawn must be promoted. ";
                        WhitePawnReason.ShowDialog();
                        WhitePawnReason.Dispose();
                        Gv.valueOfSquares[seletedSquare] = 0;
                        D8.Image = null;
                        forceD8repaint = true;
                        break;

                    case 61:
                        MessageBeep(MB_ICONWARNING);
                        WhitePawnReason = new ReasonMsg
                        {
                            StartPosition = FormStartPosition.Manual,
                            Location = new Point(Gv.MBLocX - 72, Gv.MBLocY + 94)
                        };
                        WhitePawnReason.ReasonText.Text = "  White Pawn can not reside on 8th rank. \n" +
                            "  FIDE rule states pawn must be promoted. ";
                        WhitePawnReason.ShowDialog();
                        WhitePawnReason.Dispose();
                        Gv.valueOfSquares[seletedSquare] = 0;
                        E8.Image = null;
                        forceE8repaint = true;
                        break;

                    case 62:
                        MessageBeep(MB_ICONWARNING);
                        WhitePawnReason = new ReasonMsg
                        {
                            StartPosition = FormStartPosition.Manual,
                            Location = new Point(Gv.MBLocX - 72, Gv.MBLocY + 94)
                        };
                        WhitePawnReason.ReasonText.Text = "  White Pawn can not reside on 8th rank. \n" +
                            "  FIDE rule states pawn must be promoted. ";
                        WhitePawnReason.ShowDialog();
                        WhitePawnReason.Dispose();
                        Gv.valueOfSquares[seletedSquare] = 0;
                        F8.Image = null;
                        forceF8repaint = true;
                        break;

                    case 63:
                        MessageBeep(MB_ICONWARNING);
                        WhitePawnReason = new ReasonMsg
                        {
                            StartPosition = FormStartPosition.Manual,
                            Location = new Point(Gv.MBLocX - 72, Gv.MBLocY + 94)
                        };
                        WhitePawnReason.ReasonText.Text = "  White Pawn can not reside on 8th rank. \n" +
                            "  FIDE rule states pawn must be promoted. ";
                        WhitePawnReason.ShowDialog();
                        WhitePawnReason.Dispose();
                        Gv.valueOfSquares[seletedSquare] = 0;
                        G8.Image = null;
                        forceG8repaint = true;
                        break;

                    // H8 is the last square. A seletedSquare outside 1 to 64 matches no case and
                    // leaves the stored 2 with no image change.
                    case 64:
                        MessageBeep(MB_ICONWARNING);
                        WhitePawnReason = new ReasonMsg
                        {
                            StartPosition = FormStartPosition.Manual,
                            Location = new Point(Gv.MBLocX - 72, Gv.MBLocY + 94)
                        };
                        WhitePawnReason.ReasonText.Text = "  White Pawn can not reside on 8th rank. \n" +
                            "  FIDE rule states pawn must be promoted. ";
                        WhitePawnReason.ShowDialog();
                        WhitePawnReason.Dispose();
                        Gv.valueOfSquares[seletedSquare] = 0;
                        H8.Image = null;
                        forceH8repaint = true;
                        break;
                }
                // Set for refused squares as well, since the square image was cleared, which is
                // itself a change to the board picture.
                imageHasChanged = true;
                // The flag was already cleared at the top of the block. This second clear keeps
                // the exit state the same as in the knight handler.
                imageUpdateAllowed = false;
            }
        }

        /// <summary>
        /// Follows the same pattern as WhitePawn_Click: the click only invalidates the BlackKing
        /// palette image, so a paint of that control follows.
        /// </summary>
        private void BlackKing_Click(object sender, EventArgs e)
        {
            // Queues a repaint of BlackKing; nothing is drawn or placed inside the click handler
            // itself.
            BlackKing.Invalidate();
        }
    }
}
