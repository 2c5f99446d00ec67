/*
 * Handles clicks and repaints for nine board squares, H4 and A5 through H5, numbered 32 to 40.
 * Each square has one Click/Paint pair, and the pairs differ only in that number and in the
 * square's resting color, Chocolate or PapayaWhip. A click first serves key-move input. With
 * Gv.whiteKeyMoveSelectedSquare set, it records the picked source square. With
 * Gv.whiteKeyMoveDestinationSquare set, it records the target in Gv.newLocValue for the current
 * ply and then calls either ValidateKeyMove_Click or RestorePuzzle_Click. Otherwise the click
 * toggles a per-square insertImage flag, raises that square's force-repaint flag and invalidates
 * it, and the Paint handler turns the square SpringGreen, restores its resting color or arms the
 * target step. seletedSquare, imageUpdateAllowed and imageHasChanged are shared by all nine pairs,
 * so while one square is green, clicks on the others skip their toggle.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Media;
using System.Resources;

namespace MiroMex
{ 
    // Main application form for displaying and manipulating chess puzzles
    public partial class MiroMexForm : Form
    {
        // The warning sound before a message, for any type: a beep, or the terminal bell under Mono,
        // which returns at once and leaves no sound thread behind where there is no sound device.
        private const uint MB_ICONWARNING = 0x00000030;
        private static void MessageBeep(uint type) => Console.Beep();

        // when any square on the chessboard representing hX is clicked, this function is activated
        private void H4_Click(object sender, EventArgs e)
        {
            // Source step: it runs only while Gv.whiteKeyMoveSelectedSquare is set and H4 still
            // shows its resting Chocolate, so a square already turned Red, DodgerBlue or
            // SpringGreen is not taken as the starting square.
            if (Gv.whiteKeyMoveSelectedSquare && H4.BackColor == Color.Chocolate)
            {
                UserKeyMoveChessPiece.Visible = false;
                // Each of the nine Click handlers here uses one fixed number, 32 through 40 in
                // file order, for selectedSquareKeyMove, destinationSquareKeyMove and
                // seletedSquare alike.
                Gv.selectedSquareKeyMove = 32;
                // The outcome is read back from Gv.validKeyMoveSelectedSquare a few lines down
                // rather than returned, so this call has to come before that test.
                MyFunctions.ValidateKeyMoveSquareLocation();
                // Both white key-move flags are cleared after the validation call and before the
                // branch, so neither a good nor a bad pick leaves the board still waiting for a
                // source; it also means the destination block below does not normally run on this
                // same click.
                Gv.whiteKeyMoveDestinationSquare = false;
                Gv.whiteKeyMoveSelectedSquare = false;
                // KeyMoveIsInProgress is the signal H4_Paint looks for: the toggle block below
                // forces a repaint, and the paint then raises the destination flags and clears
                // this one, so the target is taken on the next click.
                Gv.KeyMoveIsInProgress = true;
                if (Gv.validKeyMoveSelectedSquare)
                {
                    // Red marks an accepted source; the destination test further down accepts Red
                    // as well as Chocolate, so the source square itself can be clicked as the
                    // target.
                    H4.BackColor = Color.Red;
                    SqUserKeyMovedToo.Visible = true;
                }
                else
                {
                    SqUserKeyMovedToo.Visible = false;
                    // RestorePuzzle_Click is called with null sender and arguments; this branch
                    // does not return, so the toggle block below still runs after the restore.
                    RestorePuzzle_Click(null, null);
                }
            }
            // Target step, reached on a later click once a Paint handler has set
            // whiteKeyMoveDestinationSquare after a source pick.
            if (Gv.whiteKeyMoveDestinationSquare)
            {
                if (H4.BackColor == Color.Chocolate || H4.BackColor == Color.Red)
                {
                    SqUserKeyMovedToo.Visible = false;
                    Gv.destinationSquareKeyMove = 32;
                    // process the user movement as well
                    Gv.newLocValue[Gv.currentPly] = Gv.destinationSquareKeyMove;
                    MyFunctions.ValidateKeyDestinationSquareLocation();
                    Gv.whiteKeyMoveDestinationSquare = false;
                    Gv.whiteKeyMoveSelectedSquare = false;
                    if (Gv.validKeyMoveDestinationSquare)
                    {
                        // On success the move is handed to ValidateKeyMove_Click before H4 is
                        // painted DodgerBlue; the return skips the toggle block and the Invalidate
                        // call, leaving forceH4repaint untouched.
                        ValidateKeyMove_Click(null, null);
                        H4.BackColor = Color.DodgerBlue;
                        return;
                    }
                    else
                    {
                        // A rejected target restores the puzzle and returns, so the highlight
                        // toggle is not applied to this click either.
                        RestorePuzzle_Click(null, null);
                        return;
                    }
                }
            }
            // Toggle gate: it opens when no square is highlighted (imageUpdateAllowed false), when
            // H4 already has a forced repaint pending, or when H4 was the last square toggled.
            // While another square is green none of these hold, so the click only reaches
            // Invalidate and H4_Paint changes nothing.
            if (!imageUpdateAllowed || forceH4repaint || seletedSquare == 32)
            {
                seletedSquare = 32;
                forceH4repaint = true;
                // Example: with insertImageH4 false and imageUpdateAllowed false, a first click
                // sets it true and H4_Paint turns H4 SpringGreen; a second click passes the gate
                // through seletedSquare == 32, sets it false, and the paint restores Chocolate and
                // clears imageUpdateAllowed.
                if (insertImageH4)
                {
                    insertImageH4 = false;
                }
                else
                {
                    insertImageH4 = true;
                    // imageHasChanged is cleared only on the way on, so the first test in H4_Paint
                    // cannot cancel a fresh highlight; on the way off it keeps whatever value it
                    // had.
                    imageHasChanged = false;
                }
            }
            // Invalidate only queues the repaint; H4_Paint runs after this handler returns, so it
            // sees every flag set above.
            H4.Invalidate();
        }
        private void H4_Paint(object sender, PaintEventArgs e)
        {
            // Paint also fires for ordinary redraws; gating on forceH4repaint limits color and
            // flag changes to repaints this form requested, and each path below clears the flag so
            // one request is served once.
            if (forceH4repaint)
            {
                // With imageHasChanged set and an image on H4, the square drops back to Chocolate
                // and the shared imageUpdateAllowed is reset, reopening the toggle gate for all
                // nine squares.
                if (imageHasChanged && H4.Image != null)
                {
                    H4.BackColor = Color.Chocolate;
                    imageHasChanged = false;
                    insertImageH4 = false;
                    imageUpdateAllowed = false;
                    forceH4repaint = false;
                    return;
                }
                // The click switched the highlight off: restore Chocolate and release the shared
                // gate.
                if (!insertImageH4)
                {
                    H4.BackColor = Color.Chocolate;
                    imageUpdateAllowed = false;
                    forceH4repaint = false;
                    return;
                }
                // The highlight was switched on while a source pick is pending: instead of turning
                // green, the paint arms the target step and clears KeyMoveIsInProgress;
                // imageUpdateAllowed stays false, so the next click on any square passes its
                // toggle gate if it gets that far.
                if (Gv.KeyMoveIsInProgress)
                {
                    Gv.whiteKeyMoveDestinationSquare = true;
                    Gv.validKeyMoveDestinationSquare = true;
                    imageUpdateAllowed = false;
                    forceH4repaint = false;
                    Gv.KeyMoveIsInProgress = false;
                    return;
                }
                // Plain highlight: SpringGreen with imageUpdateAllowed true, which shuts the
                // toggle gate in the other Click handlers while it stays true; a later H4 click
                // still passes through seletedSquare == 32.
                H4.BackColor = Color.SpringGreen;
                imageUpdateAllowed = true;
                insertImageH4 = true;
                forceH4repaint = false;
            }
        }

        // when any square on the chessboard representing aY is clicked, this function is activated
        private void A5_Click(object sender, EventArgs e)
        {
            // A5's resting color is Chocolate, as for H4; the color tested here must match the one
            // A5_Paint restores, or A5 could not be picked as a source after its highlight is
            // removed.
            if (Gv.whiteKeyMoveSelectedSquare && A5.BackColor == Color.Chocolate)
            {
                UserKeyMoveChessPiece.Visible = false;
                Gv.selectedSquareKeyMove = 33;
                MyFunctions.ValidateKeyMoveSquareLocation();
                Gv.whiteKeyMoveDestinationSquare = false;
                Gv.whiteKeyMoveSelectedSquare = false;
                Gv.KeyMoveIsInProgress = true;
                if (Gv.validKeyMoveSelectedSquare)
                {
                    A5.BackColor = Color.Red;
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
                if (A5.BackColor == Color.Chocolate || A5.BackColor == Color.Red)
                {
                    SqUserKeyMovedToo.Visible = false;
                    // A target on A5 is recorded as 33, the number after H4's 32.
                    Gv.destinationSquareKeyMove = 33;
                    Gv.newLocValue[Gv.currentPly] = Gv.destinationSquareKeyMove;
                    MyFunctions.ValidateKeyDestinationSquareLocation();
                    Gv.whiteKeyMoveDestinationSquare = false;
                    Gv.whiteKeyMoveSelectedSquare = false;
                    if (Gv.validKeyMoveDestinationSquare)
                    {
                        ValidateKeyMove_Click(null, null);
                        A5.BackColor = Color.DodgerBlue;
                        return;
                    }
                    else
                    {
                        RestorePuzzle_Click(null, null);
                        return;
                    }
                }
            }
            // Example with H4 green: imageUpdateAllowed is true, forceA5repaint false and
            // seletedSquare 32, so the gate stays shut and the A5_Paint that follows changes
            // nothing.
            if (!imageUpdateAllowed || forceA5repaint || seletedSquare == 33)
            {
                seletedSquare = 33;
                forceA5repaint = true;
                if (insertImageA5)
                {
                    insertImageA5 = false;
                }
                else
                {
                    insertImageA5 = true;
                    imageHasChanged = false;
                }
            }
            A5.Invalidate();
        }
        private void A5_Paint(object sender, PaintEventArgs e)
        {
            if (forceA5repaint)
            {
                // imageHasChanged is shared by all nine squares, so this branch consumes the flag
                // for whichever square is next forced to repaint while holding an image.
                if (imageHasChanged && A5.Image != null)
                {
                    A5.BackColor = Color.Chocolate;
                    imageHasChanged = false;
                    insertImageA5 = false;
                    imageUpdateAllowed = false;
                    forceA5repaint = false;
                    return;
                }
                if (!insertImageA5)
                {
                    A5.BackColor = Color.Chocolate;
                    imageUpdateAllowed = false;
                    forceA5repaint = false;
                    return;
                }
                // Same arming of the target step as in H4_Paint; a source picked on any square is
                // enough, because the flag tested here is not tied to A5.
                if (Gv.KeyMoveIsInProgress)
                {
                    Gv.whiteKeyMoveDestinationSquare = true;
                    Gv.validKeyMoveDestinationSquare = true;
                    imageUpdateAllowed = false;
                    forceA5repaint = false;
                    Gv.KeyMoveIsInProgress = false;
                    return;
                }
                A5.BackColor = Color.SpringGreen;
                imageUpdateAllowed = true;
                insertImageA5 = true;
                forceA5repaint = false;
            }
        }

        // when any square on the chessboard representing bY is clicked, this function is activated
        private void B5_Click(object sender, EventArgs e)
        {
            // B5 rests PapayaWhip, so both color tests in this handler and both restores in
            // B5_Paint use PapayaWhip instead of Chocolate.
            if (Gv.whiteKeyMoveSelectedSquare && B5.BackColor == Color.PapayaWhip)
            {
                UserKeyMoveChessPiece.Visible = false;
                Gv.selectedSquareKeyMove = 34;
                MyFunctions.ValidateKeyMoveSquareLocation();
                Gv.whiteKeyMoveDestinationSquare = false;
                Gv.whiteKeyMoveSelectedSquare = false;
                Gv.KeyMoveIsInProgress = true;
                if (Gv.validKeyMoveSelectedSquare)
                {
                    B5.BackColor = Color.Red;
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
                if (B5.BackColor == Color.PapayaWhip || B5.BackColor == Color.Red)
                {
                    SqUserKeyMovedToo.Visible = false;
                    Gv.destinationSquareKeyMove = 34;
                    Gv.newLocValue[Gv.currentPly] = Gv.destinationSquareKeyMove;
                    MyFunctions.ValidateKeyDestinationSquareLocation();
                    Gv.whiteKeyMoveDestinationSquare = false;
                    Gv.whiteKeyMoveSelectedSquare = false;
                    if (Gv.validKeyMoveDestinationSquare)
                    {
                        // ValidateKeyMove_Click is called with null arguments, like
                        // RestorePuzzle_Click, so it must not depend on its sender or event
                        // arguments.
                        ValidateKeyMove_Click(null, null);
                        B5.BackColor = Color.DodgerBlue;
                        return;
                    }
                    else
                    {
                        RestorePuzzle_Click(null, null);
                        return;
                    }
                }
            }
            // Also reached on a source click once the source branch has run: with
            // imageUpdateAllowed false the gate opens, insertImageB5 flips, and B5_Paint then
            // chooses between arming the target and a green highlight.
            if (!imageUpdateAllowed || forceB5repaint || seletedSquare == 34)
            {
                seletedSquare = 34;
                forceB5repaint = true;
                if (insertImageB5)
                {
                    insertImageB5 = false;
                }
                else
                {
                    insertImageB5 = true;
                    imageHasChanged = false;
                }
            }
            B5.Invalidate();
        }
        private void B5_Paint(object sender, PaintEventArgs e)
        {
            if (forceB5repaint)
            {
                if (imageHasChanged && B5.Image != null)
                {
                    B5.BackColor = Color.PapayaWhip;
                    imageHasChanged = false;
                    insertImageB5 = false;
                    imageUpdateAllowed = false;
                    forceB5repaint = false;
                    return;
                }
                if (!insertImageB5)
                {
                    B5.BackColor = Color.PapayaWhip;
                    imageUpdateAllowed = false;
                    forceB5repaint = false;
                    return;
                }
                if (Gv.KeyMoveIsInProgress)
                {
                    Gv.whiteKeyMoveDestinationSquare = true;
                    Gv.validKeyMoveDestinationSquare = true;
                    imageUpdateAllowed = false;
                    forceB5repaint = false;
                    Gv.KeyMoveIsInProgress = false;
                    return;
                }
                // Setting imageUpdateAllowed true here is what later makes clicks on the other
                // squares skip their toggle block.
                B5.BackColor = Color.SpringGreen;
                imageUpdateAllowed = true;
                insertImageB5 = true;
                forceB5repaint = false;
            }
        }

        // when any square on the chessboard representing cY is clicked, this function is activated
        private void C5_Click(object sender, EventArgs e)
        {
            if (Gv.whiteKeyMoveSelectedSquare && C5.BackColor == Color.Chocolate)
            {
                UserKeyMoveChessPiece.Visible = false;
                Gv.selectedSquareKeyMove = 35;
                MyFunctions.ValidateKeyMoveSquareLocation();
                Gv.whiteKeyMoveDestinationSquare = false;
                Gv.whiteKeyMoveSelectedSquare = false;
                Gv.KeyMoveIsInProgress = true;
                // A valid pick turns C5 Red and shows SqUserKeyMovedToo; an invalid one hides it
                // and restores the puzzle, and neither path returns.
                if (Gv.validKeyMoveSelectedSquare)
                {
                    C5.BackColor = Color.Red;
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
                if (C5.BackColor == Color.Chocolate || C5.BackColor == Color.Red)
                {
                    SqUserKeyMovedToo.Visible = false;
                    Gv.destinationSquareKeyMove = 35;
                    // Stored at newLocValue[currentPly] as 35; the index comes from Gv.currentPly,
                    // which none of these handlers change.
                    Gv.newLocValue[Gv.currentPly] = Gv.destinationSquareKeyMove;
                    MyFunctions.ValidateKeyDestinationSquareLocation();
                    Gv.whiteKeyMoveDestinationSquare = false;
                    Gv.whiteKeyMoveSelectedSquare = false;
                    if (Gv.validKeyMoveDestinationSquare)
                    {
                        ValidateKeyMove_Click(null, null);
                        C5.BackColor = Color.DodgerBlue;
                        return;
                    }
                    else
                    {
                        RestorePuzzle_Click(null, null);
                        return;
                    }
                }
            }
            // If forceC5repaint is still pending, the gate opens even while another square is
            // green and flips insertImageC5 again.
            if (!imageUpdateAllowed || forceC5repaint || seletedSquare == 35)
            {
                seletedSquare = 35;
                forceC5repaint = true;
                if (insertImageC5)
                {
                    insertImageC5 = false;
                }
                else
                {
                    insertImageC5 = true;
                    imageHasChanged = false;
                }
            }
            C5.Invalidate();
        }
        private void C5_Paint(object sender, PaintEventArgs e)
        {
            if (forceC5repaint)
            {
                if (imageHasChanged && C5.Image != null)
                {
                    C5.BackColor = Color.Chocolate;
                    imageHasChanged = false;
                    insertImageC5 = false;
                    imageUpdateAllowed = false;
                    forceC5repaint = false;
                    return;
                }
                // Reached when insertImageC5 is false; imageHasChanged keeps its value on this
                // path.
                if (!insertImageC5)
                {
                    C5.BackColor = Color.Chocolate;
                    imageUpdateAllowed = false;
                    forceC5repaint = false;
                    return;
                }
                if (Gv.KeyMoveIsInProgress)
                {
                    Gv.whiteKeyMoveDestinationSquare = true;
                    Gv.validKeyMoveDestinationSquare = true;
                    imageUpdateAllowed = false;
                    forceC5repaint = false;
                    Gv.KeyMoveIsInProgress = false;
                    return;
                }
                C5.BackColor = Color.SpringGreen;
                imageUpdateAllowed = true;
                insertImageC5 = true;
                forceC5repaint = false;
            }
        }

        // when any square on the chessboard representing dY is clicked, this function is activated
        private void D5_Click(object sender, EventArgs e)
        {
            // D5 rests PapayaWhip, alternating with the Chocolate of C5 and E5.
            if (Gv.whiteKeyMoveSelectedSquare && D5.BackColor == Color.PapayaWhip)
            {
                UserKeyMoveChessPiece.Visible = false;
                Gv.selectedSquareKeyMove = 36;
                MyFunctions.ValidateKeyMoveSquareLocation();
                Gv.whiteKeyMoveDestinationSquare = false;
                Gv.whiteKeyMoveSelectedSquare = false;
                Gv.KeyMoveIsInProgress = true;
                if (Gv.validKeyMoveSelectedSquare)
                {
                    D5.BackColor = Color.Red;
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
                // A D5 target counts only if the square still shows PapayaWhip or the Red of a
                // selected source; DodgerBlue or SpringGreen sends the click on to the toggle gate
                // instead.
                if (D5.BackColor == Color.PapayaWhip || D5.BackColor == Color.Red)
                {
                    SqUserKeyMovedToo.Visible = false;
                    Gv.destinationSquareKeyMove = 36;
                    Gv.newLocValue[Gv.currentPly] = Gv.destinationSquareKeyMove;
                    MyFunctions.ValidateKeyDestinationSquareLocation();
                    Gv.whiteKeyMoveDestinationSquare = false;
                    Gv.whiteKeyMoveSelectedSquare = false;
                    if (Gv.validKeyMoveDestinationSquare)
                    {
                        ValidateKeyMove_Click(null, null);
                        D5.BackColor = Color.DodgerBlue;
                        return;
                    }
                    else
                    {
                        RestorePuzzle_Click(null, null);
                        return;
                    }
                }
            }
            // Example after a source pick: imageUpdateAllowed is false, so the gate opens,
            // seletedSquare becomes 36 and insertImageD5 flips; if it becomes true, D5_Paint arms
            // the target step.
            if (!imageUpdateAllowed || forceD5repaint || seletedSquare == 36)
            {
                seletedSquare = 36;
                forceD5repaint = true;
                if (insertImageD5)
                {
                    insertImageD5 = false;
                }
                else
                {
                    insertImageD5 = true;
                    imageHasChanged = false;
                }
            }
            D5.Invalidate();
        }
        private void D5_Paint(object sender, PaintEventArgs e)
        {
            if (forceD5repaint)
            {
                if (imageHasChanged && D5.Image != null)
                {
                    D5.BackColor = Color.PapayaWhip;
                    imageHasChanged = false;
                    insertImageD5 = false;
                    imageUpdateAllowed = false;
                    forceD5repaint = false;
                    return;
                }
                if (!insertImageD5)
                {
                    D5.BackColor = Color.PapayaWhip;
                    imageUpdateAllowed = false;
                    forceD5repaint = false;
                    return;
                }
                if (Gv.KeyMoveIsInProgress)
                {
                    Gv.whiteKeyMoveDestinationSquare = true;
                    Gv.validKeyMoveDestinationSquare = true;
                    imageUpdateAllowed = false;
                    forceD5repaint = false;
                    Gv.KeyMoveIsInProgress = false;
                    return;
                }
                D5.BackColor = Color.SpringGreen;
                imageUpdateAllowed = true;
                insertImageD5 = true;
                forceD5repaint = false;
            }
        }

        // when any square on the chessboard representing eY is clicked, this function is activated
        private void E5_Click(object sender, EventArgs e)
        {
            if (Gv.whiteKeyMoveSelectedSquare && E5.BackColor == Color.Chocolate)
            {
                UserKeyMoveChessPiece.Visible = false;
                Gv.selectedSquareKeyMove = 37;
                MyFunctions.ValidateKeyMoveSquareLocation();
                Gv.whiteKeyMoveDestinationSquare = false;
                Gv.whiteKeyMoveSelectedSquare = false;
                Gv.KeyMoveIsInProgress = true;
                if (Gv.validKeyMoveSelectedSquare)
                {
                    E5.BackColor = Color.Red;
                    SqUserKeyMovedToo.Visible = true;
                }
                else
                {
                    SqUserKeyMovedToo.Visible = false;
                    RestorePuzzle_Click(null, null);
                }
            }
            // For this block to run in the same click that just picked E5 as source, one of the
            // methods called above would have to set whiteKeyMoveDestinationSquare again, since
            // the source branch clears it.
            if (Gv.whiteKeyMoveDestinationSquare)
            {
                if (E5.BackColor == Color.Chocolate || E5.BackColor == Color.Red)
                {
                    SqUserKeyMovedToo.Visible = false;
                    Gv.destinationSquareKeyMove = 37;
                    Gv.newLocValue[Gv.currentPly] = Gv.destinationSquareKeyMove;
                    MyFunctions.ValidateKeyDestinationSquareLocation();
                    Gv.whiteKeyMoveDestinationSquare = false;
                    Gv.whiteKeyMoveSelectedSquare = false;
                    if (Gv.validKeyMoveDestinationSquare)
                    {
                        ValidateKeyMove_Click(null, null);
                        E5.BackColor = Color.DodgerBlue;
                        return;
                    }
                    else
                    {
                        RestorePuzzle_Click(null, null);
                        return;
                    }
                }
            }
            // seletedSquare is shared, so setting it to 37 here makes the seletedSquare test fail
            // in every other handler until another square passes its own gate.
            if (!imageUpdateAllowed || forceE5repaint || seletedSquare == 37)
            {
                seletedSquare = 37;
                forceE5repaint = true;
                if (insertImageE5)
                {
                    insertImageE5 = false;
                }
                else
                {
                    insertImageE5 = true;
                    imageHasChanged = false;
                }
            }
            E5.Invalidate();
        }
        private void E5_Paint(object sender, PaintEventArgs e)
        {
            if (forceE5repaint)
            {
                if (imageHasChanged && E5.Image != null)
                {
                    E5.BackColor = Color.Chocolate;
                    imageHasChanged = false;
                    insertImageE5 = false;
                    imageUpdateAllowed = false;
                    forceE5repaint = false;
                    return;
                }
                if (!insertImageE5)
                {
                    E5.BackColor = Color.Chocolate;
                    imageUpdateAllowed = false;
                    forceE5repaint = false;
                    return;
                }
                if (Gv.KeyMoveIsInProgress)
                {
                    Gv.whiteKeyMoveDestinationSquare = true;
                    Gv.validKeyMoveDestinationSquare = true;
                    imageUpdateAllowed = false;
                    forceE5repaint = false;
                    Gv.KeyMoveIsInProgress = false;
                    return;
                }
                E5.BackColor = Color.SpringGreen;
                imageUpdateAllowed = true;
                insertImageE5 = true;
                forceE5repaint = false;
            }
        }

        // when any square on the chessboard representing fY is clicked, this function is activated
        private void F5_Click(object sender, EventArgs e)
        {
            // F5 rests PapayaWhip, like B5 and D5.
            if (Gv.whiteKeyMoveSelectedSquare && F5.BackColor == Color.PapayaWhip)
            {
                UserKeyMoveChessPiece.Visible = false;
                Gv.selectedSquareKeyMove = 38;
                MyFunctions.ValidateKeyMoveSquareLocation();
                Gv.whiteKeyMoveDestinationSquare = false;
                Gv.whiteKeyMoveSelectedSquare = false;
                Gv.KeyMoveIsInProgress = true;
                if (Gv.validKeyMoveSelectedSquare)
                {
                    F5.BackColor = Color.Red;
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
                if (F5.BackColor == Color.PapayaWhip || F5.BackColor == Color.Red)
                {
                    SqUserKeyMovedToo.Visible = false;
                    Gv.destinationSquareKeyMove = 38;
                    Gv.newLocValue[Gv.currentPly] = Gv.destinationSquareKeyMove;
                    // The flags are cleared only after ValidateKeyDestinationSquareLocation
                    // returns, so that call still sees whiteKeyMoveDestinationSquare set.
                    MyFunctions.ValidateKeyDestinationSquareLocation();
                    Gv.whiteKeyMoveDestinationSquare = false;
                    Gv.whiteKeyMoveSelectedSquare = false;
                    if (Gv.validKeyMoveDestinationSquare)
                    {
                        ValidateKeyMove_Click(null, null);
                        F5.BackColor = Color.DodgerBlue;
                        return;
                    }
                    else
                    {
                        RestorePuzzle_Click(null, null);
                        return;
                    }
                }
            }
            if (!imageUpdateAllowed || forceF5repaint || seletedSquare == 38)
            {
                seletedSquare = 38;
                forceF5repaint = true;
                if (insertImageF5)
                {
                    insertImageF5 = false;
                }
                else
                {
                    insertImageF5 = true;
                    imageHasChanged = false;
                }
            }
            F5.Invalidate();
        }
        private void F5_Paint(object sender, PaintEventArgs e)
        {
            if (forceF5repaint)
            {
                if (imageHasChanged && F5.Image != null)
                {
                    F5.BackColor = Color.PapayaWhip;
                    imageHasChanged = false;
                    insertImageF5 = false;
                    imageUpdateAllowed = false;
                    forceF5repaint = false;
                    return;
                }
                if (!insertImageF5)
                {
                    F5.BackColor = Color.PapayaWhip;
                    imageUpdateAllowed = false;
                    forceF5repaint = false;
                    return;
                }
                if (Gv.KeyMoveIsInProgress)
                {
                    Gv.whiteKeyMoveDestinationSquare = true;
                    Gv.validKeyMoveDestinationSquare = true;
                    imageUpdateAllowed = false;
                    forceF5repaint = false;
                    Gv.KeyMoveIsInProgress = false;
                    return;
                }
                // The green highlight leaves insertImageF5 true, so the next F5 click that passes
                // the gate turns it off.
                F5.BackColor = Color.SpringGreen;
                imageUpdateAllowed = true;
                insertImageF5 = true;
                forceF5repaint = false;
            }
        }

        // when any square on the chessboard representing gY is clicked, this function is activated
        private void G5_Click(object sender, EventArgs e)
        {
            // G5 rests Chocolate, like E5.
            if (Gv.whiteKeyMoveSelectedSquare && G5.BackColor == Color.Chocolate)
            {
                UserKeyMoveChessPiece.Visible = false;
                Gv.selectedSquareKeyMove = 39;
                MyFunctions.ValidateKeyMoveSquareLocation();
                Gv.whiteKeyMoveDestinationSquare = false;
                Gv.whiteKeyMoveSelectedSquare = false;
                Gv.KeyMoveIsInProgress = true;
                if (Gv.validKeyMoveSelectedSquare)
                {
                    G5.BackColor = Color.Red;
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
                if (G5.BackColor == Color.Chocolate || G5.BackColor == Color.Red)
                {
                    SqUserKeyMovedToo.Visible = false;
                    Gv.destinationSquareKeyMove = 39;
                    Gv.newLocValue[Gv.currentPly] = Gv.destinationSquareKeyMove;
                    MyFunctions.ValidateKeyDestinationSquareLocation();
                    Gv.whiteKeyMoveDestinationSquare = false;
                    Gv.whiteKeyMoveSelectedSquare = false;
                    if (Gv.validKeyMoveDestinationSquare)
                    {
                        ValidateKeyMove_Click(null, null);
                        G5.BackColor = Color.DodgerBlue;
                        return;
                    }
                    else
                    {
                        RestorePuzzle_Click(null, null);
                        return;
                    }
                }
            }
            if (!imageUpdateAllowed || forceG5repaint || seletedSquare == 39)
            {
                seletedSquare = 39;
                forceG5repaint = true;
                if (insertImageG5)
                {
                    insertImageG5 = false;
                }
                else
                {
                    insertImageG5 = true;
                    imageHasChanged = false;
                }
            }
            G5.Invalidate();
        }
        private void G5_Paint(object sender, PaintEventArgs e)
        {
            if (forceG5repaint)
            {
                if (imageHasChanged && G5.Image != null)
                {
                    G5.BackColor = Color.Chocolate;
                    imageHasChanged = false;
                    insertImageG5 = false;
                    imageUpdateAllowed = false;
                    forceG5repaint = false;
                    return;
                }
                if (!insertImageG5)
                {
                    G5.BackColor = Color.Chocolate;
                    imageUpdateAllowed = false;
                    forceG5repaint = false;
                    return;
                }
                // After this branch insertImageG5 stays true and imageUpdateAllowed false, so the
                // next G5 click that reaches the gate flips insertImageG5 to false and the paint
                // restores Chocolate.
                if (Gv.KeyMoveIsInProgress)
                {
                    Gv.whiteKeyMoveDestinationSquare = true;
                    Gv.validKeyMoveDestinationSquare = true;
                    imageUpdateAllowed = false;
                    forceG5repaint = false;
                    Gv.KeyMoveIsInProgress = false;
                    return;
                }
                G5.BackColor = Color.SpringGreen;
                imageUpdateAllowed = true;
                insertImageG5 = true;
                forceG5repaint = false;
            }
        }

        // when any square on the chessboard representing hY is clicked, this function is activated
        private void H5_Click(object sender, EventArgs e)
        {
            // H5 rests PapayaWhip, unlike H4's Chocolate.
            if (Gv.whiteKeyMoveSelectedSquare && H5.BackColor == Color.PapayaWhip)
            {
                UserKeyMoveChessPiece.Visible = false;
                Gv.selectedSquareKeyMove = 40;
                MyFunctions.ValidateKeyMoveSquareLocation();
                Gv.whiteKeyMoveDestinationSquare = false;
                Gv.whiteKeyMoveSelectedSquare = false;
                Gv.KeyMoveIsInProgress = true;
                if (Gv.validKeyMoveSelectedSquare)
                {
                    H5.BackColor = Color.Red;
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
                if (H5.BackColor == Color.PapayaWhip || H5.BackColor == Color.Red)
                {
                    SqUserKeyMovedToo.Visible = false;
                    Gv.destinationSquareKeyMove = 40;
                    Gv.newLocValue[Gv.currentPly] = Gv.destinationSquareKeyMove;
                    MyFunctions.ValidateKeyDestinationSquareLocation();
                    Gv.whiteKeyMoveDestinationSquare = false;
                    Gv.whiteKeyMoveSelectedSquare = false;
                    if (Gv.validKeyMoveDestinationSquare)
                    {
                        ValidateKeyMove_Click(null, null);
                        // DodgerBlue is no longer a resting color, so H5 is not accepted as a
                        // source or target again until it is restored.
                        H5.BackColor = Color.DodgerBlue;
                        return;
                    }
                    else
                    {
                        RestorePuzzle_Click(null, null);
                        return;
                    }
                }
            }
            // 40 is the highest number these handlers write to seletedSquare.
            if (!imageUpdateAllowed || forceH5repaint || seletedSquare == 40)
            {
                seletedSquare = 40;
                forceH5repaint = true;
                if (insertImageH5)
                {
                    insertImageH5 = false;
                }
                else
                {
                    insertImageH5 = true;
                    imageHasChanged = false;
                }
            }
            H5.Invalidate();
        }
        private void H5_Paint(object sender, PaintEventArgs e)
        {
            if (forceH5repaint)
            {
                if (imageHasChanged && H5.Image != null)
                {
                    H5.BackColor = Color.PapayaWhip;
                    imageHasChanged = false;
                    insertImageH5 = false;
                    imageUpdateAllowed = false;
                    forceH5repaint = false;
                    return;
                }
                if (!insertImageH5)
                {
                    H5.BackColor = Color.PapayaWhip;
                    imageUpdateAllowed = false;
                    forceH5repaint = false;
                    return;
                }
                if (Gv.KeyMoveIsInProgress)
                {
                    Gv.whiteKeyMoveDestinationSquare = true;
                    Gv.validKeyMoveDestinationSquare = true;
                    imageUpdateAllowed = false;
                    forceH5repaint = false;
                    Gv.KeyMoveIsInProgress = false;
                    return;
                }
                // As in the other Paint handlers, only this path makes imageUpdateAllowed true;
                // every other path through the forced branch leaves it false.
                H5.BackColor = Color.SpringGreen;
                imageUpdateAllowed = true;
                insertImageH5 = true;
                forceH5repaint = false;
            }
        }


    }
} 
