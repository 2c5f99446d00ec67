/*
 * Places a white queen, rook or bishop from the piece palette onto the board square held in
 * seletedSquare. The rook, bishop and knight click handlers here only invalidate their palette
 * control, so the placing work runs in the Paint handlers. Each Paint handler acts only while
 * imageUpdateAllowed is set. It writes the piece code into Gv.valueOfSquares, recolours the solve,
 * scan and save controls, and clears chessboardHasBeenScanned. It then copies the palette image
 * onto the matching square control, raises that square's force flag, sets imageHasChanged and
 * clears imageUpdateAllowed. For a rook on square 1 or 8, a yes/no dialog decides whether bit 0x40
 * is added to the stored code.
 */
using static MiroMex.MyFunctions;

namespace MiroMex
{
    public partial class MiroMexForm : Form
    {
        /// <summary>
        /// Paint handler for the white queen palette control. Placing a piece is a side effect of
        /// the redraw, so this runs whenever the control paints for any reason. The
        /// imageUpdateAllowed check keeps that from changing the board more than once for each
        /// armed selection. The stored piece code is 6.
        /// </summary>
        private void WhiteQueen_Paint(object sender, PaintEventArgs e)
        {
            // Paint fires for ordinary redraws too, such as the window being uncovered. Without
            // this gate, any such redraw would place a queen on seletedSquare again. When the flag
            // is false, the handler does nothing at all.
            if (imageUpdateAllowed)
            {
                // The code is stored before the switch validates seletedSquare, so the board array
                // changes first. Only the later control update depends on the square being in the
                // 1 to 64 range.
                Gv.valueOfSquares[seletedSquare] = 6;
                // Any placement re-enables BrasarelSolution and hides AlertMsg, whatever state
                // they were in before the edit.
                BrasarelSolution.BackColor = Color.DeepSkyBlue;
                BrasarelSolution.Enabled = true;
                // SolveCP turns red after every placement, alongside the BrasarelSolution and
                // AlertMsg changes above.
                SolveCP.BackColor = Color.Red;
                AlertMsg.Visible = false;

                // Gv.MateInX picks which controls are flagged. With MateInX 0, only ScanCB turns
                // red and SavePuzzle keeps its colour. With any other value, for example 2, ScanCB
                // turns yellow and SavePuzzle turns red instead.
                if (Gv.MateInX == 0)
                    ScanCB.BackColor = Color.Red;
                else
                {
                    ScanCB.BackColor = Color.Yellow;
                    SavePuzzle.BackColor = Color.Red;
                }

                // The board contents have just changed, so any earlier scan result no longer
                // matches what is on the squares.
                chessboardHasBeenScanned = false;
                // Squares are numbered rank by rank, starting at A1 and ending at H8. The file is
                // (n - 1) % 8 counted from A, and the rank is (n - 1) / 8 + 1. For example, 27
                // gives 26 % 8 = 2, which is file C, and 26 / 8 + 1 = 4, which is rank 4, so case
                // 27 updates C4.
                switch (seletedSquare)
                {
                    // Assigns the same Image object the palette control holds, not a copy, so the
                    // square shows exactly what the palette shows.
                    case 1:
                        A1.Image = WhiteQueen.Image;
                        // Each case sets exactly one square's Image and raises that same square's
                        // force flag, so the two must stay paired when cases are edited.
                        forceA1repaint = true;
                        break;
                    case 2:
                        B1.Image = WhiteQueen.Image;
                        forceB1repaint = true;
                        break;
                    case 3:
                        C1.Image = WhiteQueen.Image;
                        forceC1repaint = true;
                        break;
                    case 4:
                        D1.Image = WhiteQueen.Image;
                        forceD1repaint = true;
                        break;
                    case 5:
                        E1.Image = WhiteQueen.Image;
                        forceE1repaint = true;
                        break;
                    case 6:
                        F1.Image = WhiteQueen.Image;
                        forceF1repaint = true;
                        break;
                    case 7:
                        G1.Image = WhiteQueen.Image;
                        forceG1repaint = true;
                        break;
                    case 8:
                        H1.Image = WhiteQueen.Image;
                        forceH1repaint = true;
                        break;
                    // The numbering wraps to the second rank here: 9 - 1 = 8 gives file index 0,
                    // which is A, and rank 8 / 8 + 1 = 2.
                    case 9:
                        A2.Image = WhiteQueen.Image;
                        forceA2repaint = true;
                        break;
                    case 10:
                        B2.Image = WhiteQueen.Image;
                        forceB2repaint = true;
                        break;
                    case 11:
                        C2.Image = WhiteQueen.Image;
                        forceC2repaint = true;
                        break;
                    case 12:
                        D2.Image = WhiteQueen.Image;
                        forceD2repaint = true;
                        break;
                    case 13:
                        E2.Image = WhiteQueen.Image;
                        forceE2repaint = true;
                        break;
                    case 14:
                        F2.Image = WhiteQueen.Image;
                        forceF2repaint = true;
                        break;
                    case 15:
                        G2.Image = WhiteQueen.Image;
                        forceG2repaint = true;
                        break;
                    case 16:
                        H2.Image = WhiteQueen.Image;
                        forceH2repaint = true;
                        break;
                    case 17:
                        A3.Image = WhiteQueen.Image;
                        forceA3repaint = true;
                        break;
                    case 18:
                        B3.Image = WhiteQueen.Image;
                        forceB3repaint = true;
                        break;
                    case 19:
                        C3.Image = WhiteQueen.Image;
                        forceC3repaint = true;
                        break;
                    case 20:
                        D3.Image = WhiteQueen.Image;
                        forceD3repaint = true;
                        break;
                    case 21:
                        E3.Image = WhiteQueen.Image;
                        forceE3repaint = true;
                        break;
                    case 22:
                        F3.Image = WhiteQueen.Image;
                        forceF3repaint = true;
                        break;
                    case 23:
                        G3.Image = WhiteQueen.Image;
                        forceG3repaint = true;
                        break;
                    case 24:
                        H3.Image = WhiteQueen.Image;
                        forceH3repaint = true;
                        break;
                    case 25:
                        A4.Image = WhiteQueen.Image;
                        forceA4repaint = true;
                        break;
                    case 26:
                        B4.Image = WhiteQueen.Image;
                        forceB4repaint = true;
                        break;
                    case 27:
                        C4.Image = WhiteQueen.Image;
                        forceC4repaint = true;
                        break;
                    case 28:
                        D4.Image = WhiteQueen.Image;
                        forceD4repaint = true;
                        break;
                    case 29:
                        E4.Image = WhiteQueen.Image;
                        forceE4repaint = true;
                        break;
                    case 30:
                        F4.Image = WhiteQueen.Image;
                        forceF4repaint = true;
                        break;
                    case 31:
                        G4.Image = WhiteQueen.Image;
                        forceG4repaint = true;
                        break;
                    case 32:
                        H4.Image = WhiteQueen.Image;
                        forceH4repaint = true;
                        break;
                    case 33:
                        A5.Image = WhiteQueen.Image;
                        forceA5repaint = true;
                        break;
                    case 34:
                        B5.Image = WhiteQueen.Image;
                        forceB5repaint = true;
                        break;
                    case 35:
                        C5.Image = WhiteQueen.Image;
                        forceC5repaint = true;
                        break;
                    case 36:
                        D5.Image = WhiteQueen.Image;
                        forceD5repaint = true;
                        break;
                    case 37:
                        E5.Image = WhiteQueen.Image;
                        forceE5repaint = true;
                        break;
                    case 38:
                        F5.Image = WhiteQueen.Image;
                        forceF5repaint = true;
                        break;
                    case 39:
                        G5.Image = WhiteQueen.Image;
                        forceG5repaint = true;
                        break;
                    case 40:
                        H5.Image = WhiteQueen.Image;
                        forceH5repaint = true;
                        break;
                    case 41:
                        A6.Image = WhiteQueen.Image;
                        forceA6repaint = true;
                        break;
                    case 42:
                        B6.Image = WhiteQueen.Image;
                        forceB6repaint = true;
                        break;
                    case 43:
                        C6.Image = WhiteQueen.Image;
                        forceC6repaint = true;
                        break;
                    case 44:
                        D6.Image = WhiteQueen.Image;
                        forceD6repaint = true;
                        break;
                    case 45:
                        E6.Image = WhiteQueen.Image;
                        forceE6repaint = true;
                        break;
                    case 46:
                        F6.Image = WhiteQueen.Image;
                        forceF6repaint = true;
                        break;
                    case 47:
                        G6.Image = WhiteQueen.Image;
                        forceG6repaint = true;
                        break;
                    case 48:
                        H6.Image = WhiteQueen.Image;
                        forceH6repaint = true;
                        break;
                    case 49:
                        A7.Image = WhiteQueen.Image;
                        forceA7repaint = true;
                        break;
                    case 50:
                        B7.Image = WhiteQueen.Image;
                        forceB7repaint = true;
                        break;
                    case 51:
                        C7.Image = WhiteQueen.Image;
                        forceC7repaint = true;
                        break;
                    case 52:
                        D7.Image = WhiteQueen.Image;
                        forceD7repaint = true;
                        break;
                    case 53:
                        E7.Image = WhiteQueen.Image;
                        forceE7repaint = true;
                        break;
                    case 54:
                        F7.Image = WhiteQueen.Image;
                        forceF7repaint = true;
                        break;
                    case 55:
                        G7.Image = WhiteQueen.Image;
                        forceG7repaint = true;
                        break;
                    case 56:
                        H7.Image = WhiteQueen.Image;
                        forceH7repaint = true;
                        break;
                    // Cases 57 to 64 cover the eighth rank: 57 - 1 = 56 gives 56 % 8 = 0, which is
                    // file A, and 56 / 8 + 1 = 8.
                    case 57:
                        A8.Image = WhiteQueen.Image;
                        forceA8repaint = true;
                        break;
                    case 58:
                        B8.Image = WhiteQueen.Image;
                        forceB8repaint = true;
                        break;
                    case 59:
                        C8.Image = WhiteQueen.Image;
                        forceC8repaint = true;
                        break;
                    case 60:
                        D8.Image = WhiteQueen.Image;
                        forceD8repaint = true;
                        break;
                    case 61:
                        E8.Image = WhiteQueen.Image;
                        forceE8repaint = true;
                        break;
                    case 62:
                        F8.Image = WhiteQueen.Image;
                        forceF8repaint = true;
                        break;
                    case 63:
                        G8.Image = WhiteQueen.Image;
                        forceG8repaint = true;
                        break;
                    // 64 is the highest square number, H8. Any larger value, or 0 or a negative
                    // one, reaches the default branch below.
                    case 64:
                        H8.Image = WhiteQueen.Image;
                        forceH8repaint = true;
                        break;
                    // A seletedSquare outside 1 to 64 throws before imageHasChanged is set and
                    // before imageUpdateAllowed is cleared. In that case the gate stays open for
                    // the next paint.
                    default:
                        throw new OutOfBoundsException($"WhiteQueen Error: seletedSquare not found");
                }
                // Records that a square image was replaced by this placement.
                imageHasChanged = true;
                // Disarms the gate so later redraws of the queen palette control leave the board
                // untouched. Placing another piece needs imageUpdateAllowed to be set true again.
                imageUpdateAllowed = false;
            }
        }

        /// <summary>
        /// The click only invalidates the rook palette control. The resulting WhiteRook_Paint does
        /// the placing, if imageUpdateAllowed is set at that moment.
        /// </summary>
        private void WhiteRook_Click(object sender, EventArgs e) { WhiteRook.Invalidate(); }

        /// <summary>
        /// Paint handler for the white rook palette control, storing piece code 5. Unlike the queen
        /// and bishop handlers, it clears imageUpdateAllowed before doing anything else. On squares
        /// 1 (A1) and 8 (H1), it asks through a modal dialog whether the rook stands in its
        /// original position and may set bit 0x40 in the stored code.
        /// </summary>
        private void WhiteRook_Paint(object sender, PaintEventArgs e)
        {
            if (imageUpdateAllowed)
            {
                // Cleared at once: the dialogs below repaint the palette while the form is disabled
                // (Mono), and such a repaint must not place a piece again.
                imageUpdateAllowed = false;

                // Code 5 is written first for every square. Only cases 1 and 8 may replace it,
                // depending on the dialog answer.
                Gv.valueOfSquares[seletedSquare] = 5;
                // These recolourings match the queen handler: BrasarelSolution is re-enabled,
                // SolveCP turns red and AlertMsg is hidden.
                BrasarelSolution.BackColor = Color.DeepSkyBlue;
                BrasarelSolution.Enabled = true;
                SolveCP.BackColor = Color.Red;
                AlertMsg.Visible = false;

                // Same MateInX rule as for the queen. Zero flags only ScanCB red; otherwise ScanCB
                // turns yellow and SavePuzzle turns red.
                if (Gv.MateInX == 0)
                    ScanCB.BackColor = Color.Red;
                else
                {
                    ScanCB.BackColor = Color.Yellow;
                    SavePuzzle.BackColor = Color.Red;
                }

                // The board is marked as not scanned before the dialog can open, so a scan state
                // never survives the edit, whatever the user answers.
                chessboardHasBeenScanned = false;
                // Only cases 1 and 8 differ from plain placement; every other square just gets the
                // image and its force flag. The numbering follows the same rank-by-rank scheme as
                // the queen switch, so 1 is A1 and 8 is H1.
                switch (seletedSquare)
                {
                    // Square 1, A1, is one of the two squares that ask the original-position
                    // question before the image is set.
                    case 1:
                        // MessageBeep and MB_ICONWARNING are used here without qualification
                        // through the static import of MyFunctions at the top.
                        MessageBeep(MB_ICONWARNING);
                        // The dialog opens at a fixed offset from Gv.MBLocX and Gv.MBLocY: 6
                        // pixels left and 94 pixels down. With MBLocX 400 and MBLocY 300, for
                        // example, it appears at (394, 394).
                        MsgBoxYN W_RAcute = new()
                        {
                            StartPosition = FormStartPosition.Manual,
                            Location = new Point(Gv.MBLocX - 6, Gv.MBLocY + 94)
                        };
                        W_RAcute.YesNoText.Text = "Accept White Rook in its Original Position?";
                        // The shared result is reset before the dialog opens. Any answer that does
                        // not set it to true counts as no, including closing the dialog without
                        // choosing.
                        Gv.YesNoResult = false;
                        // ShowDialog blocks until the dialog closes. Redraws of the palette can
                        // happen during that time, and they find imageUpdateAllowed already false.
                        W_RAcute.ShowDialog();
                        // The dialog is disposed before its answer is checked. This works because
                        // the answer is read from Gv.YesNoResult, not from the dialog object.
                        W_RAcute.Dispose();
                        if (Gv.YesNoResult)
                        {
                            // Bit 0x40 is added on top of the rook code, so 5 | 0x40 = 0x45 = 69.
                            // The low bits still hold 5, and the extra bit is set only when the
                            // user answered yes.
                            Gv.valueOfSquares[seletedSquare] = 5 | 0x40;
                            // A yes answer also clears Gv.whiteKeyMoveSelectedSquare; a no answer
                            // leaves it as it was.
                            Gv.whiteKeyMoveSelectedSquare = false;
                        }
                        else
                            Gv.valueOfSquares[seletedSquare] = 5;

                        // The image and force flag are set whatever the answer. The dialog only
                        // changes the stored code, not what the square shows.
                        A1.Image = WhiteRook.Image;
                        forceA1repaint = true;
                        break;
                    case 2:
                        B1.Image = WhiteRook.Image;
                        forceB1repaint = true;
                        break;
                    case 3:
                        C1.Image = WhiteRook.Image;
                        forceC1repaint = true;
                        break;
                    case 4:
                        D1.Image = WhiteRook.Image;
                        forceD1repaint = true;
                        break;
                    case 5:
                        E1.Image = WhiteRook.Image;
                        forceE1repaint = true;
                        break;
                    case 6:
                        F1.Image = WhiteRook.Image;
                        forceF1repaint = true;
                        break;
                    case 7:
                        G1.Image = WhiteRook.Image;
                        forceG1repaint = true;
                        break;
                    // Square 8, H1, repeats the A1 dialog and the same value rules. Only the
                    // dialog variable and the target control differ.
                    case 8:
                        MessageBeep(MB_ICONWARNING);
                        MsgBoxYN W_RH1 = new()
                        {
                            StartPosition = FormStartPosition.Manual,
                            Location = new Point(Gv.MBLocX - 6, Gv.MBLocY + 94)
                        };
                        W_RH1.YesNoText.Text = "Accept White Rook in its Original Position?";
                        Gv.YesNoResult = false;
                        W_RH1.ShowDialog();
                        W_RH1.Dispose();
                        if (Gv.YesNoResult)
                        {
                            Gv.valueOfSquares[seletedSquare] = 5 | 0x40;
                            Gv.whiteKeyMoveSelectedSquare = false;
                        }
                        else
                            Gv.valueOfSquares[seletedSquare] = 5;

                        // As for A1, H1 shows the rook image whether or not bit 0x40 was set.
                        H1.Image = WhiteRook.Image;
                        forceH1repaint = true;
                        break;
                    case 9:
                        A2.Image = WhiteRook.Image;
                        forceA2repaint = true;
                        break;
                    case 10:
                        B2.Image = WhiteRook.Image;
                        forceB2repaint = true;
                        break;
                    case 11:
                        C2.Image = WhiteRook.Image;
                        forceC2repaint = true;
                        break;
                    case 12:
                        D2.Image = WhiteRook.Image;
                        forceD2repaint = true;
                        break;
                    case 13:
                        E2.Image = WhiteRook.Image;
                        forceE2repaint = true;
                        break;
                    case 14:
                        F2.Image = WhiteRook.Image;
                        forceF2repaint = true;
                        break;
                    case 15:
                        G2.Image = WhiteRook.Image;
                        forceG2repaint = true;
                        break;
                    case 16:
                        H2.Image = WhiteRook.Image;
                        forceH2repaint = true;
                        break;
                    case 17:
                        A3.Image = WhiteRook.Image;
                        forceA3repaint = true;
                        break;
                    case 18:
                        B3.Image = WhiteRook.Image;
                        forceB3repaint = true;
                        break;
                    case 19:
                        C3.Image = WhiteRook.Image;
                        forceC3repaint = true;
                        break;
                    case 20:
                        D3.Image = WhiteRook.Image;
                        forceD3repaint = true;
                        break;
                    case 21:
                        E3.Image = WhiteRook.Image;
                        forceE3repaint = true;
                        break;
                    case 22:
                        F3.Image = WhiteRook.Image;
                        forceF3repaint = true;
                        break;
                    case 23:
                        G3.Image = WhiteRook.Image;
                        forceG3repaint = true;
                        break;
                    case 24:
                        H3.Image = WhiteRook.Image;
                        forceH3repaint = true;
                        break;
                    case 25:
                        A4.Image = WhiteRook.Image;
                        forceA4repaint = true;
                        break;
                    case 26:
                        B4.Image = WhiteRook.Image;
                        forceB4repaint = true;
                        break;
                    case 27:
                        C4.Image = WhiteRook.Image;
                        forceC4repaint = true;
                        break;
                    case 28:
                        D4.Image = WhiteRook.Image;
                        forceD4repaint = true;
                        break;
                    case 29:
                        E4.Image = WhiteRook.Image;
                        forceE4repaint = true;
                        break;
                    case 30:
                        F4.Image = WhiteRook.Image;
                        forceF4repaint = true;
                        break;
                    case 31:
                        G4.Image = WhiteRook.Image;
                        forceG4repaint = true;
                        break;
                    case 32:
                        H4.Image = WhiteRook.Image;
                        forceH4repaint = true;
                        break;
                    case 33:
                        A5.Image = WhiteRook.Image;
                        forceA5repaint = true;
                        break;
                    case 34:
                        B5.Image = WhiteRook.Image;
                        forceB5repaint = true;
                        break;
                    case 35:
                        C5.Image = WhiteRook.Image;
                        forceC5repaint = true;
                        break;
                    case 36:
                        D5.Image = WhiteRook.Image;
                        forceD5repaint = true;
                        break;
                    case 37:
                        E5.Image = WhiteRook.Image;
                        forceE5repaint = true;
                        break;
                    case 38:
                        F5.Image = WhiteRook.Image;
                        forceF5repaint = true;
                        break;
                    case 39:
                        G5.Image = WhiteRook.Image;
                        forceG5repaint = true;
                        break;
                    case 40:
                        H5.Image = WhiteRook.Image;
                        forceH5repaint = true;
                        break;
                    case 41:
                        A6.Image = WhiteRook.Image;
                        forceA6repaint = true;
                        break;
                    case 42:
                        B6.Image = WhiteRook.Image;
                        forceB6repaint = true;
                        break;
                    case 43:
                        C6.Image = WhiteRook.Image;
                        forceC6repaint = true;
                        break;
                    case 44:
                        D6.Image = WhiteRook.Image;
                        forceD6repaint = true;
                        break;
                    case 45:
                        E6.Image = WhiteRook.Image;
                        forceE6repaint = true;
                        break;
                    case 46:
                        F6.Image = WhiteRook.Image;
                        forceF6repaint = true;
                        break;
                    case 47:
                        G6.Image = WhiteRook.Image;
                        forceG6repaint = true;
                        break;
                    case 48:
                        H6.Image = WhiteRook.Image;
                        forceH6repaint = true;
                        break;
                    case 49:
                        A7.Image = WhiteRook.Image;
                        forceA7repaint = true;
                        break;
                    case 50:
                        B7.Image = WhiteRook.Image;
                        forceB7repaint = true;
                        break;
                    case 51:
                        C7.Image = WhiteRook.Image;
                        forceC7repaint = true;
                        break;
                    case 52:
                        D7.Image = WhiteRook.Image;
                        forceD7repaint = true;
                        break;
                    case 53:
                        E7.Image = WhiteRook.Image;
                        forceE7repaint = true;
                        break;
                    case 54:
                        F7.Image = WhiteRook.Image;
                        forceF7repaint = true;
                        break;
                    case 55:
                        G7.Image = WhiteRook.Image;
                        forceG7repaint = true;
                        break;
                    case 56:
                        H7.Image = WhiteRook.Image;
                        forceH7repaint = true;
                        break;
                    case 57:
                        A8.Image = WhiteRook.Image;
                        forceA8repaint = true;
                        break;
                    case 58:
                        B8.Image = WhiteRook.Image;
                        forceB8repaint = true;
                        break;
                    case 59:
                        C8.Image = WhiteRook.Image;
                        forceC8repaint = true;
                        break;
                    case 60:
                        D8.Image = WhiteRook.Image;
                        forceD8repaint = true;
                        break;
                    case 61:
                        E8.Image = WhiteRook.Image;
                        forceE8repaint = true;
                        break;
                    case 62:
                        F8.Image = WhiteRook.Image;
                        forceF8repaint = true;
                        break;
                    case 63:
                        G8.Image = WhiteRook.Image;
                        forceG8repaint = true;
                        break;
                    case 64:
                        H8.Image = WhiteRook.Image;
                        forceH8repaint = true;
                        break;
                    // Unlike the queen handler, the gate is already closed here when this throws,
                    // because it was cleared at the top of the handler. A later paint will
                    // therefore not retry the placement.
                    default:
                        throw new OutOfBoundsException($"WhiteRook Error: seletedSquare not found ");
                }
                // imageUpdateAllowed was already cleared at the top of the handler, so the second
                // assignment leaves it unchanged.
                imageHasChanged = true;
                imageUpdateAllowed = false;
            }
        }

        /// <summary>
        /// The click only invalidates the bishop palette control; WhiteBishop_Paint does the
        /// placing while imageUpdateAllowed is set.
        /// </summary>
        private void WhiteBishop_Click(object sender, EventArgs e) { WhiteBishop.Invalidate(); }

        /// <summary>
        /// Paint handler for the white bishop palette control, storing piece code 4. Its flow is
        /// the same as the queen's: the gate is checked, the state and controls are updated, the
        /// square is switched on, and the gate is cleared at the end.
        /// </summary>
        private void WhiteBishop_Paint(object sender, PaintEventArgs e)
        {
            if (imageUpdateAllowed)
            {
                // As in the queen handler, the board array is written before the switch looks at
                // seletedSquare.
                Gv.valueOfSquares[seletedSquare] = 4;
                BrasarelSolution.BackColor = Color.DeepSkyBlue;
                BrasarelSolution.Enabled = true;
                SolveCP.BackColor = Color.Red;
                AlertMsg.Visible = false;

                // Same MateInX rule as the other handlers. Zero turns only ScanCB red; otherwise
                // ScanCB turns yellow and SavePuzzle turns red.
                if (Gv.MateInX == 0)
                    ScanCB.BackColor = Color.Red;
                else
                {
                    ScanCB.BackColor = Color.Yellow;
                    SavePuzzle.BackColor = Color.Red;
                }

                // The board is marked as not scanned, because its contents just changed.
                chessboardHasBeenScanned = false;
                // This switch has no default branch. A value outside 1 to 64 matches no case, no
                // square control changes, and execution still reaches imageHasChanged and the gate
                // clear below.
                switch (seletedSquare)
                {
                    // Same mapping as the queen switch: 1 is A1 and 8 is H1, and each further
                    // block of eight numbers is the next rank.
                    case 1:
                        A1.Image = WhiteBishop.Image;
                        forceA1repaint = true;
                        break;
                    case 2:
                        B1.Image = WhiteBishop.Image;
                        forceB1repaint = true;
                        break;
                    case 3:
                        C1.Image = WhiteBishop.Image;
                        forceC1repaint = true;
                        break;
                    case 4:
                        D1.Image = WhiteBishop.Image;
                        forceD1repaint = true;
                        break;
                    case 5:
                        E1.Image = WhiteBishop.Image;
                        forceE1repaint = true;
                        break;
                    case 6:
                        F1.Image = WhiteBishop.Image;
                        forceF1repaint = true;
                        break;
                    case 7:
                        G1.Image = WhiteBishop.Image;
                        forceG1repaint = true;
                        break;
                    case 8:
                        H1.Image = WhiteBishop.Image;
                        forceH1repaint = true;
                        break;
                    case 9:
                        A2.Image = WhiteBishop.Image;
                        forceA2repaint = true;
                        break;
                    case 10:
                        B2.Image = WhiteBishop.Image;
                        forceB2repaint = true;
                        break;
                    case 11:
                        C2.Image = WhiteBishop.Image;
                        forceC2repaint = true;
                        break;
                    case 12:
                        D2.Image = WhiteBishop.Image;
                        forceD2repaint = true;
                        break;
                    case 13:
                        E2.Image = WhiteBishop.Image;
                        forceE2repaint = true;
                        break;
                    case 14:
                        F2.Image = WhiteBishop.Image;
                        forceF2repaint = true;
                        break;
                    case 15:
                        G2.Image = WhiteBishop.Image;
                        forceG2repaint = true;
                        break;
                    case 16:
                        H2.Image = WhiteBishop.Image;
                        forceH2repaint = true;
                        break;
                    case 17:
                        A3.Image = WhiteBishop.Image;
                        forceA3repaint = true;
                        break;
                    case 18:
                        B3.Image = WhiteBishop.Image;
                        forceB3repaint = true;
                        break;
                    case 19:
                        C3.Image = WhiteBishop.Image;
                        forceC3repaint = true;
                        break;
                    case 20:
                        D3.Image = WhiteBishop.Image;
                        forceD3repaint = true;
                        break;
                    case 21:
                        E3.Image = WhiteBishop.Image;
                        forceE3repaint = true;
                        break;
                    case 22:
                        F3.Image = WhiteBishop.Image;
                        forceF3repaint = true;
                        break;
                    case 23:
                        G3.Image = WhiteBishop.Image;
                        forceG3repaint = true;
                        break;
                    case 24:
                        H3.Image = WhiteBishop.Image;
                        forceH3repaint = true;
                        break;
                    case 25:
                        A4.Image = WhiteBishop.Image;
                        forceA4repaint = true;
                        break;
                    case 26:
                        B4.Image = WhiteBishop.Image;
                        forceB4repaint = true;
                        break;
                    case 27:
                        C4.Image = WhiteBishop.Image;
                        forceC4repaint = true;
                        break;
                    case 28:
                        D4.Image = WhiteBishop.Image;
                        forceD4repaint = true;
                        break;
                    case 29:
                        E4.Image = WhiteBishop.Image;
                        forceE4repaint = true;
                        break;
                    case 30:
                        F4.Image = WhiteBishop.Image;
                        forceF4repaint = true;
                        break;
                    case 31:
                        G4.Image = WhiteBishop.Image;
                        forceG4repaint = true;
                        break;
                    case 32:
                        H4.Image = WhiteBishop.Image;
                        forceH4repaint = true;
                        break;
                    case 33:
                        A5.Image = WhiteBishop.Image;
                        forceA5repaint = true;
                        break;
                    case 34:
                        B5.Image = WhiteBishop.Image;
                        forceB5repaint = true;
                        break;
                    case 35:
                        C5.Image = WhiteBishop.Image;
                        forceC5repaint = true;
                        break;
                    case 36:
                        D5.Image = WhiteBishop.Image;
                        forceD5repaint = true;
                        break;
                    case 37:
                        E5.Image = WhiteBishop.Image;
                        forceE5repaint = true;
                        break;
                    case 38:
                        F5.Image = WhiteBishop.Image;
                        forceF5repaint = true;
                        break;
                    case 39:
                        G5.Image = WhiteBishop.Image;
                        forceG5repaint = true;
                        break;
                    case 40:
                        H5.Image = WhiteBishop.Image;
                        forceH5repaint = true;
                        break;
                    case 41:
                        A6.Image = WhiteBishop.Image;
                        forceA6repaint = true;
                        break;
                    case 42:
                        B6.Image = WhiteBishop.Image;
                        forceB6repaint = true;
                        break;
                    case 43:
                        C6.Image = WhiteBishop.Image;
                        forceC6repaint = true;
                        break;
                    case 44:
                        D6.Image = WhiteBishop.Image;
                        forceD6repaint = true;
                        break;
                    case 45:
                        E6.Image = WhiteBishop.Image;
                        forceE6repaint = true;
                        break;
                    case 46:
                        F6.Image = WhiteBishop.Image;
                        forceF6repaint = true;
                        break;
                    case 47:
                        G6.Image = WhiteBishop.Image;
                        forceG6repaint = true;
                        break;
                    case 48:
                        H6.Image = WhiteBishop.Image;
                        forceH6repaint = true;
                        break;
                    case 49:
                        A7.Image = WhiteBishop.Image;
                        forceA7repaint = true;
                        break;
                    case 50:
                        B7.Image = WhiteBishop.Image;
                        forceB7repaint = true;
                        break;
                    case 51:
                        C7.Image = WhiteBishop.Image;
                        forceC7repaint = true;
                        break;
                    case 52:
                        D7.Image = WhiteBishop.Image;
                        forceD7repaint = true;
                        break;
                    case 53:
                        E7.Image = WhiteBishop.Image;
                        forceE7repaint = true;
                        break;
                    case 54:
                        F7.Image = WhiteBishop.Image;
                        forceF7repaint = true;
                        break;
                    case 55:
                        G7.Image = WhiteBishop.Image;
                        forceG7repaint = true;
                        break;
                    case 56:
                        H7.Image = WhiteBishop.Image;
                        forceH7repaint = true;
                        break;
                    case 57:
                        A8.Image = WhiteBishop.Image;
                        forceA8repaint = true;
                        break;
                    case 58:
                        B8.Image = WhiteBishop.Image;
                        forceB8repaint = true;
                        break;
                    case 59:
                        C8.Image = WhiteBishop.Image;
                        forceC8repaint = true;
                        break;
                    case 60:
                        D8.Image = WhiteBishop.Image;
                        forceD8repaint = true;
                        break;
                    case 61:
                        E8.Image = WhiteBishop.Image;
                        forceE8repaint = true;
                        break;
                    case 62:
                        F8.Image = WhiteBishop.Image;
                        forceF8repaint = true;
                        break;
                    case 63:
                        G8.Image = WhiteBishop.Image;
                        forceG8repaint = true;
                        break;
                    // The last square, H8. For 64, (64 - 1) % 8 = 7 gives file H and 63 / 8 + 1 =
                    // 8 gives rank 8.
                    case 64:
                        H8.Image = WhiteBishop.Image;
                        forceH8repaint = true;
                        break;
                }
                // These two flags are set after the switch, so they follow every run through the
                // gate here, whether or not a case matched.
                imageHasChanged = true;
                imageUpdateAllowed = false;
            }
        }

        /// <summary>
        /// As with the rook and bishop, the click only invalidates the knight palette control,
        /// leaving the placing to that control's Paint event.
        /// </summary>
        private void WhiteKnight_Click(object sender, EventArgs e) { WhiteKnight.Invalidate(); }
    }
}
