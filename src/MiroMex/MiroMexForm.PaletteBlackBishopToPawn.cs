/*
 * Places a black bishop, knight or pawn on the selected board square from the main form's palette
 * controls. Clicking the knight or pawn palette control only invalidates it, and the placing
 * happens in the matching Paint handler. That handler acts only while imageUpdateAllowed is set
 * and then clears it, so later ordinary repaints change nothing. Each handler writes a numeric
 * code into Gv.valueOfSquares at seletedSquare, recolours the solve, scan and save controls, marks
 * the board as unscanned, and copies the palette image onto the square's picture control. The pawn
 * handler refuses the first and eighth ranks and empties the square instead.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using System.Media;

namespace MiroMex
{
    public partial class MiroMexForm : Form
    {
        /// <summary>
        /// Puts the black bishop on the square held in seletedSquare when the palette control is
        /// repainted while imageUpdateAllowed is true. It fills in both halves of the board state.
        /// Gv.valueOfSquares receives the code 132. The square's picture control receives this
        /// control's Image and has its force flag raised. Any repaint that comes while the flag is
        /// false, such as the window being uncovered, does nothing. That makes this handler safe to
        /// run on every WM_PAINT, as long as the flag is only set just before a deliberate
        /// placement.
        /// </summary>
        private void BlackBishop_Paint(object sender, PaintEventArgs e)
        {
            // The gate that turns a repaint into a one-time placement. Clearing it at the end of
            // the block means one armed placement yields exactly one board change, however many
            // Paint events follow.
            if (imageUpdateAllowed)
            {
                // Written before the switch and regardless of the square. If seletedSquare lies
                // outside 1 to 64, no case matches and no picture changes. This array write and
                // the control and flag updates below still happen.
                Gv.valueOfSquares[seletedSquare] = 132;
                // Re-enables the solution control and recolours the solve control, because any
                // change to the position makes earlier results stale.
                BrasarelSolution.BackColor = Color.DeepSkyBlue;
                BrasarelSolution.Enabled = true;
                SolveCP.BackColor = Color.Red;
                // Hides any alert left over from an earlier action, so it does not describe a
                // position that has just changed.
                AlertMsg.Visible = false;

                // The colour choice depends only on whether Gv.MateInX is zero. With zero the scan
                // control turns red. With any other value it turns yellow and the save control
                // turns red as well.
                if (Gv.MateInX == 0)
                {
                    ScanCB.BackColor = Color.Red;
                }
                else
                {
                    ScanCB.BackColor = Color.Yellow;
                    SavePuzzle.BackColor = Color.Red;
                }

                // Reset because the position now differs from whatever was last scanned. Code that
                // checks this flag will treat the board as needing a new scan.
                chessboardHasBeenScanned = false;
                // Square indices run rank by rank from the white side. The file letter is (n-1) %
                // 8 mapped to A to H, and the rank is (n-1) / 8 + 1. For example, n = 29 gives 28
                // % 8 = 4, which is E, and 28 / 8 + 1 = 4, so the square is E4 and matches case
                // 29. Each case assigns the image and raises that one square's force flag.
                switch (seletedSquare)
                {
                    // Cases 1 to 8 are the first rank, A1 to H1. Unlike the pawn handler, the
                    // bishop accepts every rank, so these cases place the piece normally.
                    case 1:
                        A1.Image = BlackBishop.Image;
                        forceA1repaint = true;
                        break;
                    case 2:
                        B1.Image = BlackBishop.Image;
                        forceB1repaint = true;
                        break;
                    case 3:
                        C1.Image = BlackBishop.Image;
                        forceC1repaint = true;
                        break;
                    case 4:
                        D1.Image = BlackBishop.Image;
                        forceD1repaint = true;
                        break;
                    case 5:
                        E1.Image = BlackBishop.Image;
                        forceE1repaint = true;
                        break;
                    case 6:
                        F1.Image = BlackBishop.Image;
                        forceF1repaint = true;
                        break;
                    case 7:
                        G1.Image = BlackBishop.Image;
                        forceG1repaint = true;
                        break;
                    case 8:
                        H1.Image = BlackBishop.Image;
                        forceH1repaint = true;
                        break;
                    // Cases 9 to 16 are rank 2. Index 9 gives (9-1) % 8 = 0, which is file A, and
                    // 8 / 8 + 1 = 2, so the square is A2.
                    case 9:
                        A2.Image = BlackBishop.Image;
                        forceA2repaint = true;
                        break;
                    case 10:
                        B2.Image = BlackBishop.Image;
                        forceB2repaint = true;
                        break;
                    case 11:
                        C2.Image = BlackBishop.Image;
                        forceC2repaint = true;
                        break;
                    case 12:
                        D2.Image = BlackBishop.Image;
                        forceD2repaint = true;
                        break;
                    case 13:
                        E2.Image = BlackBishop.Image;
                        forceE2repaint = true;
                        break;
                    case 14:
                        F2.Image = BlackBishop.Image;
                        forceF2repaint = true;
                        break;
                    case 15:
                        G2.Image = BlackBishop.Image;
                        forceG2repaint = true;
                        break;
                    case 16:
                        H2.Image = BlackBishop.Image;
                        forceH2repaint = true;
                        break;
                    case 17:
                        A3.Image = BlackBishop.Image;
                        forceA3repaint = true;
                        break;
                    case 18:
                        B3.Image = BlackBishop.Image;
                        forceB3repaint = true;
                        break;
                    case 19:
                        C3.Image = BlackBishop.Image;
                        forceC3repaint = true;
                        break;
                    case 20:
                        D3.Image = BlackBishop.Image;
                        forceD3repaint = true;
                        break;
                    case 21:
                        E3.Image = BlackBishop.Image;
                        forceE3repaint = true;
                        break;
                    case 22:
                        F3.Image = BlackBishop.Image;
                        forceF3repaint = true;
                        break;
                    case 23:
                        G3.Image = BlackBishop.Image;
                        forceG3repaint = true;
                        break;
                    case 24:
                        H3.Image = BlackBishop.Image;
                        forceH3repaint = true;
                        break;
                    // Cases 25 to 32 are rank 4. Index 25 gives 24 % 8 = 0, which is A, and 24 / 8
                    // + 1 = 4, so the square is A4.
                    case 25:
                        A4.Image = BlackBishop.Image;
                        forceA4repaint = true;
                        break;
                    case 26:
                        B4.Image = BlackBishop.Image;
                        forceB4repaint = true;
                        break;
                    case 27:
                        C4.Image = BlackBishop.Image;
                        forceC4repaint = true;
                        break;
                    case 28:
                        D4.Image = BlackBishop.Image;
                        forceD4repaint = true;
                        break;
                    case 29:
                        E4.Image = BlackBishop.Image;
                        forceE4repaint = true;
                        break;
                    case 30:
                        F4.Image = BlackBishop.Image;
                        forceF4repaint = true;
                        break;
                    case 31:
                        G4.Image = BlackBishop.Image;
                        forceG4repaint = true;
                        break;
                    case 32:
                        H4.Image = BlackBishop.Image;
                        forceH4repaint = true;
                        break;
                    case 33:
                        A5.Image = BlackBishop.Image;
                        forceA5repaint = true;
                        break;
                    case 34:
                        B5.Image = BlackBishop.Image;
                        forceB5repaint = true;
                        break;
                    case 35:
                        C5.Image = BlackBishop.Image;
                        forceC5repaint = true;
                        break;
                    case 36:
                        D5.Image = BlackBishop.Image;
                        forceD5repaint = true;
                        break;
                    case 37:
                        E5.Image = BlackBishop.Image;
                        forceE5repaint = true;
                        break;
                    case 38:
                        F5.Image = BlackBishop.Image;
                        forceF5repaint = true;
                        break;
                    case 39:
                        G5.Image = BlackBishop.Image;
                        forceG5repaint = true;
                        break;
                    case 40:
                        H5.Image = BlackBishop.Image;
                        forceH5repaint = true;
                        break;
                    // Cases 41 to 48 are rank 6. Index 48 gives 47 % 8 = 7, which is H, and 47 / 8
                    // + 1 = 6, so the square is H6.
                    case 41:
                        A6.Image = BlackBishop.Image;
                        forceA6repaint = true;
                        break;
                    case 42:
                        B6.Image = BlackBishop.Image;
                        forceB6repaint = true;
                        break;
                    case 43:
                        C6.Image = BlackBishop.Image;
                        forceC6repaint = true;
                        break;
                    case 44:
                        D6.Image = BlackBishop.Image;
                        forceD6repaint = true;
                        break;
                    case 45:
                        E6.Image = BlackBishop.Image;
                        forceE6repaint = true;
                        break;
                    case 46:
                        F6.Image = BlackBishop.Image;
                        forceF6repaint = true;
                        break;
                    case 47:
                        G6.Image = BlackBishop.Image;
                        forceG6repaint = true;
                        break;
                    case 48:
                        H6.Image = BlackBishop.Image;
                        forceH6repaint = true;
                        break;
                    case 49:
                        A7.Image = BlackBishop.Image;
                        forceA7repaint = true;
                        break;
                    case 50:
                        B7.Image = BlackBishop.Image;
                        forceB7repaint = true;
                        break;
                    case 51:
                        C7.Image = BlackBishop.Image;
                        forceC7repaint = true;
                        break;
                    case 52:
                        D7.Image = BlackBishop.Image;
                        forceD7repaint = true;
                        break;
                    case 53:
                        E7.Image = BlackBishop.Image;
                        forceE7repaint = true;
                        break;
                    case 54:
                        F7.Image = BlackBishop.Image;
                        forceF7repaint = true;
                        break;
                    case 55:
                        G7.Image = BlackBishop.Image;
                        forceG7repaint = true;
                        break;
                    case 56:
                        H7.Image = BlackBishop.Image;
                        forceH7repaint = true;
                        break;
                    // Cases 57 to 64 are the eighth rank. Index 64 gives 63 % 8 = 7, which is H,
                    // and 63 / 8 + 1 = 8, so the square is H8, the last square.
                    case 57:
                        A8.Image = BlackBishop.Image;
                        forceA8repaint = true;
                        break;
                    case 58:
                        B8.Image = BlackBishop.Image;
                        forceB8repaint = true;
                        break;
                    case 59:
                        C8.Image = BlackBishop.Image;
                        forceC8repaint = true;
                        break;
                    case 60:
                        D8.Image = BlackBishop.Image;
                        forceD8repaint = true;
                        break;
                    case 61:
                        E8.Image = BlackBishop.Image;
                        forceE8repaint = true;
                        break;
                    case 62:
                        F8.Image = BlackBishop.Image;
                        forceF8repaint = true;
                        break;
                    case 63:
                        G8.Image = BlackBishop.Image;
                        forceG8repaint = true;
                        break;
                    case 64:
                        H8.Image = BlackBishop.Image;
                        forceH8repaint = true;
                        break;
                }

                // Signals that a square picture has been replaced, so other parts of the form can
                // react to the new board.
                imageHasChanged = true;
                // Disarms the handler. This handler opens no dialog while running, so clearing the
                // flag only at the end is enough. The pawn handler, which does open dialogs,
                // clears it first.
                imageUpdateAllowed = false;
            }
        }

        /// <summary>
        /// Does not place the piece itself. Invalidate only queues a repaint of the palette
        /// control. The placement happens in BlackKnight_Paint, and only if imageUpdateAllowed is
        /// true when that Paint arrives.
        /// </summary>
        private void BlackKnight_Click(object sender, EventArgs e)
        {
            BlackKnight.Invalidate();
        }

        /// <summary>
        /// Same flow as the bishop handler, with the code 131 written into Gv.valueOfSquares. Every
        /// one of the 64 cases copies BlackKnight.Image onto the matching square control and raises
        /// its force flag. A repaint while imageUpdateAllowed is false leaves the board untouched.
        /// </summary>
        private void BlackKnight_Paint(object sender, PaintEventArgs e)
        {
            // Without this guard, each ordinary redraw of the palette control would place another
            // knight on whatever square seletedSquare still names.
            if (imageUpdateAllowed)
            {
                // Overwrites any code already stored for the square, so placing a knight where a
                // piece stood replaces that piece in the array as well as in the picture.
                Gv.valueOfSquares[seletedSquare] = 131;
                BrasarelSolution.BackColor = Color.DeepSkyBlue;
                BrasarelSolution.Enabled = true;
                SolveCP.BackColor = Color.Red;
                AlertMsg.Visible = false;

                // Same colour rule as in the bishop handler. A zero Gv.MateInX colours only the
                // scan control. A nonzero value also turns the save control red.
                if (Gv.MateInX == 0)
                {
                    ScanCB.BackColor = Color.Red;
                }
                else
                {
                    ScanCB.BackColor = Color.Yellow;
                    SavePuzzle.BackColor = Color.Red;
                }

                // Cleared on every placement, so a scan made before this change is no longer
                // counted as current.
                chessboardHasBeenScanned = false;
                // Uses the same index-to-square mapping as the bishop switch: 1 to 8 is rank 1 and
                // 57 to 64 is rank 8, with files A to H inside each rank.
                switch (seletedSquare)
                {
                    case 1:
                        A1.Image = BlackKnight.Image;
                        forceA1repaint = true;
                        break;
                    case 2:
                        B1.Image = BlackKnight.Image;
                        forceB1repaint = true;
                        break;
                    case 3:
                        C1.Image = BlackKnight.Image;
                        forceC1repaint = true;
                        break;
                    case 4:
                        D1.Image = BlackKnight.Image;
                        forceD1repaint = true;
                        break;
                    case 5:
                        E1.Image = BlackKnight.Image;
                        forceE1repaint = true;
                        break;
                    case 6:
                        F1.Image = BlackKnight.Image;
                        forceF1repaint = true;
                        break;
                    case 7:
                        G1.Image = BlackKnight.Image;
                        forceG1repaint = true;
                        break;
                    case 8:
                        H1.Image = BlackKnight.Image;
                        forceH1repaint = true;
                        break;
                    // Cases 9 to 16 are rank 2. Index 12 gives 11 % 8 = 3, which is D, and 11 / 8
                    // + 1 = 2, so the square is D2.
                    case 9:
                        A2.Image = BlackKnight.Image;
                        forceA2repaint = true;
                        break;
                    case 10:
                        B2.Image = BlackKnight.Image;
                        forceB2repaint = true;
                        break;
                    case 11:
                        C2.Image = BlackKnight.Image;
                        forceC2repaint = true;
                        break;
                    case 12:
                        D2.Image = BlackKnight.Image;
                        forceD2repaint = true;
                        break;
                    case 13:
                        E2.Image = BlackKnight.Image;
                        forceE2repaint = true;
                        break;
                    case 14:
                        F2.Image = BlackKnight.Image;
                        forceF2repaint = true;
                        break;
                    case 15:
                        G2.Image = BlackKnight.Image;
                        forceG2repaint = true;
                        break;
                    case 16:
                        H2.Image = BlackKnight.Image;
                        forceH2repaint = true;
                        break;
                    case 17:
                        A3.Image = BlackKnight.Image;
                        forceA3repaint = true;
                        break;
                    case 18:
                        B3.Image = BlackKnight.Image;
                        forceB3repaint = true;
                        break;
                    case 19:
                        C3.Image = BlackKnight.Image;
                        forceC3repaint = true;
                        break;
                    case 20:
                        D3.Image = BlackKnight.Image;
                        forceD3repaint = true;
                        break;
                    case 21:
                        E3.Image = BlackKnight.Image;
                        forceE3repaint = true;
                        break;
                    case 22:
                        F3.Image = BlackKnight.Image;
                        forceF3repaint = true;
                        break;
                    case 23:
                        G3.Image = BlackKnight.Image;
                        forceG3repaint = true;
                        break;
                    case 24:
                        H3.Image = BlackKnight.Image;
                        forceH3repaint = true;
                        break;
                    // Cases 25 to 32 are rank 4. Index 28 gives 27 % 8 = 3, which is D, and 27 / 8
                    // + 1 = 4, so the square is D4.
                    case 25:
                        A4.Image = BlackKnight.Image;
                        forceA4repaint = true;
                        break;
                    case 26:
                        B4.Image = BlackKnight.Image;
                        forceB4repaint = true;
                        break;
                    case 27:
                        C4.Image = BlackKnight.Image;
                        forceC4repaint = true;
                        break;
                    case 28:
                        D4.Image = BlackKnight.Image;
                        forceD4repaint = true;
                        break;
                    case 29:
                        E4.Image = BlackKnight.Image;
                        forceE4repaint = true;
                        break;
                    case 30:
                        F4.Image = BlackKnight.Image;
                        forceF4repaint = true;
                        break;
                    case 31:
                        G4.Image = BlackKnight.Image;
                        forceG4repaint = true;
                        break;
                    case 32:
                        H4.Image = BlackKnight.Image;
                        forceH4repaint = true;
                        break;
                    case 33:
                        A5.Image = BlackKnight.Image;
                        forceA5repaint = true;
                        break;
                    case 34:
                        B5.Image = BlackKnight.Image;
                        forceB5repaint = true;
                        break;
                    case 35:
                        C5.Image = BlackKnight.Image;
                        forceC5repaint = true;
                        break;
                    case 36:
                        D5.Image = BlackKnight.Image;
                        forceD5repaint = true;
                        break;
                    case 37:
                        E5.Image = BlackKnight.Image;
                        forceE5repaint = true;
                        break;
                    case 38:
                        F5.Image = BlackKnight.Image;
                        forceF5repaint = true;
                        break;
                    case 39:
                        G5.Image = BlackKnight.Image;
                        forceG5repaint = true;
                        break;
                    case 40:
                        H5.Image = BlackKnight.Image;
                        forceH5repaint = true;
                        break;
                    // Cases 41 to 48 are rank 6. Index 46 gives 45 % 8 = 5, which is F, and 45 / 8
                    // + 1 = 6, so the square is F6.
                    case 41:
                        A6.Image = BlackKnight.Image;
                        forceA6repaint = true;
                        break;
                    case 42:
                        B6.Image = BlackKnight.Image;
                        forceB6repaint = true;
                        break;
                    case 43:
                        C6.Image = BlackKnight.Image;
                        forceC6repaint = true;
                        break;
                    case 44:
                        D6.Image = BlackKnight.Image;
                        forceD6repaint = true;
                        break;
                    case 45:
                        E6.Image = BlackKnight.Image;
                        forceE6repaint = true;
                        break;
                    case 46:
                        F6.Image = BlackKnight.Image;
                        forceF6repaint = true;
                        break;
                    case 47:
                        G6.Image = BlackKnight.Image;
                        forceG6repaint = true;
                        break;
                    case 48:
                        H6.Image = BlackKnight.Image;
                        forceH6repaint = true;
                        break;
                    case 49:
                        A7.Image = BlackKnight.Image;
                        forceA7repaint = true;
                        break;
                    case 50:
                        B7.Image = BlackKnight.Image;
                        forceB7repaint = true;
                        break;
                    case 51:
                        C7.Image = BlackKnight.Image;
                        forceC7repaint = true;
                        break;
                    case 52:
                        D7.Image = BlackKnight.Image;
                        forceD7repaint = true;
                        break;
                    case 53:
                        E7.Image = BlackKnight.Image;
                        forceE7repaint = true;
                        break;
                    case 54:
                        F7.Image = BlackKnight.Image;
                        forceF7repaint = true;
                        break;
                    case 55:
                        G7.Image = BlackKnight.Image;
                        forceG7repaint = true;
                        break;
                    case 56:
                        H7.Image = BlackKnight.Image;
                        forceH7repaint = true;
                        break;
                    // Cases 57 to 64 are rank 8. Knights are allowed here, unlike black pawns.
                    case 57:
                        A8.Image = BlackKnight.Image;
                        forceA8repaint = true;
                        break;
                    case 58:
                        B8.Image = BlackKnight.Image;
                        forceB8repaint = true;
                        break;
                    case 59:
                        C8.Image = BlackKnight.Image;
                        forceC8repaint = true;
                        break;
                    case 60:
                        D8.Image = BlackKnight.Image;
                        forceD8repaint = true;
                        break;
                    case 61:
                        E8.Image = BlackKnight.Image;
                        forceE8repaint = true;
                        break;
                    case 62:
                        F8.Image = BlackKnight.Image;
                        forceF8repaint = true;
                        break;
                    case 63:
                        G8.Image = BlackKnight.Image;
                        forceG8repaint = true;
                        break;
                    case 64:
                        H8.Image = BlackKnight.Image;
                        forceH8repaint = true;
                        break;
                }

                // Raised even when the new image is the same as the old one, because no comparison
                // is made.
                imageHasChanged = true;
                // Cleared last. A repaint raised by the image assignments above cannot re-enter
                // the placement, since those repaints target the square controls and not this
                // palette control.
                imageUpdateAllowed = false;
            }
        }

        /// <summary>
        /// Invalidate only schedules a repaint of the palette control. BlackPawn_Paint does the
        /// placement if imageUpdateAllowed is true when the repaint arrives.
        /// </summary>
        private void BlackPawn_Click(object sender, EventArgs e)
        {
            BlackPawn.Invalidate();
        }

        /// <summary>
        /// Places a black pawn on the selected square, or refuses it on the first or eighth rank.
        /// Ranks 2 to 6 take the code 130 and rank 7 takes 194. On a refused square the user gets a
        /// warning beep and a modal message. The square's code becomes 0 and its picture null, so
        /// the square ends up empty even if a piece stood there before. The button recolouring and
        /// the scan reset still happen on a refusal.
        /// </summary>
        private void BlackPawn_Paint(object sender, PaintEventArgs e)
        {
            if (imageUpdateAllowed)
            {
                // Cleared at once: the dialogs below repaint the palette while the form is disabled
                // (Mono), and such a repaint must not place a piece again.
                imageUpdateAllowed = false;
                // A provisional code. Rank 7 cases replace it with 194 and refused squares reset
                // it to 0, so the value left in the array depends on the case reached below.
                Gv.valueOfSquares[seletedSquare] = 130;
                BrasarelSolution.BackColor = Color.DeepSkyBlue;
                BrasarelSolution.Enabled = true;
                // The order of hiding the alert and recolouring the solve control differs from the
                // other handlers but has no effect, since neither step reads what the other
                // writes.
                AlertMsg.Visible = false;
                SolveCP.BackColor = Color.Red;

                // Happens before the switch, so the controls are recoloured even if the placement
                // is then refused.
                if (Gv.MateInX == 0)
                {
                    ScanCB.BackColor = Color.Red;
                }
                else
                {
                    ScanCB.BackColor = Color.Yellow;
                    SavePuzzle.BackColor = Color.Red;
                }

                // Cleared even when the placement is refused. Emptying a refused square can remove
                // a piece that was there, so the board may still have changed.
                chessboardHasBeenScanned = false;
                // Uses the same mapping as the other switches: index 1 to 8 is rank 1, 49 to 56 is
                // rank 7 and 57 to 64 is rank 8. Each case is handled according to its rank.
                switch (seletedSquare)
                {
                    // Cases 1 to 8, the first rank, are refused. Each one beeps, shows a modal
                    // message, and then empties the square in both the array and the picture
                    // control.
                    case 1:
                        // MessageBeep with MB_ICONWARNING plays the system warning sound before
                        // the dialog appears.
                        MessageBeep(MB_ICONWARNING);
                        // Placed manually at an offset from the stored coordinates Gv.MBLocX and
                        // Gv.MBLocY, 72 pixels left and 94 pixels down, so the dialog position
                        // does not depend on the default centring.
                        ReasonMsg ReasonMsg = new ReasonMsg
                        {
                            StartPosition = FormStartPosition.Manual,
                            Location = new Point(Gv.MBLocX - 72, Gv.MBLocY + 94)
                        };
                        // The first-rank message. The leading spaces and the line break shape the
                        // text inside the dialog's label.
                        ReasonMsg.ReasonText.Text = "  Black Pawn can not reside on 1st rank. \n  FIDE rule states pawn must be promoted. ";
                        // ShowDialog blocks until the user closes the message, so the square is
                        // cleared only after it is dismissed.
                        ReasonMsg.ShowDialog();
                        // A form shown with ShowDialog is hidden rather than disposed when it
                        // closes, so it is disposed here explicitly.
                        ReasonMsg.Dispose();
                        // Overwrites the provisional 130 written above, so no pawn code remains on
                        // a refused square.
                        Gv.valueOfSquares[seletedSquare] = 0;
                        // Setting the image to null removes any piece picture already on A1, not
                        // only the rejected pawn.
                        A1.Image = null;
                        forceA1repaint = true;
                        break;
                    // All sections of a C# switch share one scope. That is why each refusing case
                    // declares its dialog under a different name: ReasonMsg, ReasonMsg1 and so on
                    // up to ReasonMsg15.
                    case 2:
                        MessageBeep(MB_ICONWARNING);
                        ReasonMsg ReasonMsg1 = new ReasonMsg
                        {
                            StartPosition = FormStartPosition.Manual,
                            Location = new Point(Gv.MBLocX - 72, Gv.MBLocY + 94)
                        };
                        ReasonMsg1.ReasonText.Text = "  Black Pawn can not reside on 1st rank. \n  FIDE rule states pawn must be promoted. ";
                        ReasonMsg1.ShowDialog();
                        ReasonMsg1.Dispose();
                        Gv.valueOfSquares[seletedSquare] = 0;
                        B1.Image = null;
                        forceB1repaint = true;
                        break;
                    case 3:
                        MessageBeep(MB_ICONWARNING);
                        ReasonMsg ReasonMsg2 = new ReasonMsg
                        {
                            StartPosition = FormStartPosition.Manual,
                            Location = new Point(Gv.MBLocX - 72, Gv.MBLocY + 94)
                        };
                        ReasonMsg2.ReasonText.Text = "  Black Pawn can not reside on 1st rank. \n  FIDE rule states pawn must be promoted. ";
                        ReasonMsg2.ShowDialog();
                        ReasonMsg2.Dispose();
                        Gv.valueOfSquares[seletedSquare] = 0;
                        C1.Image = null;
                        forceC1repaint = true;
                        break;
                    case 4:
                        MessageBeep(MB_ICONWARNING);
                        ReasonMsg ReasonMsg3 = new ReasonMsg
                        {
                            StartPosition = FormStartPosition.Manual,
                            Location = new Point(Gv.MBLocX - 72, Gv.MBLocY + 94)
                        };
                        ReasonMsg3.ReasonText.Text = "  Black Pawn can not reside on 1st rank. \n  FIDE rule states pawn must be promoted. ";
                        ReasonMsg3.ShowDialog();
                        ReasonMsg3.Dispose();
                        Gv.valueOfSquares[seletedSquare] = 0;
                        D1.Image = null;
                        forceD1repaint = true;
                        break;
                    case 5:
                        MessageBeep(MB_ICONWARNING);
                        ReasonMsg ReasonMsg4 = new ReasonMsg
                        {
                            StartPosition = FormStartPosition.Manual,
                            Location = new Point(Gv.MBLocX - 72, Gv.MBLocY + 94)
                        };
                        ReasonMsg4.ReasonText.Text = "  Black Pawn can not reside on 1st rank. \n  FIDE rule states pawn must be promoted. ";
                        ReasonMsg4.ShowDialog();
                        ReasonMsg4.Dispose();
                        Gv.valueOfSquares[seletedSquare] = 0;
                        E1.Image = null;
                        forceE1repaint = true;
                        break;
                    case 6:
                        MessageBeep(MB_ICONWARNING);
                        ReasonMsg ReasonMsg5 = new ReasonMsg
                        {
                            StartPosition = FormStartPosition.Manual,
                            Location = new Point(Gv.MBLocX - 72, Gv.MBLocY + 94)
                        };
                        ReasonMsg5.ReasonText.Text = "  Black Pawn can not reside on 1st rank. \n  FIDE rule states pawn must be promoted. ";
                        ReasonMsg5.ShowDialog();
                        ReasonMsg5.Dispose();
                        Gv.valueOfSquares[seletedSquare] = 0;
                        F1.Image = null;
                        forceF1repaint = true;
                        break;
                    case 7:
                        MessageBeep(MB_ICONWARNING);
                        ReasonMsg ReasonMsg6 = new ReasonMsg
                        {
                            StartPosition = FormStartPosition.Manual,
                            Location = new Point(Gv.MBLocX - 72, Gv.MBLocY + 94)
                        };
                        ReasonMsg6.ReasonText.Text = "  Black Pawn can not reside on 1st rank. \n  FIDE rule states pawn must be promoted. ";
                        ReasonMsg6.ShowDialog();
                        ReasonMsg6.Dispose();
                        Gv.valueOfSquares[seletedSquare] = 0;
                        G1.Image = null;
                        forceG1repaint = true;
                        break;
                    case 8:
                        MessageBeep(MB_ICONWARNING);
                        ReasonMsg ReasonMsg7 = new ReasonMsg
                        {
                            StartPosition = FormStartPosition.Manual,
                            Location = new Point(Gv.MBLocX - 72, Gv.MBLocY + 94)
                        };
                        ReasonMsg7.ReasonText.Text = "  Black Pawn can not reside on 1st rank. \n  FIDE rule states pawn must be promoted. ";
                        ReasonMsg7.ShowDialog();
                        ReasonMsg7.Dispose();
                        Gv.valueOfSquares[seletedSquare] = 0;
                        H1.Image = null;
                        forceH1repaint = true;
                        break;
                    // Cases 9 to 48, ranks 2 to 6, are accepted. They keep the code 130 written
                    // before the switch and only copy the pawn image and raise the square's force
                    // flag.
                    case 9:
                        A2.Image = BlackPawn.Image;
                        forceA2repaint = true;
                        break;
                    case 10:
                        B2.Image = BlackPawn.Image;
                        forceB2repaint = true;
                        break;
                    case 11:
                        C2.Image = BlackPawn.Image;
                        forceC2repaint = true;
                        break;
                    case 12:
                        D2.Image = BlackPawn.Image;
                        forceD2repaint = true;
                        break;
                    case 13:
                        E2.Image = BlackPawn.Image;
                        forceE2repaint = true;
                        break;
                    case 14:
                        F2.Image = BlackPawn.Image;
                        forceF2repaint = true;
                        break;
                    case 15:
                        G2.Image = BlackPawn.Image;
                        forceG2repaint = true;
                        break;
                    case 16:
                        H2.Image = BlackPawn.Image;
                        forceH2repaint = true;
                        break;
                    case 17:
                        A3.Image = BlackPawn.Image;
                        forceA3repaint = true;
                        break;
                    case 18:
                        B3.Image = BlackPawn.Image;
                        forceB3repaint = true;
                        break;
                    case 19:
                        C3.Image = BlackPawn.Image;
                        forceC3repaint = true;
                        break;
                    case 20:
                        D3.Image = BlackPawn.Image;
                        forceD3repaint = true;
                        break;
                    case 21:
                        E3.Image = BlackPawn.Image;
                        forceE3repaint = true;
                        break;
                    case 22:
                        F3.Image = BlackPawn.Image;
                        forceF3repaint = true;
                        break;
                    case 23:
                        G3.Image = BlackPawn.Image;
                        forceG3repaint = true;
                        break;
                    case 24:
                        H3.Image = BlackPawn.Image;
                        forceH3repaint = true;
                        break;
                    // Cases 25 to 32 are rank 4. Index 27 gives 26 % 8 = 2, which is C, and 26 / 8
                    // + 1 = 4, so the square is C4.
                    case 25:
                        A4.Image = BlackPawn.Image;
                        forceA4repaint = true;
                        break;
                    case 26:
                        B4.Image = BlackPawn.Image;
                        forceB4repaint = true;
                        break;
                    case 27:
                        C4.Image = BlackPawn.Image;
                        forceC4repaint = true;
                        break;
                    case 28:
                        D4.Image = BlackPawn.Image;
                        forceD4repaint = true;
                        break;
                    case 29:
                        E4.Image = BlackPawn.Image;
                        forceE4repaint = true;
                        break;
                    case 30:
                        F4.Image = BlackPawn.Image;
                        forceF4repaint = true;
                        break;
                    case 31:
                        G4.Image = BlackPawn.Image;
                        forceG4repaint = true;
                        break;
                    case 32:
                        H4.Image = BlackPawn.Image;
                        forceH4repaint = true;
                        break;
                    case 33:
                        A5.Image = BlackPawn.Image;
                        forceA5repaint = true;
                        break;
                    case 34:
                        B5.Image = BlackPawn.Image;
                        forceB5repaint = true;
                        break;
                    case 35:
                        C5.Image = BlackPawn.Image;
                        forceC5repaint = true;
                        break;
                    case 36:
                        D5.Image = BlackPawn.Image;
                        forceD5repaint = true;
                        break;
                    case 37:
                        E5.Image = BlackPawn.Image;
                        forceE5repaint = true;
                        break;
                    case 38:
                        F5.Image = BlackPawn.Image;
                        forceF5repaint = true;
                        break;
                    case 39:
                        G5.Image = BlackPawn.Image;
                        forceG5repaint = true;
                        break;
                    case 40:
                        H5.Image = BlackPawn.Image;
                        forceH5repaint = true;
                        break;
                    // Cases 41 to 48 are the last rank, rank 6, that keeps the plain pawn code of
                    // 130.
                    case 41:
                        A6.Image = BlackPawn.Image;
                        forceA6repaint = true;
                        break;
                    case 42:
                        B6.Image = BlackPawn.Image;
                        forceB6repaint = true;
                        break;
                    case 43:
                        C6.Image = BlackPawn.Image;
                        forceC6repaint = true;
                        break;
                    case 44:
                        D6.Image = BlackPawn.Image;
                        forceD6repaint = true;
                        break;
                    case 45:
                        E6.Image = BlackPawn.Image;
                        forceE6repaint = true;
                        break;
                    case 46:
                        F6.Image = BlackPawn.Image;
                        forceF6repaint = true;
                        break;
                    case 47:
                        G6.Image = BlackPawn.Image;
                        forceG6repaint = true;
                        break;
                    case 48:
                        H6.Image = BlackPawn.Image;
                        forceH6repaint = true;
                        break;
                    // Cases 49 to 56, rank 7, are accepted but store 194 instead of 130. Each case
                    // writes that value before setting the image. Index 49 gives 48 % 8 = 0, which
                    // is A, and 48 / 8 + 1 = 7, so the square is A7.
                    case 49:
                        Gv.valueOfSquares[seletedSquare] = 194;
                        A7.Image = BlackPawn.Image;
                        forceA7repaint = true;
                        break;
                    case 50:
                        Gv.valueOfSquares[seletedSquare] = 194;
                        B7.Image = BlackPawn.Image;
                        forceB7repaint = true;
                        break;
                    case 51:
                        Gv.valueOfSquares[seletedSquare] = 194;
                        C7.Image = BlackPawn.Image;
                        forceC7repaint = true;
                        break;
                    case 52:
                        Gv.valueOfSquares[seletedSquare] = 194;
                        D7.Image = BlackPawn.Image;
                        forceD7repaint = true;
                        break;
                    case 53:
                        Gv.valueOfSquares[seletedSquare] = 194;
                        E7.Image = BlackPawn.Image;
                        forceE7repaint = true;
                        break;
                    case 54:
                        Gv.valueOfSquares[seletedSquare] = 194;
                        F7.Image = BlackPawn.Image;
                        forceF7repaint = true;
                        break;
                    case 55:
                        Gv.valueOfSquares[seletedSquare] = 194;
                        G7.Image = BlackPawn.Image;
                        forceG7repaint = true;
                        break;
                    case 56:
                        Gv.valueOfSquares[seletedSquare] = 194;
                        H7.Image = BlackPawn.Image;
                        forceH7repaint = true;
                        break;
                    // Cases 57 to 64, the eighth rank, are also refused, with a different message
                    // text from the first-rank one. Otherwise they follow the same steps: beep,
                    // modal dialog, dispose, then code 0 and a null picture.
                    case 57:
                        MessageBeep(MB_ICONWARNING);
                        ReasonMsg ReasonMsg8 = new ReasonMsg
                        {
                            StartPosition = FormStartPosition.Manual,
                            Location = new Point(Gv.MBLocX - 72, Gv.MBLocY + 94)
                        };
                        // The eighth-rank message is a single line padded with leading spaces. The
                        // first-rank message spans two lines.
                        ReasonMsg8.ReasonText.Text = "                Invalid square for Black Pawn! ";
                        ReasonMsg8.ShowDialog();
                        ReasonMsg8.Dispose();
                        Gv.valueOfSquares[seletedSquare] = 0;
                        A8.Image = null;
                        forceA8repaint = true;
                        break;
                    case 58:
                        MessageBeep(MB_ICONWARNING);
                        ReasonMsg ReasonMsg9 = new ReasonMsg
                        {
                            StartPosition = FormStartPosition.Manual,
                            Location = new Point(Gv.MBLocX - 72, Gv.MBLocY + 94)
                        };
                        ReasonMsg9.ReasonText.Text = "                Invalid square for Black Pawn! ";
                        ReasonMsg9.ShowDialog();
                        ReasonMsg9.Dispose();
                        Gv.valueOfSquares[seletedSquare] = 0;
                        B8.Image = null;
                        forceB8repaint = true;
                        break;
                    case 59:
                        MessageBeep(MB_ICONWARNING);
                        ReasonMsg ReasonMsg10 = new ReasonMsg
                        {
                            StartPosition = FormStartPosition.Manual,
                            Location = new Point(Gv.MBLocX - 72, Gv.MBLocY + 94)
                        };
                        ReasonMsg10.ReasonText.Text = "                Invalid square for Black Pawn! ";
                        ReasonMsg10.ShowDialog();
                        ReasonMsg10.Dispose();
                        Gv.valueOfSquares[seletedSquare] = 0;
                        C8.Image = null;
                        forceC8repaint = true;
                        break;
                    case 60:
                        MessageBeep(MB_ICONWARNING);
                        ReasonMsg ReasonMsg11 = new ReasonMsg
                        {
                            StartPosition = FormStartPosition.Manual,
                            Location = new Point(Gv.MBLocX - 72, Gv.MBLocY + 94)
                        };
                        ReasonMsg11.ReasonText.Text = "                Invalid square for Black Pawn! ";
                        ReasonMsg11.ShowDialog();
                        ReasonMsg11.Dispose();
                        Gv.valueOfSquares[seletedSquare] = 0;
                        D8.Image = null;
                        forceD8repaint = true;
                        break;
                    case 61:
                        MessageBeep(MB_ICONWARNING);
                        ReasonMsg ReasonMsg12 = new ReasonMsg
                        {
                            StartPosition = FormStartPosition.Manual,
                            Location = new Point(Gv.MBLocX - 72, Gv.MBLocY + 94)
                        };
                        ReasonMsg12.ReasonText.Text = "                Invalid square for Black Pawn! ";
                        ReasonMsg12.ShowDialog();
                        ReasonMsg12.Dispose();
                        Gv.valueOfSquares[seletedSquare] = 0;
                        E8.Image = null;
                        forceE8repaint = true;
                        break;
                    case 62:
                        MessageBeep(MB_ICONWARNING);
                        ReasonMsg ReasonMsg13 = new ReasonMsg
                        {
                            StartPosition = FormStartPosition.Manual,
                            Location = new Point(Gv.MBLocX - 72, Gv.MBLocY + 94)
                        };
                        ReasonMsg13.ReasonText.Text = "                Invalid square for Black Pawn! ";
                        ReasonMsg13.ShowDialog();
                        ReasonMsg13.Dispose();
                        Gv.valueOfSquares[seletedSquare] = 0;
                        F8.Image = null;
                        forceF8repaint = true;
                        break;
                    // Index 63 gives 62 % 8 = 6, which is G, and 62 / 8 + 1 = 8, so the square is
                    // G8. It is refused like the rest of rank 8.
                    case 63:
                        MessageBeep(MB_ICONWARNING);
                        ReasonMsg ReasonMsg14 = new ReasonMsg
                        {
                            StartPosition = FormStartPosition.Manual,
                            Location = new Point(Gv.MBLocX - 72, Gv.MBLocY + 94)
                        };
                        ReasonMsg14.ReasonText.Text = "                Invalid square for Black Pawn! ";
                        ReasonMsg14.ShowDialog();
                        ReasonMsg14.Dispose();
                        Gv.valueOfSquares[seletedSquare] = 0;
                        G8.Image = null;
                        forceG8repaint = true;
                        break;
                    case 64:
                        MessageBeep(MB_ICONWARNING);
                        ReasonMsg ReasonMsg15 = new ReasonMsg
                        {
                            StartPosition = FormStartPosition.Manual,
                            Location = new Point(Gv.MBLocX - 72, Gv.MBLocY + 94)
                        };
                        ReasonMsg15.ReasonText.Text = "                Invalid square for Black Pawn! ";
                        ReasonMsg15.ShowDialog();
                        ReasonMsg15.Dispose();
                        Gv.valueOfSquares[seletedSquare] = 0;
                        H8.Image = null;
                        forceH8repaint = true;
                        break;
                }

                // Raised on refusals too, because a refused square has had its picture replaced
                // with null.
                imageHasChanged = true;
                // Clears the flag again. It is already false from the start of the block, so this
                // write changes nothing, but it keeps the end of this handler matching the other
                // two.
                imageUpdateAllowed = false;
            }
        }
    }
}
