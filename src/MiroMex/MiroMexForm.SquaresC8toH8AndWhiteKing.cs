/*
 * Handles clicks and repaints for the top-row board squares C8 to H8 (indices 59 to 64) and for
 * the White King palette piece of the puzzle editor. A square click does one of three things: it
 * records the source of a white key move, records its destination, or toggles the square as the
 * target for placing a piece. It then invalidates the square so that the square's Paint handler
 * finishes the state change. A forced square paint can highlight the square in SpringGreen and set
 * imageUpdateAllowed. The White King's Paint handler consumes that flag: it writes the king into
 * Gv.valueOfSquares, copies its image onto the selected square, and sets that square's force flag
 * and imageHasChanged, so the square's next paint restores its plain colour. State is shared
 * through form fields (seletedSquare, imageUpdateAllowed, imageHasChanged, the per-square force
 * and insert flags) and through the Gv key-move flags.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;

using System.Windows.Forms;

namespace MiroMex;

public partial class MiroMexForm : Form
{
    /// <summary>
    /// Handles a click on C8, whose index 59 comes from (rank 8 - 1) * 8 + file 3. The three blocks
    /// run in order: a source pick, then a destination pick that returns early, then the placement
    /// toggle. The source pick clears whiteKeyMoveDestinationSquare, so one click never does both
    /// key-move steps. After a source pick the toggle still runs, so the following paint can arm
    /// destination mode.
    /// </summary>
    private void C8_Click(object sender, EventArgs e) {
        // A source is taken only from a square showing its plain light colour. A square already
        // coloured SpringGreen, red or blue fails this test and falls through to the later blocks.
        if (Gv.whiteKeyMoveSelectedSquare && C8.BackColor == Color.PapayaWhip) {
            UserKeyMoveChessPiece.Visible = false;
            Gv.selectedSquareKeyMove = 59;
            // Validation works from Gv.selectedSquareKeyMove and reports through
            // Gv.validKeyMoveSelectedSquare, so the index has to be stored before this call.
            MyFunctions.ValidateKeyMoveSquareLocation();

            Gv.whiteKeyMoveDestinationSquare = false;
            Gv.whiteKeyMoveSelectedSquare = false;
            // C8_Paint picks up KeyMoveIsInProgress on its next forced paint and turns it into
            // whiteKeyMoveDestinationSquare, so the next square click is read as the destination.
            Gv.KeyMoveIsInProgress = true;

            // accel source of a KeyMove
            if (Gv.validKeyMoveSelectedSquare) {
                // Red marks the chosen source. The destination test below also accepts red, so the
                // same square can be clicked again as the destination.
                C8.BackColor = Color.Red;
                SqUserKeyMovedToo.Visible = true;
            }
            else {
                SqUserKeyMovedToo.Visible = false;
                // An invalid source abandons the key move by restoring the puzzle. The handler is
                // called directly, hence the null sender and arguments.
                RestorePuzzle_Click(null, null);
            }
        }

        // Reached on a later click, once a square paint has set whiteKeyMoveDestinationSquare.
        if (Gv.whiteKeyMoveDestinationSquare) {
            if (C8.BackColor == Color.PapayaWhip || C8.BackColor == Color.Red) {  // accel source et dest
                SqUserKeyMovedToo.Visible = false;
                Gv.destinationSquareKeyMove = 59;
                // The destination is also kept per ply in Gv.newLocValue, at index Gv.currentPly,
                // before validation runs.
                Gv.newLocValue[Gv.currentPly] = Gv.destinationSquareKeyMove;
                MyFunctions.ValidateKeyDestinationSquareLocation();

                // Both key-move flags are cleared whatever the outcome, so any further click falls
                // through to the placement toggle.
                Gv.whiteKeyMoveDestinationSquare = false;
                Gv.whiteKeyMoveSelectedSquare = false;
                if (Gv.validKeyMoveDestinationSquare) {
                    ValidateKeyMove_Click(null, null);
                    // DodgerBlue marks the accepted destination, set after ValidateKeyMove_Click
                    // has run.
                    C8.BackColor = Color.DodgerBlue;
                }
                else {
                    RestorePuzzle_Click(null, null);
                }
                // Returning here stops the placement toggle below from changing seletedSquare or
                // the insert flag on a destination click.
                return;
            }
        }

        // The toggle runs when no placement is open (imageUpdateAllowed false), when C8 already
        // has a forced repaint pending, or when C8 is already the selected square. While another
        // square is highlighted with imageUpdateAllowed true, a click on C8 only repaints, and the
        // paint does nothing because forceC8repaint stays false.
        if (imageUpdateAllowed == false || forceC8repaint || seletedSquare == 59) {
            seletedSquare = 59;
            forceC8repaint = true;
            // insertImageC8 flips on each toggle. Example: on an unselected C8 the first click
            // sets it true and the paint shows SpringGreen; a second click sets it false and the
            // paint restores PapayaWhip.
            if (insertImageC8) {
                insertImageC8 = false;
            }
            else {
                insertImageC8 = true;
                // Turning the insert flag on clears imageHasChanged, so the paint does not take
                // the just-placed branch and reset the colour straight away.
                imageHasChanged = false;
            }
        }
        // Invalidate defers the colour and flag changes to C8_Paint.
        C8.Invalidate();
    }

    /// <summary>
    /// Does nothing unless forceC8repaint is set, and every branch clears that flag, so one forced
    /// request is handled by one paint. The branches are tried in order: a piece just placed, a
    /// deselect, an armed key move, and finally the highlight that opens placement.
    /// </summary>
    private void C8_Paint(object sender, PaintEventArgs e) {
        if (forceC8repaint) {

            // Taken after a palette paint has put its image on C8 and set imageHasChanged. The
            // square goes back to its plain colour and placement closes.
            if (imageHasChanged && C8.Image != null) {
                C8.BackColor = Color.PapayaWhip;
                imageHasChanged = false;
                insertImageC8 = false;
                imageUpdateAllowed = false;
                forceC8repaint = false;
            }

            else if (insertImageC8 == false) {
                // Deselect after a second click: the plain colour returns and no placement is
                // allowed.
                C8.BackColor = Color.PapayaWhip;
                imageUpdateAllowed = false;
                forceC8repaint = false;
            }
            else if (Gv.KeyMoveIsInProgress) {
                // Armed key move: the next square click is read as a destination. The back colour
                // is left as the click set it, so a red source stays red.
                Gv.whiteKeyMoveDestinationSquare = true;
                Gv.validKeyMoveDestinationSquare = true;
                imageUpdateAllowed = false;
                forceC8repaint = false;
                Gv.KeyMoveIsInProgress = false;
            }
            else {
                // A SpringGreen highlight with imageUpdateAllowed true lets the next palette
                // paint, such as WhiteKing_Paint, drop its piece on seletedSquare, here 59.
                C8.BackColor = Color.SpringGreen;
                imageUpdateAllowed = true;
                insertImageC8 = true;
                forceC8repaint = false;
            }
        }
    }

    /////////////////////////     D8 ////////////////////////////////
    private void D8_Click(object sender, EventArgs e) {
        // Same flow as C8_Click for D8, index 60 = (8 - 1) * 8 + 4. D8 is a dark square, so a
        // source must show Chocolate rather than PapayaWhip.
        if (Gv.whiteKeyMoveSelectedSquare && D8.BackColor == Color.Chocolate) {
            UserKeyMoveChessPiece.Visible = false;
            Gv.selectedSquareKeyMove = 60;
            MyFunctions.ValidateKeyMoveSquareLocation();

            Gv.whiteKeyMoveDestinationSquare = false;
            Gv.whiteKeyMoveSelectedSquare = false;
            // D8_Paint consumes this flag on its next forced paint and arms the destination step.
            Gv.KeyMoveIsInProgress = true;

            // accel source of a KeyMove
            if (Gv.validKeyMoveSelectedSquare) {
                D8.BackColor = Color.Red;
                SqUserKeyMovedToo.Visible = true;
            }
            else {
                SqUserKeyMovedToo.Visible = false;
                RestorePuzzle_Click(null, null);
            }
        }

        if (Gv.whiteKeyMoveDestinationSquare) {
            // A plain Chocolate D8 or a D8 with the red source mark qualifies as a destination; a
            // SpringGreen D8 does not.
            if (D8.BackColor == Color.Chocolate || D8.BackColor == Color.Red) {  // accel source et dest
                SqUserKeyMovedToo.Visible = false;
                Gv.destinationSquareKeyMove = 60;
                // The destination index is stored before validation, so the validator can read it
                // from Gv.newLocValue for the current ply.
                Gv.newLocValue[Gv.currentPly] = Gv.destinationSquareKeyMove;
                MyFunctions.ValidateKeyDestinationSquareLocation();

                Gv.whiteKeyMoveDestinationSquare = false;
                Gv.whiteKeyMoveSelectedSquare = false;
                if (Gv.validKeyMoveDestinationSquare) {
                    ValidateKeyMove_Click(null, null);
                    D8.BackColor = Color.DodgerBlue;
                }
                else {
                    RestorePuzzle_Click(null, null);
                }
                return;
            }
        }

        // Selecting D8 writes 60 into seletedSquare, the value WhiteKing_Paint later switches on
        // to choose the target control.
        if (imageUpdateAllowed == false || forceD8repaint || seletedSquare == 60) {
            seletedSquare = 60;
            forceD8repaint = true;
            if (insertImageD8) {
                insertImageD8 = false;
            }
            else {
                insertImageD8 = true;
                imageHasChanged = false;
            }
        }
        D8.Invalidate();
    }

    

    /// <summary>
    /// Mirrors C8_Paint, with Chocolate as the plain colour. forceD8repaint gates all the work, so
    /// ordinary repaints of D8 change no state.
    /// </summary>
    private void D8_Paint(object sender, PaintEventArgs e) {
        if (forceD8repaint) {

            // The just-placed branch wins over the others whenever D8 has an image and
            // imageHasChanged is set, even if a key move is in progress.
            if (imageHasChanged && D8.Image != null) {
                D8.BackColor = Color.Chocolate;
                imageHasChanged = false;
                insertImageD8 = false;
                imageUpdateAllowed = false;
                forceD8repaint = false;
            }

            else if (insertImageD8 == false) {
                D8.BackColor = Color.Chocolate;
                imageUpdateAllowed = false;
                forceD8repaint = false;
            }
            else if (Gv.KeyMoveIsInProgress) {
                // Sets the destination as valid ahead of time; the destination click re-validates
                // it through ValidateKeyDestinationSquareLocation.
                Gv.whiteKeyMoveDestinationSquare = true;
                Gv.validKeyMoveDestinationSquare = true;
                imageUpdateAllowed = false;
                forceD8repaint = false;
                Gv.KeyMoveIsInProgress = false;
            }
            else {
                // Opening placement here means a palette paint that runs before another square
                // click places its piece on D8.
                D8.BackColor = Color.SpringGreen;
                imageUpdateAllowed = true;
                insertImageD8 = true;
                forceD8repaint = false;
            }
        }
    }


    /////////////////////////     E8 ////////////////////////////////
    private void E8_Click(object sender, EventArgs e) {
        // E8 is index 61 and a light square, so the plain-colour test uses PapayaWhip.
        if (Gv.whiteKeyMoveSelectedSquare && E8.BackColor == Color.PapayaWhip) {
            UserKeyMoveChessPiece.Visible = false;
            Gv.selectedSquareKeyMove = 61;
            MyFunctions.ValidateKeyMoveSquareLocation();

            Gv.whiteKeyMoveDestinationSquare = false;
            Gv.whiteKeyMoveSelectedSquare = false;
            // Set even when validation fails; the E8_Paint branch that sees it clears it again.
            Gv.KeyMoveIsInProgress = true;

            // accel source of a KeyMove
            if (Gv.validKeyMoveSelectedSquare) {
                E8.BackColor = Color.Red;
                SqUserKeyMovedToo.Visible = true;
            }
            else {
                SqUserKeyMovedToo.Visible = false;
                RestorePuzzle_Click(null, null);
            }
        }

        if (Gv.whiteKeyMoveDestinationSquare) {
            // Destination accepted on a plain or red E8; the blue of a previous destination or the
            // SpringGreen highlight blocks it.
            if (E8.BackColor == Color.PapayaWhip || E8.BackColor == Color.Red) {  // accel source et dest
                SqUserKeyMovedToo.Visible = false;
                Gv.destinationSquareKeyMove = 61;
                // Index 61 goes both into Gv.destinationSquareKeyMove and into the current ply's
                // slot of Gv.newLocValue.
                Gv.newLocValue[Gv.currentPly] = Gv.destinationSquareKeyMove;
                MyFunctions.ValidateKeyDestinationSquareLocation();

                Gv.whiteKeyMoveDestinationSquare = false;
                Gv.whiteKeyMoveSelectedSquare = false;
                if (Gv.validKeyMoveDestinationSquare) {
                    ValidateKeyMove_Click(null, null);
                    E8.BackColor = Color.DodgerBlue;
                }
                else {
                    // A rejected destination restores the puzzle, undoing the red source mark
                    // along with the rest of the board state it resets.
                    RestorePuzzle_Click(null, null);
                }
                return;
            }
        }

        // With no placement open, a first click on E8 selects it even if another square was
        // selected before; seletedSquare simply moves to 61.
        if (imageUpdateAllowed == false || forceE8repaint || seletedSquare == 61) {
            seletedSquare = 61;
            forceE8repaint = true;
            if (insertImageE8) {
                insertImageE8 = false;
            }
            else {
                insertImageE8 = true;
                imageHasChanged = false;
            }
        }
        E8.Invalidate();
    }

    

    /// <summary>
    /// Same four-way decision as the other square paints, with PapayaWhip restored for E8.
    /// </summary>
    private void E8_Paint(object sender, PaintEventArgs e) {
        if (forceE8repaint) {

            if (imageHasChanged && E8.Image != null) {
                E8.BackColor = Color.PapayaWhip;
                imageHasChanged = false;
                insertImageE8 = false;
                imageUpdateAllowed = false;
                forceE8repaint = false;
            }

            else if (insertImageE8 == false) {
                E8.BackColor = Color.PapayaWhip;
                imageUpdateAllowed = false;
                forceE8repaint = false;
            }
            else if (Gv.KeyMoveIsInProgress) {
                // Arms the destination step without touching the back colour or insertImageE8.
                Gv.whiteKeyMoveDestinationSquare = true;
                Gv.validKeyMoveDestinationSquare = true;
                imageUpdateAllowed = false;
                forceE8repaint = false;
                Gv.KeyMoveIsInProgress = false;
            }
            else {
                // Highlighting E8 keeps insertImageE8 true, so a second click on E8 toggles it off
                // and the next paint restores PapayaWhip.
                E8.BackColor = Color.SpringGreen;
                imageUpdateAllowed = true;
                insertImageE8 = true;
                forceE8repaint = false;
            }
        }
    }


    /////////////////////////     F8 ////////////////////////////////
    private void F8_Click(object sender, EventArgs e) {
        // F8 is index 62 and dark, so a key-move source has to show Chocolate.
        if (Gv.whiteKeyMoveSelectedSquare && F8.BackColor == Color.Chocolate) {
            UserKeyMoveChessPiece.Visible = false;
            Gv.selectedSquareKeyMove = 62;
            MyFunctions.ValidateKeyMoveSquareLocation();

            Gv.whiteKeyMoveDestinationSquare = false;
            Gv.whiteKeyMoveSelectedSquare = false;
            // The paint that follows this click, if forced, turns this flag into destination mode.
            Gv.KeyMoveIsInProgress = true;

            // accel source of a KeyMove
            if (Gv.validKeyMoveSelectedSquare) {
                F8.BackColor = Color.Red;
                SqUserKeyMovedToo.Visible = true;
            }
            else {
                SqUserKeyMovedToo.Visible = false;
                RestorePuzzle_Click(null, null);
            }
        }

        if (Gv.whiteKeyMoveDestinationSquare) {
            if (F8.BackColor == Color.Chocolate || F8.BackColor == Color.Red) {  // accel source et dest
                SqUserKeyMovedToo.Visible = false;
                // 62 is recorded as the destination for the current ply before the validator is
                // called.
                Gv.destinationSquareKeyMove = 62;
                Gv.newLocValue[Gv.currentPly] = Gv.destinationSquareKeyMove;
                MyFunctions.ValidateKeyDestinationSquareLocation();

                Gv.whiteKeyMoveDestinationSquare = false;
                Gv.whiteKeyMoveSelectedSquare = false;
                if (Gv.validKeyMoveDestinationSquare) {
                    ValidateKeyMove_Click(null, null);
                    F8.BackColor = Color.DodgerBlue;
                }
                else {
                    // An invalid destination discards the key move through the same restore path
                    // as an invalid source.
                    RestorePuzzle_Click(null, null);
                }
                return;
            }
        }

        // seletedSquare == 62 lets a repeat click on F8 toggle it off even while
        // imageUpdateAllowed is true from F8's own highlight.
        if (imageUpdateAllowed == false || forceF8repaint || seletedSquare == 62) {
            seletedSquare = 62;
            forceF8repaint = true;
            if (insertImageF8) {
                insertImageF8 = false;
            }
            else {
                insertImageF8 = true;
                imageHasChanged = false;
            }
        }
        F8.Invalidate();
    }

    

    /// <summary>
    /// Forced paints of F8 settle its colour and flags; without forceF8repaint the handler leaves
    /// everything as is.
    /// </summary>
    private void F8_Paint(object sender, PaintEventArgs e) {
       
        if (forceF8repaint) {
            // A piece image on F8 plus imageHasChanged means the placement just finished, so the
            // square returns to Chocolate.
            if (imageHasChanged && F8.Image != null) {
                F8.BackColor = Color.Chocolate;
                imageHasChanged = false;
                insertImageF8 = false;
                imageUpdateAllowed = false;
                forceF8repaint = false;
            }

            else if (insertImageF8 == false) {
                F8.BackColor = Color.Chocolate;
                imageUpdateAllowed = false;
                forceF8repaint = false;
            }
            else if (Gv.KeyMoveIsInProgress) {
                // A key move armed from F8 blocks the SpringGreen highlight for this paint.
                Gv.whiteKeyMoveDestinationSquare = true;
                Gv.validKeyMoveDestinationSquare = true;
                imageUpdateAllowed = false;
                forceF8repaint = false;
                Gv.KeyMoveIsInProgress = false;
            }
            else {
                // Once placement is open, a palette paint that runs before any other square click
                // targets F8.
                F8.BackColor = Color.SpringGreen;
                imageUpdateAllowed = true;
                insertImageF8 = true;
                forceF8repaint = false;
            }
        }
    }

    /////////////////////////     G8 ////////////////////////////////
    private void G8_Click(object sender, EventArgs e)
    {
        // G8 is index 63 = (8 - 1) * 8 + 7 and light, so PapayaWhip is the plain colour checked
        // for a source.
        if (Gv.whiteKeyMoveSelectedSquare && G8.BackColor == Color.PapayaWhip)
        {
            UserKeyMoveChessPiece.Visible = false;
            Gv.selectedSquareKeyMove = 63;
            MyFunctions.ValidateKeyMoveSquareLocation();

            Gv.whiteKeyMoveDestinationSquare = false;
            Gv.whiteKeyMoveSelectedSquare = false;
            // The paint triggered at the end of this handler consumes the flag if forceG8repaint
            // gets set by the toggle block.
            Gv.KeyMoveIsInProgress = true;

            // accel source of a KeyMove
            if (Gv.validKeyMoveSelectedSquare)
            {
                G8.BackColor = Color.Red;
                SqUserKeyMovedToo.Visible = true;
            }
            else
            {
                SqUserKeyMovedToo.Visible = false;
                RestorePuzzle_Click(null, null);
            }
        }

        if (Gv.whiteKeyMoveDestinationSquare)
        {
            // Plain PapayaWhip or the red source mark lets G8 take the destination.
            if (G8.BackColor == Color.PapayaWhip || G8.BackColor == Color.Red)
            {  // accel source et dest
                SqUserKeyMovedToo.Visible = false;
                Gv.destinationSquareKeyMove = 63;
                Gv.newLocValue[Gv.currentPly] = Gv.destinationSquareKeyMove;
                // The destination validator reports through Gv.validKeyMoveDestinationSquare,
                // which is read just below.
                MyFunctions.ValidateKeyDestinationSquareLocation();

                Gv.whiteKeyMoveDestinationSquare = false;
                Gv.whiteKeyMoveSelectedSquare = false;
                if (Gv.validKeyMoveDestinationSquare)
                {
                    ValidateKeyMove_Click(null, null);
                    // Blue is set after ValidateKeyMove_Click, so whatever that call does to the
                    // square colours, G8 ends blue.
                    G8.BackColor = Color.DodgerBlue;
                }
                else
                {
                    RestorePuzzle_Click(null, null);
                }
                return;
            }
        }

        // When a key-move source was just picked on G8, this block also runs, forcing the paint
        // that arms destination mode.
        if (imageUpdateAllowed == false || forceG8repaint || seletedSquare == 63)
        {
            seletedSquare = 63;
            forceG8repaint = true;
            if (insertImageG8)
            {
                insertImageG8 = false;
            }
            else
            {
                insertImageG8 = true;
                imageHasChanged = false;
            }
        }
        G8.Invalidate();
    }

    /// <summary>
    /// Handles forced repaints of G8 in the same order as the other squares: placed, deselected,
    /// key move, highlight.
    /// </summary>
    private void G8_Paint(object sender, PaintEventArgs e)
    {
        if (forceG8repaint)
        {

            if (imageHasChanged && G8.Image != null)
            {
                G8.BackColor = Color.PapayaWhip;
                imageHasChanged = false;
                insertImageG8 = false;
                imageUpdateAllowed = false;
                forceG8repaint = false;
            }

            else if (insertImageG8 == false)
            {
                // The plain colour comes back and placement closes when insertImageG8 has been
                // toggled off.
                G8.BackColor = Color.PapayaWhip;
                imageUpdateAllowed = false;
                forceG8repaint = false;
            }
            else if (Gv.KeyMoveIsInProgress)
            {
                Gv.whiteKeyMoveDestinationSquare = true;
                Gv.validKeyMoveDestinationSquare = true;
                imageUpdateAllowed = false;
                forceG8repaint = false;
                Gv.KeyMoveIsInProgress = false;
            }
            else
            {
                // imageUpdateAllowed stays true until a palette paint consumes it or another
                // forced square paint clears it.
                G8.BackColor = Color.SpringGreen;
                imageUpdateAllowed = true;
                insertImageG8 = true;
                forceG8repaint = false;
            }
        }
    }

    /////////////////////////     H8 ////////////////////////////////
    private void H8_Click(object sender, EventArgs e)
    {
        // H8 is index 64, the last board square, and dark, so the source test checks Chocolate.
        if (Gv.whiteKeyMoveSelectedSquare && H8.BackColor == Color.Chocolate)
        {
            UserKeyMoveChessPiece.Visible = false;
            // 64 is the highest index the placement switch maps to a control.
            Gv.selectedSquareKeyMove = 64;
            MyFunctions.ValidateKeyMoveSquareLocation();

            Gv.whiteKeyMoveDestinationSquare = false;
            Gv.whiteKeyMoveSelectedSquare = false;
            Gv.KeyMoveIsInProgress = true;

            // accel source of a KeyMove
            if (Gv.validKeyMoveSelectedSquare)
            {
                H8.BackColor = Color.Red;
                SqUserKeyMovedToo.Visible = true;
            }
            else
            {
                SqUserKeyMovedToo.Visible = false;
                RestorePuzzle_Click(null, null);
            }
        }

        if (Gv.whiteKeyMoveDestinationSquare)
        {
            // Chocolate or red qualifies H8 as the destination square.
            if (H8.BackColor == Color.Chocolate || H8.BackColor == Color.Red)
            {  // accel source et dest
                SqUserKeyMovedToo.Visible = false;
                Gv.destinationSquareKeyMove = 64;
                Gv.newLocValue[Gv.currentPly] = Gv.destinationSquareKeyMove;
                // Validation runs after the destination is stored for the current ply in
                // Gv.newLocValue.
                MyFunctions.ValidateKeyDestinationSquareLocation();

                Gv.whiteKeyMoveDestinationSquare = false;
                Gv.whiteKeyMoveSelectedSquare = false;
                if (Gv.validKeyMoveDestinationSquare)
                {
                    ValidateKeyMove_Click(null, null);
                    H8.BackColor = Color.DodgerBlue;
                }
                else
                {
                    RestorePuzzle_Click(null, null);
                }
                return;
            }
        }

        // Same toggle rule as the other squares, with 64 written to seletedSquare.
        if (imageUpdateAllowed == false || forceH8repaint || seletedSquare == 64)
        {
            seletedSquare = 64;
            forceH8repaint = true;
            if (insertImageH8)
            {
                insertImageH8 = false;
            }
            else
            {
                insertImageH8 = true;
                imageHasChanged = false;
            }
        }
        H8.Invalidate();
    }

    private void H8_Paint(object sender, PaintEventArgs e)
    {
        // Only a forced paint changes H8's colour or the shared placement flags.
        if (forceH8repaint)
        {

            if (imageHasChanged && H8.Image != null)
            {
                // Placement on H8 is finished: Chocolate returns and both imageHasChanged and
                // imageUpdateAllowed are cleared.
                H8.BackColor = Color.Chocolate;
                imageHasChanged = false;
                insertImageH8 = false;
                imageUpdateAllowed = false;
                forceH8repaint = false;
            }

            else if (insertImageH8 == false)
            {
                H8.BackColor = Color.Chocolate;
                imageUpdateAllowed = false;
                forceH8repaint = false;
            }
            else if (Gv.KeyMoveIsInProgress)
            {
                // Arms the destination step and clears KeyMoveIsInProgress so the next paint takes
                // another branch.
                Gv.whiteKeyMoveDestinationSquare = true;
                Gv.validKeyMoveDestinationSquare = true;
                imageUpdateAllowed = false;
                forceH8repaint = false;
                Gv.KeyMoveIsInProgress = false;
            }
            else
            {
                // Opens placement for H8 and keeps its insert flag on for the next toggle.
                H8.BackColor = Color.SpringGreen;
                imageUpdateAllowed = true;
                insertImageH8 = true;
                forceH8repaint = false;
            }
        }
    }

    //==========================================================================
    // Logic to Create Chess Puzzle section
   
    //==========================================================================
    ///////////////////////////// WHITE KING //////////////////////////////////
    private void WhiteKing_Click(object sender, EventArgs e) {
        // A palette click only repaints the king. Placing happens in WhiteKing_Paint, and only if
        // a highlighted square has set imageUpdateAllowed.
        WhiteKing.Invalidate();
    }

    /// <summary>
    /// Places a white king on seletedSquare when a square paint has opened placement. It writes the
    /// board value, resets the scan and solve controls, copies the king image to the matching
    /// square, and sets that square's force flag and imageHasChanged so the square's next paint
    /// restores its colour.
    /// </summary>
    private void WhiteKing_Paint(object sender, PaintEventArgs e) {
        if (imageUpdateAllowed) {
            // Cleared at once: the dialogs below repaint the palette while the form is disabled
            // (Mono), and such a repaint must not place a piece again.
            imageUpdateAllowed = false;
            // Written before the switch, so for index 5 the dialog's answer overwrites this value.
            Gv.valueOfSquares[seletedSquare] = 1;  // White King
            // Any placed piece enables BrasarelSolution, turns the solve button red and hides an
            // earlier alert.
            BrasarelSolution.BackColor = Color.DeepSkyBlue;
            BrasarelSolution.Enabled = true;
            SolveCP.BackColor = Color.Red;
            AlertMsg.Visible = false;
            // With no mate depth set (MateInX 0) only the scan button is flagged. Otherwise the
            // scan button turns yellow and saving is flagged red.
            if (Gv.MateInX == 0) {
                ScanCB.BackColor = Color.Red;
            }
            else {
                ScanCB.BackColor = Color.Yellow;
                SavePuzzle.BackColor = Color.Red;
            }

            // The board has changed, so an earlier scan no longer applies.
            chessboardHasBeenScanned = false;

            // Maps the index to its square control. Index n is file ((n - 1) % 8) + 1 on rank ((n
            // - 1) / 8) + 1; for example, 29 gives file 5, rank 4, which is E4. Every numbered
            // case copies the palette image and sets that square's force flag.
            switch (seletedSquare) {
                case 1:
                    A1.Image = WhiteKing.Image;
                    forceA1repaint = true;
                    break;
                case 2:
                    B1.Image = WhiteKing.Image;
                    forceB1repaint = true;
                    break;
                case 3:
                    C1.Image = WhiteKing.Image;
                    forceC1repaint = true;
                    break;
                case 4:
                    D1.Image = WhiteKing.Image;
                    forceD1repaint = true;
                    break;
                case 5:
                    // Index 5 is E1. Before the king is placed there, the user is asked whether it
                    // stands in its original position.
                    MessageBeep(MB_ICONWARNING);

                    // The manual start position puts the dialog at an offset from Gv.MBLocX and
                    // Gv.MBLocY.
                    MsgBoxYN MsgBoxYN = new MsgBoxYN
                    {
                        StartPosition = FormStartPosition.Manual,
                        Location = new Point(Gv.MBLocX - 6, Gv.MBLocY + 94)
                    };
                    MsgBoxYN.YesNoText.Text = "Accept White King in its Original Position?";
                    // Reset before the dialog is shown, so if the dialog never sets it the answer
                    // counts as No.
                    Gv.YesNoResult = false;
                    MsgBoxYN.ShowDialog();
                    // ShowDialog blocks until the box closes, and a form shown modally is not
                    // disposed on close, so it is disposed here.
                    MsgBoxYN.Dispose();

                    if (Gv.YesNoResult) {
                        // A Yes stores nbrSquares instead of the plain code 1 and ends any pending
                        // key-move source pick.
                        Gv.valueOfSquares[seletedSquare] = nbrSquares; // White King in its original position
                        Gv.whiteKeyMoveSelectedSquare = false; // cancel this flag if it was set
                    }
                    else {
                        Gv.valueOfSquares[seletedSquare] = 1;  // White King
                    }
                    // The image goes onto E1 whatever the answer.
                    E1.Image = WhiteKing.Image;
                    forceE1repaint = true;
                    break;
                case 6:
                    F1.Image = WhiteKing.Image;
                    forceF1repaint = true;
                    break;
                case 7:
                    G1.Image = WhiteKing.Image;
                    forceG1repaint = true;
                    break;
                case 8:
                    H1.Image = WhiteKing.Image;
                    forceH1repaint = true;
                    break;
                case 9:
                    A2.Image = WhiteKing.Image;
                    forceA2repaint = true;
                    break;
                case 10:
                    B2.Image = WhiteKing.Image;
                    forceB2repaint = true;
                    break;
                case 11:
                    C2.Image = WhiteKing.Image;
                    forceC2repaint = true;
                    break;
                case 12:
                    D2.Image = WhiteKing.Image;
                    forceD2repaint = true;
                    break;
                case 13:
                    E2.Image = WhiteKing.Image;
                    forceE2repaint = true;
                    break;
                case 14:
                    F2.Image = WhiteKing.Image;
                    forceF2repaint = true;
                    break;
                case 15:
                    G2.Image = WhiteKing.Image;
                    forceG2repaint = true;
                    break;
                case 16:
                    H2.Image = WhiteKing.Image;
                    forceH2repaint = true;
                    break;
                case 17:
                    A3.Image = WhiteKing.Image;
                    forceA3repaint = true;
                    break;
                case 18:
                    B3.Image = WhiteKing.Image;
                    forceB3repaint = true;
                    break;
                case 19:
                    C3.Image = WhiteKing.Image;
                    forceC3repaint = true;
                    break;
                case 20:
                    D3.Image = WhiteKing.Image;
                    forceD3repaint = true;
                    break;
                case 21:
                    E3.Image = WhiteKing.Image;
                    forceE3repaint = true;
                    break;
                case 22:
                    F3.Image = WhiteKing.Image;
                    forceF3repaint = true;
                    break;
                case 23:
                    G3.Image = WhiteKing.Image;
                    forceG3repaint = true;
                    break;
                case 24:
                    H3.Image = WhiteKing.Image;
                    forceH3repaint = true;
                    break;
                case 25:
                    A4.Image = WhiteKing.Image;
                    forceA4repaint = true;
                    break;
                case 26:
                    B4.Image = WhiteKing.Image;
                    forceB4repaint = true;
                    break;
                case 27:
                    C4.Image = WhiteKing.Image;
                    forceC4repaint = true;
                    break;
                case 28:
                    D4.Image = WhiteKing.Image;
                    forceD4repaint = true;
                    break;
                case 29:
                    E4.Image = WhiteKing.Image;
                    forceE4repaint = true;
                    break;
                case 30:
                    F4.Image = WhiteKing.Image;
                    forceF4repaint = true;
                    break;
                case 31:
                    G4.Image = WhiteKing.Image;
                    forceG4repaint = true;
                    break;
                case 32:
                    H4.Image = WhiteKing.Image;
                    forceH4repaint = true;
                    break;
                case 33:
                    A5.Image = WhiteKing.Image;
                    forceA5repaint = true;
                    break;
                case 34:
                    B5.Image = WhiteKing.Image;
                    forceB5repaint = true;
                    break;
                case 35:
                    C5.Image = WhiteKing.Image;
                    forceC5repaint = true;
                    break;
                case 36:
                    D5.Image = WhiteKing.Image;
                    forceD5repaint = true;
                    break;
                case 37:
                    E5.Image = WhiteKing.Image;
                    forceE5repaint = true;
                    break;
                case 38:
                    F5.Image = WhiteKing.Image;
                    forceF5repaint = true;
                    break;
                case 39:
                    G5.Image = WhiteKing.Image;
                    forceG5repaint = true;
                    break;
                case 40:
                    H5.Image = WhiteKing.Image;
                    forceH5repaint = true;
                    break;
                case 41:
                    A6.Image = WhiteKing.Image;
                    forceA6repaint = true;
                    break;
                case 42:
                    B6.Image = WhiteKing.Image;
                    forceB6repaint = true;
                    break;
                case 43:
                    C6.Image = WhiteKing.Image;
                    forceC6repaint = true;
                    break;
                case 44:
                    D6.Image = WhiteKing.Image;
                    forceD6repaint = true;
                    break;
                case 45:
                    E6.Image = WhiteKing.Image;
                    forceE6repaint = true;
                    break;
                case 46:
                    F6.Image = WhiteKing.Image;
                    forceF6repaint = true;
                    break;
                case 47:
                    G6.Image = WhiteKing.Image;
                    forceG6repaint = true;
                    break;
                case 48:
                    H6.Image = WhiteKing.Image;
                    forceH6repaint = true;
                    break;
                case 49:
                    A7.Image = WhiteKing.Image;
                    forceA7repaint = true;
                    break;
                case 50:
                    B7.Image = WhiteKing.Image;
                    forceB7repaint = true;
                    break;
                case 51:
                    C7.Image = WhiteKing.Image;
                    forceC7repaint = true;
                    break;
                case 52:
                    D7.Image = WhiteKing.Image;
                    forceD7repaint = true;
                    break;
                case 53:
                    E7.Image = WhiteKing.Image;
                    forceE7repaint = true;
                    break;
                case 54:
                    F7.Image = WhiteKing.Image;
                    forceF7repaint = true;
                    break;
                case 55:
                    G7.Image = WhiteKing.Image;
                    forceG7repaint = true;
                    break;
                case 56:
                    H7.Image = WhiteKing.Image;
                    forceH7repaint = true;
                    break;
                case 57:
                    A8.Image = WhiteKing.Image;
                    forceA8repaint = true;
                    break;
                case 58:
                    B8.Image = WhiteKing.Image;
                    forceB8repaint = true;
                    break;
                case 59:
                    C8.Image = WhiteKing.Image;
                    forceC8repaint = true;
                    break;
                case 60:
                    D8.Image = WhiteKing.Image;
                    forceD8repaint = true;
                    break;
                case 61:
                    E8.Image = WhiteKing.Image;
                    forceE8repaint = true;
                    break;
                case 62:
                    F8.Image = WhiteKing.Image;
                    forceF8repaint = true;
                    break;
                case 63:
                    G8.Image = WhiteKing.Image;
                    forceG8repaint = true;
                    break;
                case 64:
                    H8.Image = WhiteKing.Image;
                    forceH8repaint = true;
                    break;
                default:
                    // Index 0 places no image. Values below 0 or above 64 raise
                    // OutOfBoundsException with the value in the message.
                    if (seletedSquare > 64 || seletedSquare < 0)
                    {
                        throw new MyFunctions.OutOfBoundsException($"Create Chess Puzzle : seletedSquare in error = {seletedSquare}");
                    }
                    break;
            }

            // imageHasChanged makes the target square's forced paint restore its plain colour and
            // close placement.
            imageHasChanged = true;
            imageUpdateAllowed = false;
        }
    }

    //==========================================================================
    ///////////////////////////// WHITE QUEEN //////////////////////////////////
    private void WhiteQueen_Click(object sender, EventArgs e) {
        // As with the king, the click only requests a repaint of the queen palette piece.
        WhiteQueen.Invalidate();
    }
}
