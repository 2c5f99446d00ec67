#pragma warning disable CA1416, CS8604
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Media;
using System.Drawing.Text;

namespace MiroMex
{
    public partial class MiroMexForm : Form
    {
        /// <summary>
        /// Runs on every repaint of the BlackKing palette control, whether the repaint comes from
        /// an invalidation or from the window system. It acts only when imageUpdateAllowed is true.
        /// When it acts, it records the king in Gv.valueOfSquares, refreshes the controls that
        /// reflect an edited board, and shows the king image on the square numbered seletedSquare.
        /// </summary>
        private void BlackKing_Paint(object sender, PaintEventArgs e)
        {
            // This guard is what turns a paint into an edit. With the flag false the handler does
            // nothing beyond the normal drawing, so resizing or uncovering the palette never
            // places a piece.
            if (imageUpdateAllowed)
            {
                // Cleared at once: the dialogs below repaint the palette while the form is disabled
                // (Mono), and such a repaint must not place a piece again.
                imageUpdateAllowed = false;
                // Code 129 is stored before the switch, so every square receives it, including 61,
                // where the dialog may later replace it with another code.
                Gv.valueOfSquares[seletedSquare] = 129;
                // Every edit colors BrasarelSolution DeepSkyBlue and enables it, and marks SolveCP
                // red. This block of control updates is identical in all three piece handlers, so
                // a change to one should be mirrored in the other two.
                BrasarelSolution.BackColor = Color.DeepSkyBlue;
                BrasarelSolution.Enabled = true;
                SolveCP.BackColor = Color.Red;
                // AlertMsg is hidden on every placement, whatever piece or square is involved.
                AlertMsg.Visible = false;
                // The ScanCB color depends on Gv.MateInX. With 0, only ScanCB turns red and
                // SavePuzzle is left untouched. With any other value, ScanCB turns yellow and
                // SavePuzzle turns red.
                if (Gv.MateInX == 0) ScanCB.BackColor = Color.Red;
                else { ScanCB.BackColor = Color.Yellow; SavePuzzle.BackColor = Color.Red; }
                // Clearing chessboardHasBeenScanned means any code that tests it afterwards sees
                // the board as edited since its last scan.
                chessboardHasBeenScanned = false;

                // Squares are numbered rank by rank: 1–8 are A1–H1, 9–16 are A2–H2, and so on up
                // to 57–64 for A8–H8. For a number n, the file index is (n−1) mod 8 and the rank
                // is (n−1)/8 + 1. For n = 61, 60 mod 8 = 4 gives file E and 60/8 + 1 = 8 gives
                // rank 8, so E8. There is no default branch, so a value outside 1..64 assigns no
                // square image.
                switch (seletedSquare)
                {
                    case 1:
                        // Each ordinary case does two things: it gives the square control the
                        // palette image and it sets that square's force flag. Keep the pair
                        // together when adding or editing a case.
                        A1.Image = BlackKing.Image; forceA1repaint = true;
                        break;
                    case 2:
                        B1.Image = BlackKing.Image; forceB1repaint = true;
                        break;
                    case 3:
                        C1.Image = BlackKing.Image; forceC1repaint = true;
                        break;
                    case 4:
                        D1.Image = BlackKing.Image; forceD1repaint = true;
                        break;
                    case 5:
                        E1.Image = BlackKing.Image; forceE1repaint = true;
                        break;
                    case 6:
                        F1.Image = BlackKing.Image; forceF1repaint = true;
                        break;
                    case 7:
                        G1.Image = BlackKing.Image; forceG1repaint = true;
                        break;
                    case 8:
                        H1.Image = BlackKing.Image; forceH1repaint = true;
                        break;
                    case 9:
                        // Rank 2 starts here. For 9, (9−1) mod 8 = 0 gives file A and (9−1)/8 + 1
                        // = 2 gives rank 2.
                        A2.Image = BlackKing.Image; forceA2repaint = true;
                        break;
                    case 10:
                        B2.Image = BlackKing.Image; forceB2repaint = true;
                        break;
                    case 11:
                        C2.Image = BlackKing.Image; forceC2repaint = true;
                        break;
                    case 12:
                        D2.Image = BlackKing.Image; forceD2repaint = true;
                        break;
                    case 13:
                        E2.Image = BlackKing.Image; forceE2repaint = true;
                        break;
                    case 14:
                        F2.Image = BlackKing.Image; forceF2repaint = true;
                        break;
                    case 15:
                        G2.Image = BlackKing.Image; forceG2repaint = true;
                        break;
                    case 16:
                        H2.Image = BlackKing.Image; forceH2repaint = true;
                        break;
                    case 17:
                        A3.Image = BlackKing.Image; forceA3repaint = true;
                        break;
                    case 18:
                        B3.Image = BlackKing.Image; forceB3repaint = true;
                        break;
                    case 19:
                        C3.Image = BlackKing.Image; forceC3repaint = true;
                        break;
                    case 20:
                        D3.Image = BlackKing.Image; forceD3repaint = true;
                        break;
                    case 21:
                        E3.Image = BlackKing.Image; forceE3repaint = true;
                        break;
                    case 22:
                        F3.Image = BlackKing.Image; forceF3repaint = true;
                        break;
                    case 23:
                        G3.Image = BlackKing.Image; forceG3repaint = true;
                        break;
                    case 24:
                        H3.Image = BlackKing.Image; forceH3repaint = true;
                        break;
                    case 25:
                        A4.Image = BlackKing.Image; forceA4repaint = true;
                        break;
                    case 26:
                        B4.Image = BlackKing.Image; forceB4repaint = true;
                        break;
                    case 27:
                        C4.Image = BlackKing.Image; forceC4repaint = true;
                        break;
                    case 28:
                        D4.Image = BlackKing.Image; forceD4repaint = true;
                        break;
                    case 29:
                        E4.Image = BlackKing.Image; forceE4repaint = true;
                        break;
                    case 30:
                        F4.Image = BlackKing.Image; forceF4repaint = true;
                        break;
                    case 31:
                        G4.Image = BlackKing.Image; forceG4repaint = true;
                        break;
                    case 32:
                        H4.Image = BlackKing.Image; forceH4repaint = true;
                        break;
                    case 33:
                        A5.Image = BlackKing.Image; forceA5repaint = true;
                        break;
                    case 34:
                        B5.Image = BlackKing.Image; forceB5repaint = true;
                        break;
                    case 35:
                        C5.Image = BlackKing.Image; forceC5repaint = true;
                        break;
                    case 36:
                        D5.Image = BlackKing.Image; forceD5repaint = true;
                        break;
                    case 37:
                        E5.Image = BlackKing.Image; forceE5repaint = true;
                        break;
                    case 38:
                        F5.Image = BlackKing.Image; forceF5repaint = true;
                        break;
                    case 39:
                        G5.Image = BlackKing.Image; forceG5repaint = true;
                        break;
                    case 40:
                        H5.Image = BlackKing.Image; forceH5repaint = true;
                        break;
                    case 41:
                        A6.Image = BlackKing.Image; forceA6repaint = true;
                        break;
                    case 42:
                        B6.Image = BlackKing.Image; forceB6repaint = true;
                        break;
                    case 43:
                        C6.Image = BlackKing.Image; forceC6repaint = true;
                        break;
                    case 44:
                        D6.Image = BlackKing.Image; forceD6repaint = true;
                        break;
                    case 45:
                        E6.Image = BlackKing.Image; forceE6repaint = true;
                        break;
                    case 46:
                        F6.Image = BlackKing.Image; forceF6repaint = true;
                        break;
                    case 47:
                        G6.Image = BlackKing.Image; forceG6repaint = true;
                        break;
                    case 48:
                        H6.Image = BlackKing.Image; forceH6repaint = true;
                        break;
                    case 49:
                        A7.Image = BlackKing.Image; forceA7repaint = true;
                        break;
                    case 50:
                        B7.Image = BlackKing.Image; forceB7repaint = true;
                        break;
                    case 51:
                        C7.Image = BlackKing.Image; forceC7repaint = true;
                        break;
                    case 52:
                        D7.Image = BlackKing.Image; forceD7repaint = true;
                        break;
                    case 53:
                        E7.Image = BlackKing.Image; forceE7repaint = true;
                        break;
                    case 54:
                        F7.Image = BlackKing.Image; forceF7repaint = true;
                        break;
                    case 55:
                        G7.Image = BlackKing.Image; forceG7repaint = true;
                        break;
                    case 56:
                        H7.Image = BlackKing.Image; forceH7repaint = true;
                        break;
                    case 57:
                        // Square 57 is A8. For the king it behaves like any other square; only 61
                        // opens a dialog in this handler.
                        A8.Image = BlackKing.Image; forceA8repaint = true;
                        break;
                    case 58:
                        B8.Image = BlackKing.Image; forceB8repaint = true;
                        break;
                    case 59:
                        C8.Image = BlackKing.Image; forceC8repaint = true;
                        break;
                    case 60:
                        D8.Image = BlackKing.Image; forceD8repaint = true;
                        break;
                    case 61:
                        // Square 61 is E8. Before the king is placed there, a warning sound plays
                        // and the user gets a yes/no question. The square keeps its previous image
                        // until the dialog closes, because the image is assigned only after the
                        // question.
                        MessageBeep(MB_ICONWARNING);
                        // StartPosition.Manual is needed for the Location set here to take effect.
                        // The dialog is placed at a fixed offset from Gv.MBLocX and Gv.MBLocY.
                        MsgBoxYN rootedYesNo = new MsgBoxYN() {
                            StartPosition = FormStartPosition.Manual,
                            Location = new Point(Gv.MBLocX - 6, Gv.MBLocY + 94)
                        };
                        // The question text goes into the dialog's YesNoText control before the
                        // dialog is shown.
                        rootedYesNo.YesNoText.Text = "Accept Black King in its Original Position?";
                        // Resetting the shared result to false first means the answer counts as no
                        // unless the dialog sets it to true. It also stops a yes from an earlier
                        // dialog from carrying over.
                        Gv.YesNoResult = false;
                        // ShowDialog blocks this handler until the dialog closes. The answer is
                        // then read from Gv.YesNoResult, not from a return value.
                        rootedYesNo.ShowDialog();
                        // A form shown with ShowDialog is not disposed when it closes, so it is
                        // disposed here explicitly once its result sits in the shared field.
                        rootedYesNo.Dispose();
                        // On yes, the square's code becomes 193 instead of 129 and
                        // Gv.whiteKeyMoveSelectedSquare is cleared. On no, 129 is written again,
                        // the same value stored before the switch, so the outcome matches an
                        // ordinary square.
                        if (Gv.YesNoResult) { Gv.valueOfSquares[seletedSquare] = 193; Gv.whiteKeyMoveSelectedSquare = false; }
                        else Gv.valueOfSquares[seletedSquare] = 129;
                        // The king image is shown on E8 whatever the answer; only the stored code
                        // differs.
                        E8.Image = BlackKing.Image; forceE8repaint = true;
                        break;
                    case 62:
                        F8.Image = BlackKing.Image; forceF8repaint = true;
                        break;
                    case 63:
                        G8.Image = BlackKing.Image; forceG8repaint = true;
                        break;
                    case 64:
                        // Square 64 is H8, the last case. Larger numbers match no case.
                        H8.Image = BlackKing.Image; forceH8repaint = true;
                        break;
                }
                // After any case, imageHasChanged is raised and imageUpdateAllowed is set false
                // again. The next palette paint therefore does nothing until the flag is set true
                // once more.
                imageHasChanged = true; imageUpdateAllowed = false;
            }
        }

        /// <summary>
        /// Clicking the black queen in the palette only invalidates it, which queues a Paint.
        /// Placement happens in BlackQueen_Paint, and only if imageUpdateAllowed is true when that
        /// paint runs.
        /// </summary>
        private void BlackQueen_Click(object sender, EventArgs e)
        {
            // Invalidate marks the control for redraw and returns at once. The Paint event follows
            // later through the UI thread's message loop.
            BlackQueen.Invalidate();
        }

        /// <summary>
        /// Places a black queen with code 134 on seletedSquare. Unlike the king and rook handlers,
        /// it clears imageUpdateAllowed only after the switch. No square opens a dialog here, so
        /// squares 1 to 64 are all handled the same way.
        /// </summary>
        private void BlackQueen_Paint(object sender, PaintEventArgs e)
        {
            // Same guard as the king handler: with imageUpdateAllowed false, a repaint of the
            // queen palette control changes nothing on the board.
            if (imageUpdateAllowed)
            {
                // Code 134 is written for every square; the queen has no alternative code.
                Gv.valueOfSquares[seletedSquare] = 134;
                // Same control updates as in the king handler: BrasarelSolution is enabled and
                // colored DeepSkyBlue, SolveCP turns red, and AlertMsg is hidden.
                BrasarelSolution.BackColor = Color.DeepSkyBlue;
                BrasarelSolution.Enabled = true;
                SolveCP.BackColor = Color.Red;
                AlertMsg.Visible = false;
                // As before, Gv.MateInX of 0 turns only ScanCB red, while any other value turns
                // ScanCB yellow and SavePuzzle red.
                if (Gv.MateInX == 0) ScanCB.BackColor = Color.Red;
                else { ScanCB.BackColor = Color.Yellow; SavePuzzle.BackColor = Color.Red; }
                // Again marks the board as not scanned since this edit.
                chessboardHasBeenScanned = false;

                // Same numbering as the king switch: 1 is A1, 8 is H1, 57 is A8 and 64 is H8.
                switch (seletedSquare)
                {
                    case 1:
                        A1.Image = BlackQueen.Image; forceA1repaint = true;
                        break;
                    case 2:
                        B1.Image = BlackQueen.Image; forceB1repaint = true;
                        break;
                    case 3:
                        C1.Image = BlackQueen.Image; forceC1repaint = true;
                        break;
                    case 4:
                        D1.Image = BlackQueen.Image; forceD1repaint = true;
                        break;
                    case 5:
                        E1.Image = BlackQueen.Image; forceE1repaint = true;
                        break;
                    case 6:
                        F1.Image = BlackQueen.Image; forceF1repaint = true;
                        break;
                    case 7:
                        G1.Image = BlackQueen.Image; forceG1repaint = true;
                        break;
                    case 8:
                        H1.Image = BlackQueen.Image; forceH1repaint = true;
                        break;
                    case 9:
                        A2.Image = BlackQueen.Image; forceA2repaint = true;
                        break;
                    case 10:
                        B2.Image = BlackQueen.Image; forceB2repaint = true;
                        break;
                    case 11:
                        C2.Image = BlackQueen.Image; forceC2repaint = true;
                        break;
                    case 12:
                        D2.Image = BlackQueen.Image; forceD2repaint = true;
                        break;
                    case 13:
                        E2.Image = BlackQueen.Image; forceE2repaint = true;
                        break;
                    case 14:
                        F2.Image = BlackQueen.Image; forceF2repaint = true;
                        break;
                    case 15:
                        G2.Image = BlackQueen.Image; forceG2repaint = true;
                        break;
                    case 16:
                        H2.Image = BlackQueen.Image; forceH2repaint = true;
                        break;
                    case 17:
                        A3.Image = BlackQueen.Image; forceA3repaint = true;
                        break;
                    case 18:
                        B3.Image = BlackQueen.Image; forceB3repaint = true;
                        break;
                    case 19:
                        C3.Image = BlackQueen.Image; forceC3repaint = true;
                        break;
                    case 20:
                        D3.Image = BlackQueen.Image; forceD3repaint = true;
                        break;
                    case 21:
                        E3.Image = BlackQueen.Image; forceE3repaint = true;
                        break;
                    case 22:
                        F3.Image = BlackQueen.Image; forceF3repaint = true;
                        break;
                    case 23:
                        G3.Image = BlackQueen.Image; forceG3repaint = true;
                        break;
                    case 24:
                        H3.Image = BlackQueen.Image; forceH3repaint = true;
                        break;
                    case 25:
                        A4.Image = BlackQueen.Image; forceA4repaint = true;
                        break;
                    case 26:
                        B4.Image = BlackQueen.Image; forceB4repaint = true;
                        break;
                    case 27:
                        C4.Image = BlackQueen.Image; forceC4repaint = true;
                        break;
                    case 28:
                        D4.Image = BlackQueen.Image; forceD4repaint = true;
                        break;
                    case 29:
                        E4.Image = BlackQueen.Image; forceE4repaint = true;
                        break;
                    case 30:
                        F4.Image = BlackQueen.Image; forceF4repaint = true;
                        break;
                    case 31:
                        G4.Image = BlackQueen.Image; forceG4repaint = true;
                        break;
                    case 32:
                        H4.Image = BlackQueen.Image; forceH4repaint = true;
                        break;
                    case 33:
                        A5.Image = BlackQueen.Image; forceA5repaint = true;
                        break;
                    case 34:
                        B5.Image = BlackQueen.Image; forceB5repaint = true;
                        break;
                    case 35:
                        C5.Image = BlackQueen.Image; forceC5repaint = true;
                        break;
                    case 36:
                        D5.Image = BlackQueen.Image; forceD5repaint = true;
                        break;
                    case 37:
                        E5.Image = BlackQueen.Image; forceE5repaint = true;
                        break;
                    case 38:
                        F5.Image = BlackQueen.Image; forceF5repaint = true;
                        break;
                    case 39:
                        G5.Image = BlackQueen.Image; forceG5repaint = true;
                        break;
                    case 40:
                        H5.Image = BlackQueen.Image; forceH5repaint = true;
                        break;
                    case 41:
                        A6.Image = BlackQueen.Image; forceA6repaint = true;
                        break;
                    case 42:
                        B6.Image = BlackQueen.Image; forceB6repaint = true;
                        break;
                    case 43:
                        C6.Image = BlackQueen.Image; forceC6repaint = true;
                        break;
                    case 44:
                        D6.Image = BlackQueen.Image; forceD6repaint = true;
                        break;
                    case 45:
                        E6.Image = BlackQueen.Image; forceE6repaint = true;
                        break;
                    case 46:
                        F6.Image = BlackQueen.Image; forceF6repaint = true;
                        break;
                    case 47:
                        G6.Image = BlackQueen.Image; forceG6repaint = true;
                        break;
                    case 48:
                        H6.Image = BlackQueen.Image; forceH6repaint = true;
                        break;
                    case 49:
                        A7.Image = BlackQueen.Image; forceA7repaint = true;
                        break;
                    case 50:
                        B7.Image = BlackQueen.Image; forceB7repaint = true;
                        break;
                    case 51:
                        C7.Image = BlackQueen.Image; forceC7repaint = true;
                        break;
                    case 52:
                        D7.Image = BlackQueen.Image; forceD7repaint = true;
                        break;
                    case 53:
                        E7.Image = BlackQueen.Image; forceE7repaint = true;
                        break;
                    case 54:
                        F7.Image = BlackQueen.Image; forceF7repaint = true;
                        break;
                    case 55:
                        G7.Image = BlackQueen.Image; forceG7repaint = true;
                        break;
                    case 56:
                        H7.Image = BlackQueen.Image; forceH7repaint = true;
                        break;
                    case 57:
                        A8.Image = BlackQueen.Image; forceA8repaint = true;
                        break;
                    case 58:
                        B8.Image = BlackQueen.Image; forceB8repaint = true;
                        break;
                    case 59:
                        C8.Image = BlackQueen.Image; forceC8repaint = true;
                        break;
                    case 60:
                        D8.Image = BlackQueen.Image; forceD8repaint = true;
                        break;
                    case 61:
                        // For the queen, square 61 (E8) is an ordinary case with no question,
                        // unlike in the king handler.
                        E8.Image = BlackQueen.Image; forceE8repaint = true;
                        break;
                    case 62:
                        F8.Image = BlackQueen.Image; forceF8repaint = true;
                        break;
                    case 63:
                        G8.Image = BlackQueen.Image; forceG8repaint = true;
                        break;
                    case 64:
                        H8.Image = BlackQueen.Image; forceH8repaint = true;
                        break;
                }
                // imageHasChanged records the edit. Clearing imageUpdateAllowed here ends the
                // placement, so later palette repaints draw only the palette itself.
                imageHasChanged = true; imageUpdateAllowed = false;
            }
        }

        /// <summary>
        /// Click counterpart for the rook. It only queues a repaint of BlackRook so that
        /// BlackRook_Paint can act.
        /// </summary>
        private void BlackRook_Click(object sender, EventArgs e)
        {
            BlackRook.Invalidate();
        }

        /// <summary>
        /// Places a black rook with code 133, or with 197 after a yes answer on square 57 or 64.
        /// The two question cases differ only in the dialog variable and the target square control.
        /// </summary>
        private void BlackRook_Paint(object sender, PaintEventArgs e)
        {
            // The guard has the same role as in the other handlers: it lets only a paint that
            // follows an intended placement change the board.
            if (imageUpdateAllowed)
            {
                // Cleared at once: the dialogs below repaint the palette while the form is disabled
                // (Mono), and such a repaint must not place a piece again.
                imageUpdateAllowed = false;
                // Code 133 is stored first, so squares without a question, and a no answer on 57
                // or 64, all end with 133.
                Gv.valueOfSquares[seletedSquare] = 133;
                BrasarelSolution.BackColor = Color.DeepSkyBlue;
                BrasarelSolution.Enabled = true;
                SolveCP.BackColor = Color.Red;
                AlertMsg.Visible = false;
                // Same ScanCB and SavePuzzle coloring rule as the king and queen handlers, driven
                // by Gv.MateInX.
                if (Gv.MateInX == 0) ScanCB.BackColor = Color.Red;
                else { ScanCB.BackColor = Color.Yellow; SavePuzzle.BackColor = Color.Red; }
                chessboardHasBeenScanned = false;

                // A8 is 57 and H8 is 64. These two ends of rank 8 are the only rook squares that
                // raise a question.
                switch (seletedSquare)
                {
                    case 1:
                        A1.Image = BlackRook.Image; forceA1repaint = true;
                        break;
                    case 2:
                        B1.Image = BlackRook.Image; forceB1repaint = true;
                        break;
                    case 3:
                        C1.Image = BlackRook.Image; forceC1repaint = true;
                        break;
                    case 4:
                        D1.Image = BlackRook.Image; forceD1repaint = true;
                        break;
                    case 5:
                        E1.Image = BlackRook.Image; forceE1repaint = true;
                        break;
                    case 6:
                        F1.Image = BlackRook.Image; forceF1repaint = true;
                        break;
                    case 7:
                        G1.Image = BlackRook.Image; forceG1repaint = true;
                        break;
                    case 8:
                        H1.Image = BlackRook.Image; forceH1repaint = true;
                        break;
                    case 9:
                        A2.Image = BlackRook.Image; forceA2repaint = true;
                        break;
                    case 10:
                        B2.Image = BlackRook.Image; forceB2repaint = true;
                        break;
                    case 11:
                        C2.Image = BlackRook.Image; forceC2repaint = true;
                        break;
                    case 12:
                        D2.Image = BlackRook.Image; forceD2repaint = true;
                        break;
                    case 13:
                        E2.Image = BlackRook.Image; forceE2repaint = true;
                        break;
                    case 14:
                        F2.Image = BlackRook.Image; forceF2repaint = true;
                        break;
                    case 15:
                        G2.Image = BlackRook.Image; forceG2repaint = true;
                        break;
                    case 16:
                        H2.Image = BlackRook.Image; forceH2repaint = true;
                        break;
                    case 17:
                        A3.Image = BlackRook.Image; forceA3repaint = true;
                        break;
                    case 18:
                        B3.Image = BlackRook.Image; forceB3repaint = true;
                        break;
                    case 19:
                        C3.Image = BlackRook.Image; forceC3repaint = true;
                        break;
                    case 20:
                        D3.Image = BlackRook.Image; forceD3repaint = true;
                        break;
                    case 21:
                        E3.Image = BlackRook.Image; forceE3repaint = true;
                        break;
                    case 22:
                        F3.Image = BlackRook.Image; forceF3repaint = true;
                        break;
                    case 23:
                        G3.Image = BlackRook.Image; forceG3repaint = true;
                        break;
                    case 24:
                        H3.Image = BlackRook.Image; forceH3repaint = true;
                        break;
                    case 25:
                        A4.Image = BlackRook.Image; forceA4repaint = true;
                        break;
                    case 26:
                        B4.Image = BlackRook.Image; forceB4repaint = true;
                        break;
                    case 27:
                        C4.Image = BlackRook.Image; forceC4repaint = true;
                        break;
                    case 28:
                        D4.Image = BlackRook.Image; forceD4repaint = true;
                        break;
                    case 29:
                        E4.Image = BlackRook.Image; forceE4repaint = true;
                        break;
                    case 30:
                        F4.Image = BlackRook.Image; forceF4repaint = true;
                        break;
                    case 31:
                        G4.Image = BlackRook.Image; forceG4repaint = true;
                        break;
                    case 32:
                        H4.Image = BlackRook.Image; forceH4repaint = true;
                        break;
                    case 33:
                        A5.Image = BlackRook.Image; forceA5repaint = true;
                        break;
                    case 34:
                        B5.Image = BlackRook.Image; forceB5repaint = true;
                        break;
                    case 35:
                        C5.Image = BlackRook.Image; forceC5repaint = true;
                        break;
                    case 36:
                        D5.Image = BlackRook.Image; forceD5repaint = true;
                        break;
                    case 37:
                        E5.Image = BlackRook.Image; forceE5repaint = true;
                        break;
                    case 38:
                        F5.Image = BlackRook.Image; forceF5repaint = true;
                        break;
                    case 39:
                        G5.Image = BlackRook.Image; forceG5repaint = true;
                        break;
                    case 40:
                        H5.Image = BlackRook.Image; forceH5repaint = true;
                        break;
                    case 41:
                        A6.Image = BlackRook.Image; forceA6repaint = true;
                        break;
                    case 42:
                        B6.Image = BlackRook.Image; forceB6repaint = true;
                        break;
                    case 43:
                        C6.Image = BlackRook.Image; forceC6repaint = true;
                        break;
                    case 44:
                        D6.Image = BlackRook.Image; forceD6repaint = true;
                        break;
                    case 45:
                        E6.Image = BlackRook.Image; forceE6repaint = true;
                        break;
                    case 46:
                        F6.Image = BlackRook.Image; forceF6repaint = true;
                        break;
                    case 47:
                        G6.Image = BlackRook.Image; forceG6repaint = true;
                        break;
                    case 48:
                        H6.Image = BlackRook.Image; forceH6repaint = true;
                        break;
                    case 49:
                        A7.Image = BlackRook.Image; forceA7repaint = true;
                        break;
                    case 50:
                        B7.Image = BlackRook.Image; forceB7repaint = true;
                        break;
                    case 51:
                        C7.Image = BlackRook.Image; forceC7repaint = true;
                        break;
                    case 52:
                        D7.Image = BlackRook.Image; forceD7repaint = true;
                        break;
                    case 53:
                        E7.Image = BlackRook.Image; forceE7repaint = true;
                        break;
                    case 54:
                        F7.Image = BlackRook.Image; forceF7repaint = true;
                        break;
                    case 55:
                        G7.Image = BlackRook.Image; forceG7repaint = true;
                        break;
                    case 56:
                        H7.Image = BlackRook.Image; forceH7repaint = true;
                        break;
                    case 57:
                        // Square 57 is A8. A warning sound plays and the user chooses between the
                        // two codes before the rook image appears there.
                        MessageBeep(MB_ICONWARNING);
                        // The dialog is placed at the same offset from Gv.MBLocX and Gv.MBLocY as
                        // the king dialog, which requires the manual start position.
                        MsgBoxYN a8YesNo = new MsgBoxYN() {
                            StartPosition = FormStartPosition.Manual,
                            Location = new Point(Gv.MBLocX - 6, Gv.MBLocY + 94)
                        };
                        a8YesNo.YesNoText.Text = "Accept Black Rook in its Original Position?";
                        // Reset to false so that only an explicit yes from this dialog produces
                        // 197.
                        Gv.YesNoResult = false;
                        a8YesNo.ShowDialog();
                        // Disposed right after ShowDialog returns. The answer survives in
                        // Gv.YesNoResult.
                        a8YesNo.Dispose();
                        // Yes stores 197 and clears Gv.whiteKeyMoveSelectedSquare; no keeps 133.
                        // In both the king and rook cases the accepted code is 64 above the plain
                        // one: 193 − 129 = 64 and 197 − 133 = 64.
                        if (Gv.YesNoResult) { Gv.valueOfSquares[seletedSquare] = 197; Gv.whiteKeyMoveSelectedSquare = false; }
                        else Gv.valueOfSquares[seletedSquare] = 133;
                        // The rook image is placed on A8 whatever the answer.
                        A8.Image = BlackRook.Image; forceA8repaint = true;
                        break;
                    case 58:
                        B8.Image = BlackRook.Image; forceB8repaint = true;
                        break;
                    case 59:
                        C8.Image = BlackRook.Image; forceC8repaint = true;
                        break;
                    case 60:
                        D8.Image = BlackRook.Image; forceD8repaint = true;
                        break;
                    case 61:
                        E8.Image = BlackRook.Image; forceE8repaint = true;
                        break;
                    case 62:
                        F8.Image = BlackRook.Image; forceF8repaint = true;
                        break;
                    case 63:
                        G8.Image = BlackRook.Image; forceG8repaint = true;
                        break;
                    case 64:
                        // Square 64 is H8 and is handled exactly like A8: the same sound, the same
                        // question text and the same two possible codes.
                        MessageBeep(MB_ICONWARNING);
                        MsgBoxYN h8YesNo = new MsgBoxYN() {
                            StartPosition = FormStartPosition.Manual,
                            Location = new Point(Gv.MBLocX - 6, Gv.MBLocY + 94)
                        };
                        h8YesNo.YesNoText.Text = "Accept Black Rook in its Original Position?";
                        // Cleared before showing, as for A8, so a yes given on another square
                        // cannot leak into this answer.
                        Gv.YesNoResult = false;
                        h8YesNo.ShowDialog();
                        h8YesNo.Dispose();
                        // Same outcome rule as A8: on yes, 197 is stored and
                        // Gv.whiteKeyMoveSelectedSquare is cleared; on no, 133 is stored.
                        if (Gv.YesNoResult) { Gv.valueOfSquares[seletedSquare] = 197; Gv.whiteKeyMoveSelectedSquare = false; }
                        else Gv.valueOfSquares[seletedSquare] = 133;
                        // The H8 control shows the rook whatever was answered.
                        H8.Image = BlackRook.Image; forceH8repaint = true;
                        break;
                }
                // Ends the edit like the other handlers: imageHasChanged is raised and
                // imageUpdateAllowed is cleared again.
                imageHasChanged = true; imageUpdateAllowed = false;
            }
        }

        /// <summary>
        /// Click for the bishop palette control. Like the others, it only invalidates the control,
        /// so a Paint event for BlackBishop follows later.
        /// </summary>
        private void BlackBishop_Click(object sender, EventArgs e)
        {
            BlackBishop.Invalidate();
        }
    }
}
