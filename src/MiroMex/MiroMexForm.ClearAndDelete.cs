/*
 * Clears the chessboard editor, either the whole board or one square at a time, and keeps the
 * square values in Gv.valueOfSquares in step with the square controls A1 to H8. ClearCB_Click
 * zeroes the square values it loops over and blanks all 64 square images. SqDelete_Click does the
 * same for the single square held in seletedSquare. Each handler returns early when its own button
 * is red, and both reset the solve, scan and solution controls so that results from the old
 * position are not left showing. Every cleared square gets its force...repaint flag raised and its
 * insertImage... flag lowered, and SqDelete_Click also uses up the imageUpdateAllowed permission
 * and raises imageHasChanged.
 */
using System;
using System.Runtime;
using System.Drawing;
using System.Windows.Forms;
using MiroMex;

namespace MiroMex
{
    public partial class MiroMexForm : Form
    {
        /// <summary>
        /// Clears the whole board. Status text and the check mark are reset first, then the method
        /// stops if the button is red; otherwise it zeroes the square values from Index 1 upward,
        /// resets the solve and scan controls, and blanks every square from A1 to H8 in rank order
        /// before refreshing the Clear button.
        /// </summary>
        private void ClearCB_Click(object sender, EventArgs e)
        {
            // These first resets run even when the button is red, so a click on a disabled Clear
            // button still wipes the elapsed time, the check mark and the solution text.
            ElapsedTime.Text = "    ";
            CheckMark.Visible = false;
            BrasarelSolution.BackColor = Color.DeepSkyBlue;
            BrasarelSolution.Text = "  ";
            // A red Clear button is treated as disabled: the board values, the images and the scan
            // state are left as they are.
            if (ClearCB.BackColor == Color.Red)
                return;
            // Index is a form field, not a local, so after the loop it holds nbrSquares and any
            // other code reading Index sees that value. Starting at 1 leaves slot 0 of
            // valueOfSquares untouched, because squares are numbered from 1, as in SqDelete_Click
            // where 1 is A1 and 64 is H8.
            Index = 1;
            LeftArrow.Text = " ";
            LeftArrow.Visible = false;
            AlertMsg.Visible = false;
            UserKeyMove.Visible = false;
            BlacksResponse.Visible = false;
            // A do-while runs its body before testing, so slot 1 is zeroed even if nbrSquares were
            // 1 or less. Otherwise slots 1 to nbrSquares minus 1 are zeroed: with nbrSquares of 5,
            // for example, the loop clears slots 1, 2, 3 and 4 and exits with Index at 5.
            do
            {
                // Zero is the empty value. SqDelete_Click writes the same 0 and checks for a
                // non-zero value to decide whether a piece was really removed.
                Gv.valueOfSquares[Index] = 0;
                ++Index;
            }
            while (Index < MiroMexForm.nbrSquares);
            BrasarelSolution.BackColor = Color.DeepSkyBlue;
            // Re-enables the solution control after the reset; in SqDelete_Click this happens only
            // when a non-empty square is deleted.
            BrasarelSolution.Enabled = true;
            // Both handlers turn Solve red after a board change, and a red button is the state
            // these handlers treat as disabled for their own buttons.
            SolveCP.BackColor = Color.Red;
            // The Scan button color follows Gv.MateInX: any value above zero gives yellow, and
            // zero or below gives red. With MateInX of 3 the button turns yellow; with 0 it turns
            // red.
            if (Gv.MateInX > 0)
                ScanCB.BackColor = Color.Yellow;
            else
                ScanCB.BackColor = Color.Red;
            // Marks any earlier scan as stale, since the position it read has just been erased.
            chessboardHasBeenScanned = false;
            // From here each of the 64 squares gets the same three steps, in file order A to H
            // within ranks 1 to 8: drop the image, raise its force-repaint flag, lower its
            // insert-image flag. A square handled here also needs the matching case in
            // SqDelete_Click.
            A1.Image = null;
            // The force and insert flags are static on MiroMexForm, so they are shared by every
            // instance of the form.
            MiroMexForm.forceA1repaint = true;
            MiroMexForm.insertImageA1 = false;
            B1.Image = null;
            MiroMexForm.forceB1repaint = true;
            MiroMexForm.insertImageB1 = false;
            C1.Image = null;
            MiroMexForm.forceC1repaint = true;
            MiroMexForm.insertImageC1 = false;
            D1.Image = null;
            MiroMexForm.forceD1repaint = true;
            MiroMexForm.insertImageD1 = false;
            E1.Image = null;
            MiroMexForm.forceE1repaint = true;
            MiroMexForm.insertImageE1 = false;
            F1.Image = null;
            MiroMexForm.forceF1repaint = true;
            MiroMexForm.insertImageF1 = false;
            G1.Image = null;
            MiroMexForm.forceG1repaint = true;
            MiroMexForm.insertImageG1 = false;
            H1.Image = null;
            MiroMexForm.forceH1repaint = true;
            MiroMexForm.insertImageH1 = false;
            // Rank 2 starts here. This order matches the square numbers in SqDelete_Click, so A2
            // is square 9 and H2 is square 16.
            A2.Image = null;
            MiroMexForm.forceA2repaint = true;
            MiroMexForm.insertImageA2 = false;
            B2.Image = null;
            MiroMexForm.forceB2repaint = true;
            MiroMexForm.insertImageB2 = false;
            C2.Image = null;
            MiroMexForm.forceC2repaint = true;
            MiroMexForm.insertImageC2 = false;
            D2.Image = null;
            MiroMexForm.forceD2repaint = true;
            MiroMexForm.insertImageD2 = false;
            E2.Image = null;
            MiroMexForm.forceE2repaint = true;
            MiroMexForm.insertImageE2 = false;
            F2.Image = null;
            MiroMexForm.forceF2repaint = true;
            MiroMexForm.insertImageF2 = false;
            G2.Image = null;
            MiroMexForm.forceG2repaint = true;
            MiroMexForm.insertImageG2 = false;
            H2.Image = null;
            MiroMexForm.forceH2repaint = true;
            MiroMexForm.insertImageH2 = false;
            A3.Image = null;
            MiroMexForm.forceA3repaint = true;
            MiroMexForm.insertImageA3 = false;
            B3.Image = null;
            MiroMexForm.forceB3repaint = true;
            MiroMexForm.insertImageB3 = false;
            C3.Image = null;
            MiroMexForm.forceC3repaint = true;
            MiroMexForm.insertImageC3 = false;
            D3.Image = null;
            MiroMexForm.forceD3repaint = true;
            MiroMexForm.insertImageD3 = false;
            E3.Image = null;
            MiroMexForm.forceE3repaint = true;
            MiroMexForm.insertImageE3 = false;
            F3.Image = null;
            MiroMexForm.forceF3repaint = true;
            MiroMexForm.insertImageF3 = false;
            G3.Image = null;
            MiroMexForm.forceG3repaint = true;
            MiroMexForm.insertImageG3 = false;
            H3.Image = null;
            MiroMexForm.forceH3repaint = true;
            MiroMexForm.insertImageH3 = false;
            A4.Image = null;
            MiroMexForm.forceA4repaint = true;
            MiroMexForm.insertImageA4 = false;
            B4.Image = null;
            MiroMexForm.forceB4repaint = true;
            MiroMexForm.insertImageB4 = false;
            C4.Image = null;
            MiroMexForm.forceC4repaint = true;
            MiroMexForm.insertImageC4 = false;
            D4.Image = null;
            MiroMexForm.forceD4repaint = true;
            MiroMexForm.insertImageD4 = false;
            E4.Image = null;
            MiroMexForm.forceE4repaint = true;
            MiroMexForm.insertImageE4 = false;
            F4.Image = null;
            MiroMexForm.forceF4repaint = true;
            MiroMexForm.insertImageF4 = false;
            G4.Image = null;
            MiroMexForm.forceG4repaint = true;
            MiroMexForm.insertImageG4 = false;
            H4.Image = null;
            MiroMexForm.forceH4repaint = true;
            MiroMexForm.insertImageH4 = false;
            A5.Image = null;
            MiroMexForm.forceA5repaint = true;
            MiroMexForm.insertImageA5 = false;
            B5.Image = null;
            MiroMexForm.forceB5repaint = true;
            MiroMexForm.insertImageB5 = false;
            C5.Image = null;
            MiroMexForm.forceC5repaint = true;
            MiroMexForm.insertImageC5 = false;
            D5.Image = null;
            MiroMexForm.forceD5repaint = true;
            MiroMexForm.insertImageD5 = false;
            E5.Image = null;
            MiroMexForm.forceE5repaint = true;
            MiroMexForm.insertImageE5 = false;
            F5.Image = null;
            MiroMexForm.forceF5repaint = true;
            MiroMexForm.insertImageF5 = false;
            G5.Image = null;
            MiroMexForm.forceG5repaint = true;
            MiroMexForm.insertImageG5 = false;
            H5.Image = null;
            MiroMexForm.forceH5repaint = true;
            MiroMexForm.insertImageH5 = false;
            A6.Image = null;
            MiroMexForm.forceA6repaint = true;
            MiroMexForm.insertImageA6 = false;
            B6.Image = null;
            MiroMexForm.forceB6repaint = true;
            MiroMexForm.insertImageB6 = false;
            C6.Image = null;
            MiroMexForm.forceC6repaint = true;
            MiroMexForm.insertImageC6 = false;
            D6.Image = null;
            MiroMexForm.forceD6repaint = true;
            MiroMexForm.insertImageD6 = false;
            E6.Image = null;
            MiroMexForm.forceE6repaint = true;
            MiroMexForm.insertImageE6 = false;
            F6.Image = null;
            MiroMexForm.forceF6repaint = true;
            MiroMexForm.insertImageF6 = false;
            G6.Image = null;
            MiroMexForm.forceG6repaint = true;
            MiroMexForm.insertImageG6 = false;
            H6.Image = null;
            MiroMexForm.forceH6repaint = true;
            MiroMexForm.insertImageH6 = false;
            A7.Image = null;
            MiroMexForm.forceA7repaint = true;
            MiroMexForm.insertImageA7 = false;
            B7.Image = null;
            MiroMexForm.forceB7repaint = true;
            MiroMexForm.insertImageB7 = false;
            C7.Image = null;
            MiroMexForm.forceC7repaint = true;
            MiroMexForm.insertImageC7 = false;
            D7.Image = null;
            MiroMexForm.forceD7repaint = true;
            MiroMexForm.insertImageD7 = false;
            E7.Image = null;
            MiroMexForm.forceE7repaint = true;
            MiroMexForm.insertImageE7 = false;
            F7.Image = null;
            MiroMexForm.forceF7repaint = true;
            MiroMexForm.insertImageF7 = false;
            G7.Image = null;
            MiroMexForm.forceG7repaint = true;
            MiroMexForm.insertImageG7 = false;
            H7.Image = null;
            MiroMexForm.forceH7repaint = true;
            MiroMexForm.insertImageH7 = false;
            // Rank 8, the last; after H8 every square image is null and every square's insert flag
            // is false.
            A8.Image = null;
            MiroMexForm.forceA8repaint = true;
            MiroMexForm.insertImageA8 = false;
            B8.Image = null;
            MiroMexForm.forceB8repaint = true;
            MiroMexForm.insertImageB8 = false;
            C8.Image = null;
            MiroMexForm.forceC8repaint = true;
            MiroMexForm.insertImageC8 = false;
            D8.Image = null;
            MiroMexForm.forceD8repaint = true;
            MiroMexForm.insertImageD8 = false;
            E8.Image = null;
            MiroMexForm.forceE8repaint = true;
            MiroMexForm.insertImageE8 = false;
            F8.Image = null;
            MiroMexForm.forceF8repaint = true;
            MiroMexForm.insertImageF8 = false;
            G8.Image = null;
            MiroMexForm.forceG8repaint = true;
            MiroMexForm.insertImageG8 = false;
            H8.Image = null;
            MiroMexForm.forceH8repaint = true;
            MiroMexForm.insertImageH8 = false;
            // Refresh repaints the Clear button at once instead of queuing a paint; no Refresh is
            // called on the square controls here.
            ClearCB.Refresh();
        }

        /// <summary>
        /// Deletes the piece on the one square in seletedSquare. After the red-button check, work
        /// happens only while imageUpdateAllowed is true, and that flag is cleared at the end, so
        /// each permission set elsewhere covers a single delete. A second click without a new
        /// permission only invalidates the button.
        /// </summary>
        private void SqDelete_Click(object sender, EventArgs e)
        {
            // As in ClearCB_Click, these resets run before the disabled check.
            ElapsedTime.Text = "    ";
            CheckMark.Visible = false;
            // Red means disabled: the method returns before the Invalidate call at its end.
            if (SqDelete.BackColor == Color.Red)
                return;
            // When the permission flag is false, nothing on the board changes and control falls
            // through to the Invalidate call.
            if (imageUpdateAllowed)
            {
                AlertMsg.Visible = false;
                UserKeyMove.Visible = false;
                BlacksResponse.Visible = false;
                // The status resets run only when the square held a non-zero value. Deleting from
                // an already empty square keeps the current scan, solution and save state,
                // although its image and flags are still reset below.
                if (Gv.valueOfSquares[seletedSquare] != 0)
                {
                    BrasarelSolution.BackColor = Color.DeepSkyBlue;
                    BrasarelSolution.Enabled = true;
                    SolveCP.BackColor = Color.Red;
                    // This test is for exactly zero: a MateInX of 0 gives red, and any other
                    // value, negative ones included, gives yellow.
                    if (Gv.MateInX == 0)
                        ScanCB.BackColor = Color.Red;
                    else
                        ScanCB.BackColor = Color.Yellow;
                    // A scan of the old position no longer matches the board once a piece is gone.
                    chessboardHasBeenScanned = false;
                    // Save is turned red only in this handler; ClearCB_Click leaves the SavePuzzle
                    // color unchanged.
                    SavePuzzle.BackColor = Color.Red;
                }
                // The zero is written before the switch, so the write happens even for a
                // seletedSquare outside 1 to 64, where no case matches and no image or flag
                // changes.
                Gv.valueOfSquares[seletedSquare] = 0;
                // Square numbers run rank by rank from A1: number = (rank − 1) × 8 + file
                // position, with A as 1. For D3 that is (3 − 1) × 8 + 4 = 20, the case that clears
                // D3 below; 64 is H8.
                switch (seletedSquare)
                {
                    // Each case repeats the three steps that ClearCB_Click applies to every
                    // square: null image, force-repaint flag raised, insert-image flag lowered.
                    case 1:
                        A1.Image = null;
                        MiroMexForm.forceA1repaint = true;
                        MiroMexForm.insertImageA1 = false;
                        break;
                    case 2:
                        B1.Image = null;
                        MiroMexForm.forceB1repaint = true;
                        MiroMexForm.insertImageB1 = false;
                        break;
                    case 3:
                        C1.Image = null;
                        MiroMexForm.forceC1repaint = true;
                        MiroMexForm.insertImageC1 = false;
                        break;
                    case 4:
                        D1.Image = null;
                        MiroMexForm.forceD1repaint = true;
                        MiroMexForm.insertImageD1 = false;
                        break;
                    case 5:
                        E1.Image = null;
                        MiroMexForm.forceE1repaint = true;
                        MiroMexForm.insertImageE1 = false;
                        break;
                    case 6:
                        F1.Image = null;
                        MiroMexForm.forceF1repaint = true;
                        MiroMexForm.insertImageF1 = false;
                        break;
                    case 7:
                        G1.Image = null;
                        MiroMexForm.forceG1repaint = true;
                        MiroMexForm.insertImageG1 = false;
                        break;
                    case 8:
                        H1.Image = null;
                        MiroMexForm.forceH1repaint = true;
                        MiroMexForm.insertImageH1 = false;
                        break;
                    case 9:
                        A2.Image = null;
                        MiroMexForm.forceA2repaint = true;
                        MiroMexForm.insertImageA2 = false;
                        break;
                    case 10:
                        B2.Image = null;
                        MiroMexForm.forceB2repaint = true;
                        MiroMexForm.insertImageB2 = false;
                        break;
                    case 11:
                        C2.Image = null;
                        MiroMexForm.forceC2repaint = true;
                        MiroMexForm.insertImageC2 = false;
                        break;
                    case 12:
                        D2.Image = null;
                        MiroMexForm.forceD2repaint = true;
                        MiroMexForm.insertImageD2 = false;
                        break;
                    case 13:
                        E2.Image = null;
                        MiroMexForm.forceE2repaint = true;
                        MiroMexForm.insertImageE2 = false;
                        break;
                    case 14:
                        F2.Image = null;
                        MiroMexForm.forceF2repaint = true;
                        MiroMexForm.insertImageF2 = false;
                        break;
                    case 15:
                        G2.Image = null;
                        MiroMexForm.forceG2repaint = true;
                        MiroMexForm.insertImageG2 = false;
                        break;
                    case 16:
                        H2.Image = null;
                        MiroMexForm.forceH2repaint = true;
                        MiroMexForm.insertImageH2 = false;
                        break;
                    case 17:
                        A3.Image = null;
                        MiroMexForm.forceA3repaint = true;
                        MiroMexForm.insertImageA3 = false;
                        break;
                    case 18:
                        B3.Image = null;
                        MiroMexForm.forceB3repaint = true;
                        MiroMexForm.insertImageB3 = false;
                        break;
                    case 19:
                        C3.Image = null;
                        MiroMexForm.forceC3repaint = true;
                        MiroMexForm.insertImageC3 = false;
                        break;
                    case 20:
                        D3.Image = null;
                        MiroMexForm.forceD3repaint = true;
                        MiroMexForm.insertImageD3 = false;
                        break;
                    case 21:
                        E3.Image = null;
                        MiroMexForm.forceE3repaint = true;
                        MiroMexForm.insertImageE3 = false;
                        break;
                    case 22:
                        F3.Image = null;
                        MiroMexForm.forceF3repaint = true;
                        MiroMexForm.insertImageF3 = false;
                        break;
                    case 23:
                        G3.Image = null;
                        MiroMexForm.forceG3repaint = true;
                        MiroMexForm.insertImageG3 = false;
                        break;
                    case 24:
                        H3.Image = null;
                        MiroMexForm.forceH3repaint = true;
                        MiroMexForm.insertImageH3 = false;
                        break;
                    case 25:
                        A4.Image = null;
                        MiroMexForm.forceA4repaint = true;
                        MiroMexForm.insertImageA4 = false;
                        break;
                    case 26:
                        B4.Image = null;
                        MiroMexForm.forceB4repaint = true;
                        MiroMexForm.insertImageB4 = false;
                        break;
                    case 27:
                        C4.Image = null;
                        MiroMexForm.forceC4repaint = true;
                        MiroMexForm.insertImageC4 = false;
                        break;
                    case 28:
                        D4.Image = null;
                        MiroMexForm.forceD4repaint = true;
                        MiroMexForm.insertImageD4 = false;
                        break;
                    case 29:
                        E4.Image = null;
                        MiroMexForm.forceE4repaint = true;
                        MiroMexForm.insertImageE4 = false;
                        break;
                    case 30:
                        F4.Image = null;
                        MiroMexForm.forceF4repaint = true;
                        MiroMexForm.insertImageF4 = false;
                        break;
                    case 31:
                        G4.Image = null;
                        MiroMexForm.forceG4repaint = true;
                        MiroMexForm.insertImageG4 = false;
                        break;
                    case 32:
                        H4.Image = null;
                        MiroMexForm.forceH4repaint = true;
                        MiroMexForm.insertImageH4 = false;
                        break;
                    case 33:
                        A5.Image = null;
                        MiroMexForm.forceA5repaint = true;
                        MiroMexForm.insertImageA5 = false;
                        break;
                    case 34:
                        B5.Image = null;
                        MiroMexForm.forceB5repaint = true;
                        MiroMexForm.insertImageB5 = false;
                        break;
                    case 35:
                        C5.Image = null;
                        MiroMexForm.forceC5repaint = true;
                        MiroMexForm.insertImageC5 = false;
                        break;
                    case 36:
                        D5.Image = null;
                        MiroMexForm.forceD5repaint = true;
                        MiroMexForm.insertImageD5 = false;
                        break;
                    case 37:
                        E5.Image = null;
                        MiroMexForm.forceE5repaint = true;
                        MiroMexForm.insertImageE5 = false;
                        break;
                    case 38:
                        F5.Image = null;
                        MiroMexForm.forceF5repaint = true;
                        MiroMexForm.insertImageF5 = false;
                        break;
                    case 39:
                        G5.Image = null;
                        MiroMexForm.forceG5repaint = true;
                        MiroMexForm.insertImageG5 = false;
                        break;
                    case 40:
                        H5.Image = null;
                        MiroMexForm.forceH5repaint = true;
                        MiroMexForm.insertImageH5 = false;
                        break;
                    case 41:
                        A6.Image = null;
                        MiroMexForm.forceA6repaint = true;
                        MiroMexForm.insertImageA6 = false;
                        break;
                    case 42:
                        B6.Image = null;
                        MiroMexForm.forceB6repaint = true;
                        MiroMexForm.insertImageB6 = false;
                        break;
                    case 43:
                        C6.Image = null;
                        MiroMexForm.forceC6repaint = true;
                        MiroMexForm.insertImageC6 = false;
                        break;
                    case 44:
                        D6.Image = null;
                        MiroMexForm.forceD6repaint = true;
                        MiroMexForm.insertImageD6 = false;
                        break;
                    case 45:
                        E6.Image = null;
                        MiroMexForm.forceE6repaint = true;
                        MiroMexForm.insertImageE6 = false;
                        break;
                    case 46:
                        F6.Image = null;
                        MiroMexForm.forceF6repaint = true;
                        MiroMexForm.insertImageF6 = false;
                        break;
                    case 47:
                        G6.Image = null;
                        MiroMexForm.forceG6repaint = true;
                        MiroMexForm.insertImageG6 = false;
                        break;
                    case 48:
                        H6.Image = null;
                        MiroMexForm.forceH6repaint = true;
                        MiroMexForm.insertImageH6 = false;
                        break;
                    case 49:
                        A7.Image = null;
                        MiroMexForm.forceA7repaint = true;
                        MiroMexForm.insertImageA7 = false;
                        break;
                    case 50:
                        B7.Image = null;
                        MiroMexForm.forceB7repaint = true;
                        MiroMexForm.insertImageB7 = false;
                        break;
                    case 51:
                        C7.Image = null;
                        MiroMexForm.forceC7repaint = true;
                        MiroMexForm.insertImageC7 = false;
                        break;
                    case 52:
                        D7.Image = null;
                        MiroMexForm.forceD7repaint = true;
                        MiroMexForm.insertImageD7 = false;
                        break;
                    case 53:
                        E7.Image = null;
                        MiroMexForm.forceE7repaint = true;
                        MiroMexForm.insertImageE7 = false;
                        break;
                    case 54:
                        F7.Image = null;
                        MiroMexForm.forceF7repaint = true;
                        MiroMexForm.insertImageF7 = false;
                        break;
                    case 55:
                        G7.Image = null;
                        MiroMexForm.forceG7repaint = true;
                        MiroMexForm.insertImageG7 = false;
                        break;
                    case 56:
                        H7.Image = null;
                        MiroMexForm.forceH7repaint = true;
                        MiroMexForm.insertImageH7 = false;
                        break;
                    case 57:
                        A8.Image = null;
                        MiroMexForm.forceA8repaint = true;
                        MiroMexForm.insertImageA8 = false;
                        break;
                    case 58:
                        B8.Image = null;
                        MiroMexForm.forceB8repaint = true;
                        MiroMexForm.insertImageB8 = false;
                        break;
                    case 59:
                        C8.Image = null;
                        MiroMexForm.forceC8repaint = true;
                        MiroMexForm.insertImageC8 = false;
                        break;
                    case 60:
                        D8.Image = null;
                        MiroMexForm.forceD8repaint = true;
                        MiroMexForm.insertImageD8 = false;
                        break;
                    case 61:
                        E8.Image = null;
                        MiroMexForm.forceE8repaint = true;
                        MiroMexForm.insertImageE8 = false;
                        break;
                    case 62:
                        F8.Image = null;
                        MiroMexForm.forceF8repaint = true;
                        MiroMexForm.insertImageF8 = false;
                        break;
                    case 63:
                        G8.Image = null;
                        MiroMexForm.forceG8repaint = true;
                        MiroMexForm.insertImageG8 = false;
                        break;
                    case 64:
                        H8.Image = null;
                        MiroMexForm.forceH8repaint = true;
                        MiroMexForm.insertImageH8 = false;
                        break;
                }
                // Raised after every delete that passes the permission check, even when the square
                // was already empty.
                imageHasChanged = true;
                // Uses up the permission, so another delete needs imageUpdateAllowed to be set
                // true again by other code.
                imageUpdateAllowed = false;
            }
            // Invalidate queues a repaint of the Delete button instead of painting at once. It
            // runs whether or not a square was deleted, but not after the red-button return.
            SqDelete.Invalidate();
        }
    }
}
