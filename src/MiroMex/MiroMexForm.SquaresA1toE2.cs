using System;
using System.Drawing;
using System.Drawing.Text;
using System.Windows.Forms;

namespace MiroMex
{
    /// <summary>
    /// Main GUI class
    /// </summary>
    public partial class MiroMexForm : Form
    {
        #region  Click events for each square, button A goes on top number 2 goes on the left and for i mean like a2 means a,2 oops get it  
        /// <summary>
        /// When button number A1 is clicked, chage the background colour from chocolate to springgreen, and back to chocolate when clicked again.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void A1_Click(object sender, EventArgs e)
        {
            // if white key move square flag and user background colour is chocolate
            if (Gv.whiteKeyMoveSelectedSquare && A1.BackColor == Color.Chocolate)
            {
                // user chess piece visibliity is set to false
                UserKeyMoveChessPiece.Visible = false;

                // selected square set to 1 for validation
                Gv.selectedSquareKeyMove = 1;
                // The validation reads selectedSquareKeyMove, so it must be set before this call.
                MyFunctions.ValidateKeyMoveSquareLocation();

                // Both phase flags are cleared so the destination block below is skipped in this
                // same click.
                Gv.whiteKeyMoveDestinationSquare = false;
                Gv.whiteKeyMoveSelectedSquare = false;
                Gv.KeyMoveIsInProgress = true;
                // Red marks an accepted origin, and the destination check accepts it too.
                if (Gv.validKeyMoveSelectedSquare)
                {
                    A1.BackColor = Color.Red;
                    SqUserKeyMovedToo.Visible = true;
                }
                else
                {
                    SqUserKeyMovedToo.Visible = false;
                    // restore puzzle
                    RestorePuzzle_Click(null, null);

                }
            }
            // if white key move destination square flag is true
            if (Gv.whiteKeyMoveDestinationSquare)
            {
                //  and user background colour is red or chocolate
                if (A1.BackColor == Color.Chocolate || A1.BackColor == Color.Red)
                {
                    SqUserKeyMovedToo.Visible = false;

                    // Square 1 is file A on rank 1, worked out as 1 + 8 × 0.
                    Gv.destinationSquareKeyMove = 1;
                    // update the array for new square
                    Gv.newLocValue[Gv.currentPly] = Gv.destinationSquareKeyMove;
                    // validate the square
                    MyFunctions.ValidateKeyDestinationSquareLocation();

                    // The move ends here, whether it is accepted or the puzzle is reset.
                    Gv.whiteKeyMoveDestinationSquare = false;
                    Gv.whiteKeyMoveSelectedSquare = false;
                    if (Gv.validKeyMoveDestinationSquare)
                    {
                        ValidateKeyMove_Click(null, null);
                        A1.BackColor = Color.DodgerBlue;
                        // Returning here keeps the blue colour from being overwritten by the
                        // toggle block.
                        return;
                    }
                    else
                    {
                        RestorePuzzle_Click(null, null);
                        // Returning here stops the toggle block from acting after the reset.
                        return;
                    }
                }
            }
            // A1 toggles only when no other square is green, or when it is the square being
            // toggled.
            if (!imageUpdateAllowed || forceA1repaint || seletedSquare == 1)
            {

                seletedSquare = 1;
                forceA1repaint = true;

                if (insertImageA1)
                {

                    insertImageA1 = false;
                }
                else
                {
                    insertImageA1 = true;

                    // This avoids the restore branch in A1_Paint when green is wanted.
                    imageHasChanged = false;
                }
            }
            // The colour change happens in A1_Paint.
            A1.Invalidate();
        }
        /// <summary>
        /// Turns A1 springgreen when asked, or back to chocolate when a piece was placed or it was clicked again.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void A1_Paint(object sender, PaintEventArgs e)
        {
            // Ordinary repaints leave A1's colour and the flags alone.
            if (forceA1repaint)
            {

                // A changed image restores Chocolate and clears the toggle state.
                if (imageHasChanged && A1.Image != null)
                {
                    A1.BackColor = Color.Chocolate;
                    imageHasChanged = false;
                    insertImageA1 = false;
                    imageUpdateAllowed = false;
                    forceA1repaint = false;
                    return;

                }
                else
                {
                    // Restoring the base colour here also frees other squares to toggle.
                    if (!insertImageA1)
                    {

                        A1.BackColor = Color.Chocolate;
                        imageUpdateAllowed = false;
                        forceA1repaint = false;
                        return;

                    }
                    // The red colour is kept, and the next click is taken as the destination.
                    if (Gv.KeyMoveIsInProgress)
                    {
                        Gv.whiteKeyMoveDestinationSquare = true;

                        Gv.validKeyMoveDestinationSquare = true;

                        imageUpdateAllowed = false;
                        forceA1repaint = false;
                        Gv.KeyMoveIsInProgress = false;
                        return;
                    }
                    // A1 now holds the only highlight. imageUpdateAllowed stops other squares from
                    // toggling.
                    A1.BackColor = Color.SpringGreen;
                    imageUpdateAllowed = true;
                    insertImageA1 = true;
                    forceA1repaint = false;

                }
            }
        }
        /// <summary>
        /// When button number B1 is clicked, chage the background colour from papayawhip to springgreen, and back to papayawhip when clicked again.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void B1_Click(object sender, EventArgs e)
        {
            // if white key move square flag and user background colour is papayawhip
            if (Gv.whiteKeyMoveSelectedSquare && B1.BackColor == Color.PapayaWhip)
            {
                // user chess piece visibliity is set to false
                UserKeyMoveChessPiece.Visible = false;

                // selected square set to 2 for validation
                Gv.selectedSquareKeyMove = 2;
                // The validation reads selectedSquareKeyMove, so it must be set before this call.
                MyFunctions.ValidateKeyMoveSquareLocation();

                // Both phase flags are cleared so the destination block below is skipped in this
                // same click.
                Gv.whiteKeyMoveDestinationSquare = false;
                Gv.whiteKeyMoveSelectedSquare = false;
                Gv.KeyMoveIsInProgress = true;
                // Red marks an accepted origin, and the destination check accepts it too.
                if (Gv.validKeyMoveSelectedSquare)
                {
                    B1.BackColor = Color.Red;
                    SqUserKeyMovedToo.Visible = true;
                }
                else
                {
                    SqUserKeyMovedToo.Visible = false;
                    // restore puzzle
                    RestorePuzzle_Click(null, null);

                }
            }
            // if white key move destination square flag is true
            if (Gv.whiteKeyMoveDestinationSquare)
            {
                //  and user background colour is red or papayawhip
                if (B1.BackColor == Color.PapayaWhip || B1.BackColor == Color.Red)
                {
                    SqUserKeyMovedToo.Visible = false;

                    // Square 2 is file B on rank 1, worked out as 2 + 8 × 0.
                    Gv.destinationSquareKeyMove = 2;
                    // update the array for new square
                    Gv.newLocValue[Gv.currentPly] = Gv.destinationSquareKeyMove;
                    // validate the square
                    MyFunctions.ValidateKeyDestinationSquareLocation();

                    // The move ends here, whether it is accepted or the puzzle is reset.
                    Gv.whiteKeyMoveDestinationSquare = false;
                    Gv.whiteKeyMoveSelectedSquare = false;
                    if (Gv.validKeyMoveDestinationSquare)
                    {
                        ValidateKeyMove_Click(null, null);
                        B1.BackColor = Color.DodgerBlue;
                        // Returning here keeps the blue colour from being overwritten by the
                        // toggle block.
                        return;
                    }
                    else
                    {
                        RestorePuzzle_Click(null, null);
                        // Returning here stops the toggle block from acting after the reset.
                        return;
                    }
                }
            }
            // B1 toggles only when no other square is green, or when it is the square being
            // toggled.
            if (!imageUpdateAllowed || forceB1repaint || seletedSquare == 2)
            {

                seletedSquare = 2;
                forceB1repaint = true;

                if (insertImageB1)
                {

                    insertImageB1 = false;
                }
                else
                {
                    insertImageB1 = true;

                    // This avoids the restore branch in B1_Paint when green is wanted.
                    imageHasChanged = false;
                }
            }
            // The colour change happens in B1_Paint.
            B1.Invalidate();
        }
        /// <summary>
        /// Turns B1 springgreen when asked, or back to papayawhip when a piece was placed or it was clicked again.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void B1_Paint(object sender, PaintEventArgs e)
        {
            // Ordinary repaints leave B1's colour and the flags alone.
            if (forceB1repaint)
            {

                // A changed image restores PapayaWhip and clears the toggle state.
                if (imageHasChanged && B1.Image != null)
                {
                    B1.BackColor = Color.PapayaWhip;
                    imageHasChanged = false;
                    insertImageB1 = false;
                    imageUpdateAllowed = false;
                    forceB1repaint = false;
                    return;

                }
                else
                {
                    // Restoring the base colour here also frees other squares to toggle.
                    if (!insertImageB1)
                    {

                        B1.BackColor = Color.PapayaWhip;
                        imageUpdateAllowed = false;
                        forceB1repaint = false;
                        return;

                    }
                    // The red colour is kept, and the next click is taken as the destination.
                    if (Gv.KeyMoveIsInProgress)
                    {
                        Gv.whiteKeyMoveDestinationSquare = true;

                        Gv.validKeyMoveDestinationSquare = true;

                        imageUpdateAllowed = false;
                        forceB1repaint = false;
                        Gv.KeyMoveIsInProgress = false;
                        return;
                    }
                    // B1 now holds the only highlight. imageUpdateAllowed stops other squares from
                    // toggling.
                    B1.BackColor = Color.SpringGreen;
                    imageUpdateAllowed = true;
                    insertImageB1 = true;
                    forceB1repaint = false;

                }
            }
        }
        /// <summary>
        /// When button number C1 is clicked, chage the background colour from chocolate to springgreen, and back to chocolate when clicked again.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void C1_Click(object sender, EventArgs e)
        {
            // if white key move square flag and user background colour is chocolate
            if (Gv.whiteKeyMoveSelectedSquare && C1.BackColor == Color.Chocolate)
            {
                // user chess piece visibliity is set to false
                UserKeyMoveChessPiece.Visible = false;

                // selected square set to 3 for validation
                Gv.selectedSquareKeyMove = 3;
                // The validation reads selectedSquareKeyMove, so it must be set before this call.
                MyFunctions.ValidateKeyMoveSquareLocation();

                // Both phase flags are cleared so the destination block below is skipped in this
                // same click.
                Gv.whiteKeyMoveDestinationSquare = false;
                Gv.whiteKeyMoveSelectedSquare = false;
                Gv.KeyMoveIsInProgress = true;
                // Red marks an accepted origin, and the destination check accepts it too.
                if (Gv.validKeyMoveSelectedSquare)
                {
                    C1.BackColor = Color.Red;
                    SqUserKeyMovedToo.Visible = true;
                }
                else
                {
                    SqUserKeyMovedToo.Visible = false;
                    // restore puzzle
                    RestorePuzzle_Click(null, null);

                }
            }
            // if white key move destination square flag is true
            if (Gv.whiteKeyMoveDestinationSquare)
            {
                //  and user background colour is red or chocolate
                if (C1.BackColor == Color.Chocolate || C1.BackColor == Color.Red)
                {
                    SqUserKeyMovedToo.Visible = false;

                    // Square 3 is file C on rank 1, worked out as 3 + 8 × 0.
                    Gv.destinationSquareKeyMove = 3;
                    // update the array for new square
                    Gv.newLocValue[Gv.currentPly] = Gv.destinationSquareKeyMove;
                    // validate the square
                    MyFunctions.ValidateKeyDestinationSquareLocation();

                    // The move ends here, whether it is accepted or the puzzle is reset.
                    Gv.whiteKeyMoveDestinationSquare = false;
                    Gv.whiteKeyMoveSelectedSquare = false;
                    if (Gv.validKeyMoveDestinationSquare)
                    {
                        ValidateKeyMove_Click(null, null);
                        C1.BackColor = Color.DodgerBlue;
                        // Returning here keeps the blue colour from being overwritten by the
                        // toggle block.
                        return;
                    }
                    else
                    {
                        RestorePuzzle_Click(null, null);
                        // Returning here stops the toggle block from acting after the reset.
                        return;
                    }
                }
            }
            // C1 toggles only when no other square is green, or when it is the square being
            // toggled.
            if (!imageUpdateAllowed || forceC1repaint || seletedSquare == 3)
            {

                seletedSquare = 3;
                forceC1repaint = true;

                if (insertImageC1)
                {

                    insertImageC1 = false;
                }
                else
                {
                    insertImageC1 = true;

                    // This avoids the restore branch in C1_Paint when green is wanted.
                    imageHasChanged = false;
                }
            }
            // The colour change happens in C1_Paint.
            C1.Invalidate();
        }
        /// <summary>
        /// Turns C1 springgreen when asked, or back to chocolate when a piece was placed or it was clicked again.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void C1_Paint(object sender, PaintEventArgs e)
        {
            // Ordinary repaints leave C1's colour and the flags alone.
            if (forceC1repaint)
            {

                // A changed image restores Chocolate and clears the toggle state.
                if (imageHasChanged && C1.Image != null)
                {
                    C1.BackColor = Color.Chocolate;
                    imageHasChanged = false;
                    insertImageC1 = false;
                    imageUpdateAllowed = false;
                    forceC1repaint = false;
                    return;

                }
                else
                {
                    // Restoring the base colour here also frees other squares to toggle.
                    if (!insertImageC1)
                    {

                        C1.BackColor = Color.Chocolate;
                        imageUpdateAllowed = false;
                        forceC1repaint = false;
                        return;

                    }
                    // The red colour is kept, and the next click is taken as the destination.
                    if (Gv.KeyMoveIsInProgress)
                    {
                        Gv.whiteKeyMoveDestinationSquare = true;

                        Gv.validKeyMoveDestinationSquare = true;

                        imageUpdateAllowed = false;
                        forceC1repaint = false;
                        Gv.KeyMoveIsInProgress = false;
                        return;
                    }
                    // C1 now holds the only highlight. imageUpdateAllowed stops other squares from
                    // toggling.
                    C1.BackColor = Color.SpringGreen;
                    imageUpdateAllowed = true;
                    insertImageC1 = true;
                    forceC1repaint = false;

                }
            }
        }
        /// <summary>
        /// When button number D1 is clicked, chage the background colour from papayawhip to springgreen, and back to papayawhip when clicked again.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void D1_Click(object sender, EventArgs e)
        {
            // if white key move square flag and user background colour is papayawhip
            if (Gv.whiteKeyMoveSelectedSquare && D1.BackColor == Color.PapayaWhip)
            {
                // user chess piece visibliity is set to false
                UserKeyMoveChessPiece.Visible = false;

                // selected square set to 4 for validation
                Gv.selectedSquareKeyMove = 4;
                // The validation reads selectedSquareKeyMove, so it must be set before this call.
                MyFunctions.ValidateKeyMoveSquareLocation();

                // Both phase flags are cleared so the destination block below is skipped in this
                // same click.
                Gv.whiteKeyMoveDestinationSquare = false;
                Gv.whiteKeyMoveSelectedSquare = false;
                Gv.KeyMoveIsInProgress = true;
                // Red marks an accepted origin, and the destination check accepts it too.
                if (Gv.validKeyMoveSelectedSquare)
                {
                    D1.BackColor = Color.Red;
                    SqUserKeyMovedToo.Visible = true;
                }
                else
                {
                    SqUserKeyMovedToo.Visible = false;
                    // restore puzzle
                    RestorePuzzle_Click(null, null);

                }
            }
            // if white key move destination square flag is true
            if (Gv.whiteKeyMoveDestinationSquare)
            {
                //  and user background colour is red or papayawhip
                if (D1.BackColor == Color.PapayaWhip || D1.BackColor == Color.Red)
                {
                    SqUserKeyMovedToo.Visible = false;

                    // Square 4 is file D on rank 1, worked out as 4 + 8 × 0.
                    Gv.destinationSquareKeyMove = 4;
                    // update the array for new square
                    Gv.newLocValue[Gv.currentPly] = Gv.destinationSquareKeyMove;
                    // validate the square
                    MyFunctions.ValidateKeyDestinationSquareLocation();

                    // The move ends here, whether it is accepted or the puzzle is reset.
                    Gv.whiteKeyMoveDestinationSquare = false;
                    Gv.whiteKeyMoveSelectedSquare = false;
                    if (Gv.validKeyMoveDestinationSquare)
                    {
                        ValidateKeyMove_Click(null, null);
                        D1.BackColor = Color.DodgerBlue;
                        // Returning here keeps the blue colour from being overwritten by the
                        // toggle block.
                        return;
                    }
                    else
                    {
                        RestorePuzzle_Click(null, null);
                        // Returning here stops the toggle block from acting after the reset.
                        return;
                    }
                }
            }
            // D1 toggles only when no other square is green, or when it is the square being
            // toggled.
            if (!imageUpdateAllowed || forceD1repaint || seletedSquare == 4)
            {

                seletedSquare = 4;
                forceD1repaint = true;

                if (insertImageD1)
                {

                    insertImageD1 = false;
                }
                else
                {
                    insertImageD1 = true;

                    // This avoids the restore branch in D1_Paint when green is wanted.
                    imageHasChanged = false;
                }
            }
            // The colour change happens in D1_Paint.
            D1.Invalidate();
        }
        /// <summary>
        /// Turns D1 springgreen when asked, or back to papayawhip when a piece was placed or it was clicked again.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void D1_Paint(object sender, PaintEventArgs e)
        {
            // Ordinary repaints leave D1's colour and the flags alone.
            if (forceD1repaint)
            {

                // A changed image restores PapayaWhip and clears the toggle state.
                if (imageHasChanged && D1.Image != null)
                {
                    D1.BackColor = Color.PapayaWhip;
                    imageHasChanged = false;
                    insertImageD1 = false;
                    imageUpdateAllowed = false;
                    forceD1repaint = false;
                    return;

                }
                else
                {
                    // Restoring the base colour here also frees other squares to toggle.
                    if (!insertImageD1)
                    {

                        D1.BackColor = Color.PapayaWhip;
                        imageUpdateAllowed = false;
                        forceD1repaint = false;
                        return;

                    }
                    // The red colour is kept, and the next click is taken as the destination.
                    if (Gv.KeyMoveIsInProgress)
                    {
                        Gv.whiteKeyMoveDestinationSquare = true;

                        Gv.validKeyMoveDestinationSquare = true;

                        imageUpdateAllowed = false;
                        forceD1repaint = false;
                        Gv.KeyMoveIsInProgress = false;
                        return;
                    }
                    // D1 now holds the only highlight. imageUpdateAllowed stops other squares from
                    // toggling.
                    D1.BackColor = Color.SpringGreen;
                    imageUpdateAllowed = true;
                    insertImageD1 = true;
                    forceD1repaint = false;

                }
            }
        }
        /// <summary>
        /// When button number E1 is clicked, chage the background colour from chocolate to springgreen, if the button is not spring green, we change it to spring green and when it is spring 
        /// green we change it to chocolate. then we allow the image to be stored in the form
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void E1_Click(object sender, EventArgs e)
        {
            // if white key move square flag is valid and user background colour is chocolate
            if (Gv.whiteKeyMoveSelectedSquare && E1.BackColor == Color.Chocolate)
            {
                // set User key move chess piece as invisible
                UserKeyMoveChessPiece.Visible = false;
                // set sq 5 as the selected square
                Gv.selectedSquareKeyMove = 5;
                // store the square number of current ply square in array.
                Gv.LocOfCP[Gv.currentPly] = Gv.selectedSquareKeyMove;
                // validate the image square by using func in my functions
                MyFunctions.ValidateKeyMoveSquareLocation();

                // Both phase flags are cleared before the colour check below, so the destination
                // block further down cannot run in this same click. The destination phase is only
                // armed again by a Paint pass while KeyMoveIsInProgress is set.
                Gv.whiteKeyMoveDestinationSquare = false;
                Gv.whiteKeyMoveSelectedSquare = false;
                // Paint reads this flag to turn the next click on any square into a destination
                // pick, instead of another green toggle.
                Gv.KeyMoveIsInProgress = true;
               // if valid key move square flag is true
                if (Gv.validKeyMoveSelectedSquare)
                {
                    //change background colour of the button to red
                    E1.BackColor = Color.Red;
                    // sq user key moved too is visible
                    SqUserKeyMovedToo.Visible = true;
                }
                else
                {
                    // sq user key moved too is visible is false

                    SqUserKeyMovedToo.Visible = false;
                    // return puzzle to the original state
                    RestorePuzzle_Click(null, null);

                }
            }
            // if white key move destination square flag is true and the user background colour is chocolate or red
            if (Gv.whiteKeyMoveDestinationSquare)
            {
                // Red is accepted as well as the square's own colour, so the square just picked as
                // the origin can also be clicked as the destination.
                if (E1.BackColor == Color.Chocolate || E1.BackColor == Color.Red)
                {
                    // sq user key moved too is visible is false
                    SqUserKeyMovedToo.Visible = false;
                    // Square numbers run along each rank, then up the board: file index plus 8
                    // times (rank minus 1). For example, E1 is 5 + 0 = 5 and A2 is 1 + 8 = 9.
                    Gv.destinationSquareKeyMove = 5;
                    // update the new array for new locaation square
                    Gv.newLocValue[Gv.currentPly] = Gv.destinationSquareKeyMove;
                    // validate the location of square chosen
                    MyFunctions.ValidateKeyDestinationSquareLocation();

                    Gv.whiteKeyMoveDestinationSquare = false;
                    Gv.whiteKeyMoveSelectedSquare = false;
                    // if the valid key move destination square flag is true
                    if (Gv.validKeyMoveDestinationSquare)
                    {
                        // go to validkeymove button click
                        ValidateKeyMove_Click(null, null);
                        // This is set after ValidateKeyMove_Click so the blue stays as the last
                        // colour written for this square.
                        E1.BackColor = Color.DodgerBlue;
                        // Returning here skips the toggle block below, so a finished destination
                        // pick never flips the square to green.
                        return;
                    }
                    else
                    {
                        // return puzzle to original state
                        RestorePuzzle_Click(null, null);
                        return;
                    }
                }
            }
            // Only one square may toggle at a time. This runs when no square is green, when this
            // square's repaint is still pending, or when this square was the last one toggled.
            // While another square shows green, imageUpdateAllowed is true and this click falls
            // straight through to Invalidate.
            if (!imageUpdateAllowed || forceE1repaint || seletedSquare == 5)
            {

                // This remembers the square so a second click on it passes the check above, even
                // though imageUpdateAllowed is now true.
                seletedSquare = 5;
                forceE1repaint = true;

                // This flips the wanted state: true asks Paint for green and false asks it to
                // restore the base colour.
                if (insertImageE1)
                {

                    insertImageE1 = false;
                }
                else
                {
                    insertImageE1 = true;

                    // This clears any pending image change, so the next Paint takes the green
                    // branch instead of the restore branch.
                    imageHasChanged = false;
                }
            }
            // The colour change happens in E1_Paint, not here, so this repaint request is needed
            // for the click to show.
            E1.Invalidate();
        }
        /// <summary>
        /// change the background colour of button n number 1 paint to orsespring green, if press buit back to cholate, and change the back ground colour and reset
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void E1_Paint(object sender, PaintEventArgs e)
        {
            // Without the force flag, any other repaint, such as a resize, changes no colours or
            // flags.
            if (forceE1repaint)
            {

                // A changed image on the square cancels the highlight: the base colour comes back
                // and all toggle state is cleared.
                if (imageHasChanged && E1.Image != null)
                {
                    E1.BackColor = Color.Chocolate;
                    imageHasChanged = false;
                    insertImageE1 = false;
                    imageUpdateAllowed = false;
                    forceE1repaint = false;
                    return;

                }
                else
                {
                    // if insertimageE1 flag is false
                    if (!insertImageE1)
                    {
                        // set the colour to chocolate
                        E1.BackColor = Color.Chocolate;
                        // With imageUpdateAllowed false again, the next click on any square may
                        // toggle.
                        imageUpdateAllowed = false;
                        forceE1repaint = false;
                        return;

                    }
                    // During a key move the square keeps its red colour, and this pass arms the
                    // destination phase for the next click.
                    if (Gv.KeyMoveIsInProgress)
                    {
                        Gv.whiteKeyMoveDestinationSquare = true;

                        Gv.validKeyMoveDestinationSquare = true;

                        imageUpdateAllowed = false;
                        forceE1repaint = false;
                        Gv.KeyMoveIsInProgress = false;
                        return;
                    }
                    // This is the only place imageUpdateAllowed becomes true, which locks other
                    // squares out of toggling until this square is restored.
                    E1.BackColor = Color.SpringGreen;
                    imageUpdateAllowed = true;
                    insertImageE1 = true;
                    forceE1repaint = false;

                }
            }
        }
        /// <summary>
        /// colours are reset, if clicked less than original state
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void F1_Click(object sender, EventArgs e)
        {
            // if white key move flag and user background colour is papayawhip is validkeymove
            if (Gv.whiteKeyMoveSelectedSquare && F1.BackColor == Color.PapayaWhip)
            {
                // set user key chess piece as invisible
                UserKeyMoveChessPiece.Visible = false;

                 // set sq 6 as the selected square
                Gv.selectedSquareKeyMove = 6;
                // validate the square loccation by using function in mfunctions
                MyFunctions.ValidateKeyMoveSquareLocation();

                // As in E1_Click, clearing both flags here keeps this click from also being taken
                // as the destination.
                Gv.whiteKeyMoveDestinationSquare = false;
                Gv.whiteKeyMoveSelectedSquare = false;
                // mark the key move as in progress
                Gv.KeyMoveIsInProgress = true;
                // if valid key move square flag is true then the user background colour is red
                if (Gv.validKeyMoveSelectedSquare)
                {
                    // Red marks an accepted origin square, and the destination check below accepts
                    // red as well as PapayaWhip.
                    F1.BackColor = Color.Red;
                   // sq user key moved too is visible
                    SqUserKeyMovedToo.Visible = true;

                }
                else
                {
                    // sq user key moved too invisible
                    SqUserKeyMovedToo.Visible = false;

                    // restrore puzzle as original state
                    RestorePuzzle_Click(null, null);
                }
            }
            // This is only true after a Paint pass has armed it, never straight after the origin
            // block above in the same click.
            if (Gv.whiteKeyMoveDestinationSquare)
            {
                if (F1.BackColor == Color.PapayaWhip || F1.BackColor == Color.Red)
                {
                    SqUserKeyMovedToo.Visible = false;

                    // Square 6 is file F on rank 1, worked out as 6 + 8 × 0.
                    Gv.destinationSquareKeyMove = 6;
                    // The destination is stored under the current ply before it is validated,
                    // because the validation reads it from there.
                    Gv.newLocValue[Gv.currentPly] = Gv.destinationSquareKeyMove;
                    MyFunctions.ValidateKeyDestinationSquareLocation();

                    Gv.whiteKeyMoveDestinationSquare = false;
                    Gv.whiteKeyMoveSelectedSquare = false;
                    if (Gv.validKeyMoveDestinationSquare)
                    {

                        // This is called before the colour is set to blue, so that blue is the
                        // final colour of this square.
                        ValidateKeyMove_Click(null, null);
                        F1.BackColor = Color.DodgerBlue;
                        return;
                    }
                    else
                    {
                        // A wrong destination resets the whole puzzle. Returning here keeps the
                        // toggle block from then recolouring this square.
                        RestorePuzzle_Click(null, null);
                        return;
                    }
                }
            }
            // This runs only when no square is green, or when F1 itself is the square being
            // toggled.
            if (!imageUpdateAllowed || forceF1repaint || seletedSquare == 6)
            {

                seletedSquare = 6;
                forceF1repaint = true;

                if (insertImageF1)
                {

                    insertImageF1 = false;
                }
                else
                {
                    insertImageF1 = true;

                    // Clearing this keeps F1_Paint from taking the restore branch on the coming
                    // repaint.
                    imageHasChanged = false;
                }
            }
            // F1_Paint does the actual recolouring, so the repaint request is needed.
            F1.Invalidate();
        }
        /// <summary>
        /// paint image  to the form
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void F1_Paint(object sender, PaintEventArgs e)
        {
            // F1 recolours only after a click has requested it, never on an ordinary repaint.
            if (forceF1repaint)
            {

                // A changed image puts the base colour back and clears all toggle state.
                if (imageHasChanged && F1.Image != null)
                {
                    F1.BackColor = Color.PapayaWhip;
                    imageHasChanged = false;
                    insertImageF1 = false;
                    imageUpdateAllowed = false;
                    forceF1repaint = false;
                    return;

                }
                else
                {
                    if (!insertImageF1)
                    {

                        F1.BackColor = Color.PapayaWhip;
                        imageUpdateAllowed = false;
                        forceF1repaint = false;
                        return;

                    }
                    // While a key move is in progress the red colour is kept, and the next click
                    // becomes a destination pick.
                    if (Gv.KeyMoveIsInProgress)
                    {
                        Gv.whiteKeyMoveDestinationSquare = true;

                        Gv.validKeyMoveDestinationSquare = true;

                        imageUpdateAllowed = false;
                        forceF1repaint = false;
                        Gv.KeyMoveIsInProgress = false;

                        return;
                    }
                    // Green plus imageUpdateAllowed true blocks every other square's toggle until
                    // F1 is clicked again.
                    F1.BackColor = Color.SpringGreen;
                    imageUpdateAllowed = true;
                    insertImageF1 = true;
                    forceF1repaint = false;

                }
            }
        }
        /// <summary>
        /// When button number G1 is clicked, chage the background colour from chocolate to springgreen, if the button is not spring green, we change it to spring green and when it is spring 
        /// green we change it to chocolate. then we allow the image to be stored in the form
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void G1_Click(object sender, EventArgs e)
        {
            // if white key move square flag is valid and user background colour is chocolate
            if (Gv.whiteKeyMoveSelectedSquare && G1.BackColor == Color.Chocolate)
            {
                // user key move chess piece visibility is set as false
                UserKeyMoveChessPiece.Visible = false;

                // set sq 7 as selected square
                Gv.selectedSquareKeyMove = 7;
                // validate the location of square
                MyFunctions.ValidateKeyMoveSquareLocation();

                // Both flags are cleared before the destination check below, so one click cannot
                // both pick the origin and land the move.
                Gv.whiteKeyMoveDestinationSquare = false;
                Gv.whiteKeyMoveSelectedSquare = false;
                Gv.KeyMoveIsInProgress = true;
                // if valid key move selected square flag is true
                if (Gv.validKeyMoveSelectedSquare)
                {
                    // set the user background colour to red
                    G1.BackColor = Color.Red;
                    // set visible for rich text box as true
                    SqUserKeyMovedToo.Visible = true;

                }
                else
                {
                    // set sq user key moved too visible as false
                    SqUserKeyMovedToo.Visible = false;
                    // make the puzzle as in original state
                    RestorePuzzle_Click(null, null);
                    
                }
            }
            // if white key move destination square
            if (Gv.whiteKeyMoveDestinationSquare)
            {
                //and user background colour is chocolate or red
                if (G1.BackColor == Color.Chocolate || G1.BackColor == Color.Red)
                {
                    // visibility of rich text box to sq user to is set as false
                    SqUserKeyMovedToo.Visible = false;

                    // Square 7 is file G on rank 1, worked out as 7 + 8 × 0.
                    Gv.destinationSquareKeyMove = 7;
                    // update the array for new square
                    Gv.newLocValue[Gv.currentPly] = Gv.destinationSquareKeyMove;
                    // validate location of square
                    MyFunctions.ValidateKeyDestinationSquareLocation();

                    // Clearing both flags ends the move, whether it is accepted or reset below.
                    Gv.whiteKeyMoveDestinationSquare = false;
                    Gv.whiteKeyMoveSelectedSquare = false;
                    // if the valid key move destination square flag is true
                    if (Gv.validKeyMoveDestinationSquare)
                    {
                        // call validkeymove method
                        ValidateKeyMove_Click(null, null);
                        // set the colour to dodgerblue
                        G1.BackColor = Color.DodgerBlue;
                        // Returning here keeps the toggle block from overwriting the blue colour.
                        return;
                    }
                    else
                    {
                        // return puzzle state to original state
                        RestorePuzzle_Click(null, null);
                        // Returning after the reset means the toggle block does not act on this
                        // square.
                        return;
                    }
                }
            }
            // This only lets G1 toggle when no other square currently holds the green highlight.
            if (!imageUpdateAllowed || forceG1repaint || seletedSquare == 7)
            {

                seletedSquare = 7;
                forceG1repaint = true;

                if (insertImageG1)
                {

                    insertImageG1 = false;
                }
                else
                {
                    insertImageG1 = true;

                    // Clearing this avoids the restore branch in G1_Paint when a highlight is
                    // wanted.
                    imageHasChanged = false;
                }
            }
            // G1_Paint applies the colour, so without this repaint the click would have no visible
            // effect.
            G1.Invalidate();
        }
        /// <summary>
        /// When the button number G1 is clicked, chage the background colour from chocolate to springgreen, if the button is not spring green, we change it to spring green and when it is spring 
        /// green we change it to chocolate. then we allow the image to be stored in the form
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void G1_Paint(object sender, PaintEventArgs e)
        {
            // The paint handler only changes colours and flags after a click has set this flag.
            if (forceG1repaint)
            {

                // A changed image ends the highlight and clears every toggle flag for G1.
                if (imageHasChanged && G1.Image != null)
                {
                    G1.BackColor = Color.Chocolate;
                    imageHasChanged = false;
                    insertImageG1 = false;
                    imageUpdateAllowed = false;
                    forceG1repaint = false;
                    return;

                }
                else
                {
                    // When no highlight is wanted, the base colour comes back and other squares
                    // may toggle again.
                    if (!insertImageG1)
                    {

                        G1.BackColor = Color.Chocolate;
                        imageUpdateAllowed = false;
                        forceG1repaint = false;
                        return;

                    }
                    // During a key move the square stays red, and this pass arms the destination
                    // phase.
                    if (Gv.KeyMoveIsInProgress)
                    {
                        Gv.whiteKeyMoveDestinationSquare = true;

                        Gv.validKeyMoveDestinationSquare = true;

                        imageUpdateAllowed = false;
                        forceG1repaint = false;
                        Gv.KeyMoveIsInProgress = false;
                        return;
                    }
                    // G1 now holds the only highlight. imageUpdateAllowed stops other squares from
                    // toggling.
                    G1.BackColor = Color.SpringGreen;
                    imageUpdateAllowed = true;
                    insertImageG1 = true;
                    forceG1repaint = false;

                }
            }
        }
        /// <summary>
        /// button wiillstay with papayawhip
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void H1_Click(object sender, EventArgs e)
        {
            // if white key move square flag and user background colour is papayawhip
            if (Gv.whiteKeyMoveSelectedSquare && H1.BackColor == Color.PapayaWhip)
            {
                // user chess piece visibliity is set to false
                UserKeyMoveChessPiece.Visible = false;

                // selected square set to 8 for validation
                Gv.selectedSquareKeyMove = 8;
                // The validation reads selectedSquareKeyMove, so it must be set before this call.
                MyFunctions.ValidateKeyMoveSquareLocation();

                // Both phase flags are cleared so the destination block below is skipped in this
                // same click.
                Gv.whiteKeyMoveDestinationSquare = false;
                Gv.whiteKeyMoveSelectedSquare = false;
                // if valid key move selected square is true
                Gv.KeyMoveIsInProgress = true;
                // Red marks an accepted origin, and the destination check accepts it too.
                if (Gv.validKeyMoveSelectedSquare)
                {
                    // user background colour changed to red
                    H1.BackColor = Color.Red;
                    // user key moved too visibility as true
                    SqUserKeyMovedToo.Visible = true;
                }
                else
                {
                    // visible user key moved too is set as false
                    SqUserKeyMovedToo.Visible = false;
                    // restore puzzle
                    RestorePuzzle_Click(null, null);

                }
            }
            // if white key move destination square flag is true
            if (Gv.whiteKeyMoveDestinationSquare)
            {
                //  and user background colour is red or papayawhip
                if (H1.BackColor == Color.PapayaWhip || H1.BackColor == Color.Red)
                {
                    // user key move is set to false
                    SqUserKeyMovedToo.Visible = false;

                    // Square 8 is file H on rank 1, worked out as 8 + 8 × 0.
                    Gv.destinationSquareKeyMove = 8;
                    // update the array for new square
                    Gv.newLocValue[Gv.currentPly] = Gv.destinationSquareKeyMove;
                    // validate the square
                    MyFunctions.ValidateKeyDestinationSquareLocation();

                    // The move ends here, whether it is accepted or the puzzle is reset.
                    Gv.whiteKeyMoveDestinationSquare = false;
                    Gv.whiteKeyMoveSelectedSquare = false;
                    // if valid key move destination square flag is true
                    if (Gv.validKeyMoveDestinationSquare)
                    {
                        // call validkeymove method
                        ValidateKeyMove_Click(null, null);
                        // user background colour as dodgerblue
                        H1.BackColor = Color.DodgerBlue;
                        // Returning here keeps the blue colour from being overwritten by the
                        // toggle block.
                        return;
                    }
                    else
                    {
                        RestorePuzzle_Click(null, null);
                        // Returning here stops the toggle block from acting after the reset.
                        return;
                    }
                }
            }
            // H1 toggles only when no other square is green, or when it is the square being
            // toggled.
            if (!imageUpdateAllowed || forceH1repaint || seletedSquare == 8)
            {

                seletedSquare = 8;
                forceH1repaint = true;

                if (insertImageH1)
                {

                    insertImageH1 = false;
                }
                else
                {
                    insertImageH1 = true;

                    // This avoids the restore branch in H1_Paint when green is wanted.
                    imageHasChanged = false;
                }
            }
            // The colour change happens in H1_Paint.
            H1.Invalidate();
        }
        /// <summary>
        /// When the button number H1 is clicked, chage the background colour from chocolate to springgreen, if the button is not spring green, we change it to spring green and when it is spring 
        /// green we change it to chocolate. then we allow the image to be stored in the form
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void H1_Paint(object sender, PaintEventArgs e)
        {
            // Ordinary repaints leave H1's colour and the flags alone.
            if (forceH1repaint)
            {

                // A changed image restores PapayaWhip and clears the toggle state.
                if (imageHasChanged && H1.Image != null)
                {
                    H1.BackColor = Color.PapayaWhip;
                    imageHasChanged = false;
                    insertImageH1 = false;
                    imageUpdateAllowed = false;
                    forceH1repaint = false;
                    return;

                }
                else
                {
                    // Restoring the base colour here also frees other squares to toggle.
                    if (!insertImageH1)
                    {

                        H1.BackColor = Color.PapayaWhip;
                        imageUpdateAllowed = false;
                        forceH1repaint = false;
                        return;

                    }
                    // The red colour is kept, and the next click is taken as the destination.
                    if (Gv.KeyMoveIsInProgress)
                    {
                        Gv.whiteKeyMoveDestinationSquare = true;

                        Gv.validKeyMoveDestinationSquare = true;

                        imageUpdateAllowed = false;
                        forceH1repaint = false;
                        Gv.KeyMoveIsInProgress = false;
                        return;
                    }
                    // H1 holds the only highlight until it is clicked again.
                    H1.BackColor = Color.SpringGreen;
                    imageUpdateAllowed = true;
                    insertImageH1 = true;
                    forceH1repaint = false;

                }
            }
        }
        /// <summary>
        /// button colour is papaya when clicked less than original state, then we need to restore the puzzle, to the original state
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void A2_Click(object sender, EventArgs e)
        {
            // if white key move selected square flag is true and background colour is papayawhip
            if (Gv.whiteKeyMoveSelectedSquare && A2.BackColor == Color.PapayaWhip)
            {
                // user chess piece visibility as false
                UserKeyMoveChessPiece.Visible = false;
                // selected square becomes 9
                Gv.selectedSquareKeyMove = 9;
                // validate location of the square
                MyFunctions.ValidateKeyMoveSquareLocation();

                // Both flags are cleared so one click cannot pick both ends of the move.
                Gv.whiteKeyMoveDestinationSquare = false;
                Gv.whiteKeyMoveSelectedSquare = false;
                //if valid key move selected square is true
                Gv.KeyMoveIsInProgress = true;
                // Red marks the accepted origin, and A2 may also be clicked again as the
                // destination.
                if (Gv.validKeyMoveSelectedSquare)
                {
                    // user background colour changed to red
                    A2.BackColor = Color.Red;
                    // set sq user keyy moved too visible to true
                    SqUserKeyMovedToo.Visible = true;

                }
                else
                {
                    // seet user key moved square visibliity to false
                    SqUserKeyMovedToo.Visible = false;
                    // restore back to orig state
                    RestorePuzzle_Click(null, null);
                }
            }
            // if white key move destinatlion squre flag is true and user background colour is red or papayawhip
            if (Gv.whiteKeyMoveDestinationSquare)
            {
                // The destination accepts the base colour or red, the colours an unused or origin
                // square can have at this point.
                if (A2.BackColor == Color.PapayaWhip || A2.BackColor == Color.Red)
                {
                    // set visibility user key move old sq to false
                    SqUserKeyMovedToo.Visible = false;

                    // Square 9 is file A on rank 2, worked out as 1 + 8 × 1.
                    Gv.destinationSquareKeyMove = 9;
                    // updatethe array for expected new square 
                    Gv.newLocValue[Gv.currentPly] = Gv.destinationSquareKeyMove;
                    // validate the new square
                    MyFunctions.ValidateKeyDestinationSquareLocation();

                    // The move ends here, whether it is accepted or reset.
                    Gv.whiteKeyMoveDestinationSquare = false;
                    Gv.whiteKeyMoveSelectedSquare = false;
                    // if valid key move destinationsquare flag is true 
                    if (Gv.validKeyMoveDestinationSquare)
                    {
                        // call validkeymove method
                        ValidateKeyMove_Click(null, null);
                        // user background colour is dodgerblue
                        A2.BackColor = Color.DodgerBlue;
                        // Returning here keeps the toggle block from recolouring over the blue.
                        return;
                    }
                    else
                    {
                        // restore the puzzle 
                        RestorePuzzle_Click(null, null);
                        // Returning here skips the toggle block after the reset.
                        return;
                    }
                }
            }
            // A2 toggles only when no other square is green, or when it is the square being
            // toggled.
            if (!imageUpdateAllowed || forceA2repaint || seletedSquare == 9)
            {

                seletedSquare = 9;
                forceA2repaint = true;

                if (insertImageA2)
                {

                    insertImageA2 = false;
                }
                else
                {
                    insertImageA2 = true;

                    // This avoids the restore branch in A2_Paint when green is wanted.
                    imageHasChanged = false;
                }
            }
            // A2_Paint applies the colour change.
            A2.Invalidate();
        }
        /// <summary>
        /// button colour is papaya, if press it back to orsespringgreen
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void A2_Paint(object sender, PaintEventArgs e)
        {
            // Nothing changes unless a click on A2 requested this repaint.
            if (forceA2repaint)
            {

                // if imagechanged and imagen buton A2 is not null
                if (imageHasChanged && A2.Image != null)
                {
                    // background changed to papaya whip
                    A2.BackColor = Color.PapayaWhip;
                    imageHasChanged = false;
                    insertImageA2 = false;
                    // This frees other squares to toggle again.
                    imageUpdateAllowed = false;
                    forceA2repaint = false;
                    return;

                }
                else
                {
                    // if not insert image A2 flag is true, the button background colour is set to papaya whip
                    if (!insertImageA2)
                    {

                        // No highlight is wanted, so the base colour is restored and the toggle
                        // lock is released.
                        A2.BackColor = Color.PapayaWhip;
                        imageUpdateAllowed = false;
                        forceA2repaint = false;
                        return;

                    }
                    // The square stays red, and the next click is taken as the destination.
                    if (Gv.KeyMoveIsInProgress)
                    {
                        Gv.whiteKeyMoveDestinationSquare = true;

                        Gv.validKeyMoveDestinationSquare = true;

                        imageUpdateAllowed = false;
                        forceA2repaint = false;
                        Gv.KeyMoveIsInProgress = false;
                        return;
                    }
                    // else the colout is set to orsespringgreen and image is updated
                    A2.BackColor = Color.SpringGreen;
                    // This holds the toggle lock for A2 until it is clicked again.
                    imageUpdateAllowed = true;
                    insertImageA2 = true;
                    forceA2repaint = false;

                }
            }
        }
        /// <summary>
        /// colour to chocolate when clicked, if less than chocolate to original state
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void B2_Click(object sender, EventArgs e)
        {
            // if flag whtie key move square is valid and the background colour is chocolate
            if (Gv.whiteKeyMoveSelectedSquare && B2.BackColor == Color.Chocolate)
            {
                // sets user key chess piece to false
                UserKeyMoveChessPiece.Visible = false;
                // selected square to to 10
                Gv.selectedSquareKeyMove = 10;
                
                // The validation uses selectedSquareKeyMove, which is set just above.
                MyFunctions.ValidateKeyMoveSquareLocation();
                // reset valu eback to false
                Gv.whiteKeyMoveDestinationSquare = false;
                // This also clears the selection flag, so the destination block below is skipped
                // in this same click.
                Gv.whiteKeyMoveSelectedSquare = false;
                // if valid key move selected square flag is true
                Gv.KeyMoveIsInProgress = true;
                // Red marks the accepted origin.
                if (Gv.validKeyMoveSelectedSquare)
                {
                    // user background colour to red
                    B2.BackColor = Color.Red;
                    // set visiblity as true
                    SqUserKeyMovedToo.Visible = true;

                }
                else
                {
                    // visibilityy to false
                    SqUserKeyMovedToo.Visible = false;

                    // A wrong origin resets the puzzle, and the toggle block below still runs for
                    // this click.
                    RestorePuzzle_Click(null, null);

                }
            }
            // if white key move destination square flag is true
            if (Gv.whiteKeyMoveDestinationSquare)
            {
                // and user background colour is chocolate or red
                if (B2.BackColor == Color.Chocolate || B2.BackColor == Color.Red)
                {
                    // user visibility is set as false
                    SqUserKeyMovedToo.Visible = false;

                    // Square 10 is file B on rank 2, worked out as 2 + 8 × 1.
                    Gv.destinationSquareKeyMove = 10;
                    // update the array for the new square
                    Gv.newLocValue[Gv.currentPly] = Gv.destinationSquareKeyMove;
                    // validate location square
                    MyFunctions.ValidateKeyDestinationSquareLocation();

                    // The move ends here, whether it is accepted or reset.
                    Gv.whiteKeyMoveDestinationSquare = false;
                    Gv.whiteKeyMoveSelectedSquare = false;
                    // if valid key move destinatin square flag is true
                    if (Gv.validKeyMoveDestinationSquare)
                    {
                        // call validkeymove method and set colour dodgerblue
                        ValidateKeyMove_Click(null, null);
                        B2.BackColor = Color.DodgerBlue;
                        // Returning here keeps the blue colour.
                        return;
                    }
                    else
                    {
                        // restore the puzzle
                        RestorePuzzle_Click(null, null);
                        // Returning here skips the toggle block after the reset.
                        return;
                    }
                }
            }
            // B2 toggles only when no other square is green, or when it is the square being
            // toggled.
            if (!imageUpdateAllowed || forceB2repaint || seletedSquare == 10)
            {

                seletedSquare = 10;
                forceB2repaint = true;

                if (insertImageB2)
                {

                    insertImageB2 = false;
                }
                else
                {
                    insertImageB2 = true;

                    // This avoids the restore branch in B2_Paint when green is wanted.
                    imageHasChanged = false;
                }
            }
            // B2_Paint applies the colour.
            B2.Invalidate();
        }
        /// <summary>
        ///  if press button chocolate back to normal and repaint
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void B2_Paint(object sender, PaintEventArgs e)
        {
            // if force B2 repaint is true
            if (forceB2repaint)
            {
                // image has changes and image has changed
                if (imageHasChanged && B2.Image != null)
                {
                    // user background colour changed to chocolate
                    B2.BackColor = Color.Chocolate;
                    // set flag to false
                    imageHasChanged = false;
                    insertImageB2 = false;
                    // This releases the toggle lock for all squares.
                    imageUpdateAllowed = false;
                    forceB2repaint = false;
                    return;

                }
                else
                {
                    //if insert image B2 flag is false
                    if (!insertImageB2)
                    {

                        // No highlight is wanted, so the base colour is restored and the lock is
                        // released.
                        B2.BackColor = Color.Chocolate;
                        imageUpdateAllowed = false;
                        forceB2repaint = false;
                        return;

                    }
                    // The square stays red, and the next click becomes the destination pick.
                    if (Gv.KeyMoveIsInProgress)
                    {
                        Gv.whiteKeyMoveDestinationSquare = true;

                        Gv.validKeyMoveDestinationSquare = true;

                        imageUpdateAllowed = false;
                        forceB2repaint = false;
                        Gv.KeyMoveIsInProgress = false;
                        return;
                    }
                    // else colour is set to spring green and set flag to true
                    B2.BackColor = Color.SpringGreen;
                    // This holds the toggle lock for B2 until it is clicked again.
                    imageUpdateAllowed = true;
                    insertImageB2 = true;
                    forceB2repaint = false;

                }
            }
        }
        /// <summary>
        /// back ground colour to papayawhip if clicked and if less than to papaya whip return to orig state
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void C2_Click(object sender, EventArgs e)
        {
            // An origin is only taken from a square still in its own base colour, not from a
            // green, red or blue one.
            if (Gv.whiteKeyMoveSelectedSquare && C2.BackColor == Color.PapayaWhip)
            {
                // user chess piece visibility is set as false
                UserKeyMoveChessPiece.Visible = false;
                // sq 11 is selected for valildation
                Gv.selectedSquareKeyMove = 11;
                // The validation uses the square number set just above.
                MyFunctions.ValidateKeyMoveSquareLocation();

                // Both flags are cleared so the destination block below does not run in this same
                // click.
                Gv.whiteKeyMoveDestinationSquare = false;
                Gv.whiteKeyMoveSelectedSquare = false;
                // if valid key move selected square flag is true
                Gv.KeyMoveIsInProgress = true;
                // Red marks the accepted origin.
                if (Gv.validKeyMoveSelectedSquare)
                {
                    // user background colour is set to red
                    C2.BackColor = Color.Red;
                    // visibility is true
                    SqUserKeyMovedToo.Visible = true;

                }
                else
                {
                    // usser visibilty is set to false
                    SqUserKeyMovedToo.Visible = false;

                    // A wrong origin resets the puzzle, and the toggle block below still runs for
                    // this click.
                    RestorePuzzle_Click(null, null);
                }
            }
            // white key move destination square flag is true
            if (Gv.whiteKeyMoveDestinationSquare)
            {
                // background colour of the user is red or papayaWHIP
                if (C2.BackColor == Color.PapayaWhip || C2.BackColor == Color.Red)
                {
                    // set visibility to false
                    SqUserKeyMovedToo.Visible = false;

                    // Square 11 is file C on rank 2, worked out as 3 + 8 × 1.
                    Gv.destinationSquareKeyMove = 11;
                    // array is updated to square 11
                    Gv.newLocValue[Gv.currentPly] = Gv.destinationSquareKeyMove;
                    
                    // The validation reads the value just stored for the current ply.
                    MyFunctions.ValidateKeyDestinationSquareLocation();

                    // The move ends here, whether it is accepted or reset.
                    Gv.whiteKeyMoveDestinationSquare = false;
                    Gv.whiteKeyMoveSelectedSquare = false;
                    // if valid key move destination squre flag is true
                    if (Gv.validKeyMoveDestinationSquare)
                    {
                        // call valdkey move method 
                       ValidateKeyMove_Click(null, null);
                        // set background colour to dodger blue
                       C2.BackColor = Color.DodgerBlue;
                       // Returning here keeps the blue colour.
                       return;
                    }
                    else
                    {
                        // restore puzzle state to orig state
                       RestorePuzzle_Click(null, null);
                       // Returning here skips the toggle block after the reset.
                       return;
                    }
                }
            }
            // C2 toggles only when no other square is green, or when it is the square being
            // toggled.
            if (!imageUpdateAllowed || forceC2repaint || seletedSquare == 11)
            {

                seletedSquare = 11;
                forceC2repaint = true;

                if (insertImageC2)
                {

                    insertImageC2 = false;
                }
                else
                {
                    insertImageC2 = true;

                    // This avoids the restore branch in C2_Paint when green is wanted.
                    imageHasChanged = false;
                }
            }
            // C2_Paint applies the colour.
            C2.Invalidate();
        }
        /// <summary>
        /// colour to paya whip when the below not less. if back to papayawhip repaint the old state
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void C2_Paint(object sender, PaintEventArgs e)
        {
            // Nothing changes unless a click on C2 requested this repaint.
            if (forceC2repaint)
            {

                if (imageHasChanged && C2.Image != null)
                {
                    C2.BackColor = Color.PapayaWhip;
                    imageHasChanged = false;
                    insertImageC2 = false;
                    // This releases the toggle lock for all squares.
                    imageUpdateAllowed = false;
                    forceC2repaint = false;
                    return;

                }
                else
                {
                    if (!insertImageC2)
                    {

                        // No highlight is wanted, so the base colour is restored and the lock is
                        // released.
                        C2.BackColor = Color.PapayaWhip;
                        imageUpdateAllowed = false;
                        forceC2repaint = false;
                        return;

                    }

                    if (Gv.KeyMoveIsInProgress)
                    {
                       /*
                        * if the key move is in progress
                        */
                        Gv.whiteKeyMoveDestinationSquare = true;

                        // Setting this ahead of the destination click means a later validation
                        // decides whether it stays true.
                        Gv.validKeyMoveDestinationSquare = true;

                        imageUpdateAllowed = false;
                        forceC2repaint = false;
                        Gv.KeyMoveIsInProgress = false;
                        return;
                    }
                    // This holds the toggle lock for C2 until it is clicked again.
                    C2.BackColor = Color.SpringGreen;
                    imageUpdateAllowed = true;
                    insertImageC2 = true;
                    forceC2repaint = false;

                }
            }
        }
        /// <summary>
        /// value is chocolate when clicked, the orders to original value
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void D2_Click(object sender, EventArgs e)
        {
            // if white key move squre flag is true and background colour is chocolate
            if (Gv.whiteKeyMoveSelectedSquare && D2.BackColor == Color.Chocolate)
            {
                // user move chess piece visibility is set to false
                UserKeyMoveChessPiece.Visible = false;
                // selected square is set to 12
                Gv.selectedSquareKeyMove = 12;
                // The validation uses the square number set just above.
                MyFunctions.ValidateKeyMoveSquareLocation();

                // Both flags are cleared so the same click cannot also set the destination.
                Gv.whiteKeyMoveDestinationSquare = false;
                Gv.whiteKeyMoveSelectedSquare = false;
                // if valid key move selectd square flag is true
                Gv.KeyMoveIsInProgress = true;
                // Red marks the accepted origin.
                if (Gv.validKeyMoveSelectedSquare)
                {
                    // user background colour is set to red
                    D2.BackColor = Color.Red;
                    // set visibility to true
                    SqUserKeyMovedToo.Visible = true;

                }
                else
                {
                    // set visibility to false
                    SqUserKeyMovedToo.Visible = false;
                    // restore puzzle to original state
                    RestorePuzzle_Click(null, null);

                }
            }
            // if white key move destinstion square 
            if (Gv.whiteKeyMoveDestinationSquare)
            {
                
                // The destination accepts the base colour, or red when D2 is also the origin.
                if (D2.BackColor == Color.Chocolate || D2.BackColor == Color.Red)
                {
                    // visibility is false
                    SqUserKeyMovedToo.Visible = false;
                    // destination square 12
                    Gv.destinationSquareKeyMove = 12;
                    // array is updated
                    Gv.newLocValue[Gv.currentPly] = Gv.destinationSquareKeyMove;
                    // location is validated
                    MyFunctions.ValidateKeyDestinationSquareLocation();

                    // The move ends here, whether it is accepted or reset.
                    Gv.whiteKeyMoveDestinationSquare = false;
                    Gv.whiteKeyMoveSelectedSquare = false;
                    // if vaid key move destination square flag is true
                    if (Gv.validKeyMoveDestinationSquare)
                    {
                        // call validate key move method
                        ValidateKeyMove_Click(null, null);
                        // changing the colou
                        D2.BackColor = Color.DodgerBlue;
                        // Returning here keeps the blue colour.
                        return;
                    }
                    else
                    {
                        // restore puzzle to original state
                        RestorePuzzle_Click(null, null);
                        // Returning here skips the toggle block after the reset.
                        return;
                    }
                }
            }
            // D2 toggles only when no other square is green, or when it is the square being
            // toggled.
            if (!imageUpdateAllowed || forceD2repaint || seletedSquare == 12)
            {

                seletedSquare = 12;
                forceD2repaint = true;

                if (insertImageD2)
                {

                    insertImageD2 = false;
                }
                else
                {
                    insertImageD2 = true;

                    // This avoids the restore branch in D2_Paint when green is wanted.
                    imageHasChanged = false;
                }
            }
            // D2_Paint applies the colour.
            D2.Invalidate();
        }
        /// <summary>
        /// begins painting, by ooking at orginal colour which is chocolate
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void D2_Paint(object sender, PaintEventArgs e)
        {
            // if force D2 is true
            if (forceD2repaint)
            {

                // A changed image restores Chocolate and clears the toggle state.
                if (imageHasChanged && D2.Image != null)
                {
                    // background colour changed to chocolate
                    D2.BackColor = Color.Chocolate;
                    imageHasChanged = false;
                    insertImageD2 = false;
                    // This releases the toggle lock for all squares.
                    imageUpdateAllowed = false;
                    forceD2repaint = false;
                    return;

                }
                else
                {
                    //if insert image D2 flag is false
                    if (!insertImageD2)
                    {

                        // No highlight is wanted, so the base colour is restored and the lock is
                        // released.
                        D2.BackColor = Color.Chocolate;
                        imageUpdateAllowed = false;
                        forceD2repaint = false;
                        return;

                    }
                    // if key move in progress
                    if (Gv.KeyMoveIsInProgress)
                    {
                        // white key move destination squre
                        Gv.whiteKeyMoveDestinationSquare = true;
                         
                        // The destination is taken as valid until the validation on the next click
                        // decides otherwise.
                        Gv.validKeyMoveDestinationSquare = true;

                        imageUpdateAllowed = false;
                        forceD2repaint = false;
                        Gv.KeyMoveIsInProgress = false;
                        return;
                    }
                    // This holds the toggle lock for D2 until it is clicked again.
                    D2.BackColor = Color.SpringGreen;
                    imageUpdateAllowed = true;
                    insertImageD2 = true;
                    forceD2repaint = false;

                }
            }
        }
        /// <summary>
        /// background colour is papayawhip when it is not clicked, back to it that state clicked
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void E2_Click(object sender, EventArgs e)
        {
            // if value obtained by user is true and user background colour is papayawhip
            if (Gv.whiteKeyMoveSelectedSquare && E2.BackColor == Color.PapayaWhip)
            {
                // visibility of the user chess piece set to false 
                UserKeyMoveChessPiece.Visible = false;
                // selscted squre is 13
                Gv.selectedSquareKeyMove = 13;
                // The validation uses the square number set just above.
                MyFunctions.ValidateKeyMoveSquareLocation();

                // Both flags are cleared so the destination block below is skipped in this click.
                Gv.whiteKeyMoveDestinationSquare = false;
                Gv.whiteKeyMoveSelectedSquare = false;
                // vali key move selected square is true
                Gv.KeyMoveIsInProgress = true;
                // user bacground colour red
                if (Gv.validKeyMoveSelectedSquare)
                {
                    // Red marks the accepted origin, and showing SqUserKeyMovedToo prompts for the
                    // destination.
                    E2.BackColor = Color.Red;
                    SqUserKeyMovedToo.Visible = true;

                }
                else
                {
                    // visibiliy set to false
                    SqUserKeyMovedToo.Visible = false;

                    // A wrong origin resets the puzzle, and the toggle block below still runs for
                    // this click.
                    RestorePuzzle_Click(null, null);
                }
            }
            // white key move destinstion squre flag is true
            if (Gv.whiteKeyMoveDestinationSquare)
            {
                // background colour is red or papayawhip
                if (E2.BackColor == Color.PapayaWhip || E2.BackColor == Color.Red)
                {
                    // visibility is false
                    SqUserKeyMovedToo.Visible = false;
                    // Square 13 is file E on rank 2, worked out as 5 + 8 × 1.
                    Gv.destinationSquareKeyMove = 13;
                    // new array to new location
                    Gv.newLocValue[Gv.currentPly] = Gv.destinationSquareKeyMove;
                    // validate location
                    MyFunctions.ValidateKeyDestinationSquareLocation();

                    // The move ends here, whether it is accepted or reset.
                    Gv.whiteKeyMoveDestinationSquare = false;
                    Gv.whiteKeyMoveSelectedSquare = false;
                    // if valid key move destination square flag is true
                    if (Gv.validKeyMoveDestinationSquare)
                    {
                        //call method , set the colour to dodgerblue
                        ValidateKeyMove_Click(null, null);
                        E2.BackColor = Color.DodgerBlue;
                        // Returning here keeps the blue colour.
                        return;
                    }
                    else
                    {
                        // restore puzzle to the original state
                        RestorePuzzle_Click(null, null);
                        // Returning here skips the toggle block after the reset.
                        return;
                    }
                }
            }
            // E2 toggles only when no other square is green, or when it is the square being
            // toggled.
            if (!imageUpdateAllowed || forceE2repaint || seletedSquare == 13)
            {

                seletedSquare = 13;
                forceE2repaint = true;

                if (insertImageE2)
                {

                    insertImageE2 = false;
                }
                else
                {
                    insertImageE2 = true;

                    // This avoids the restore branch in E2_Paint when green is wanted.
                    imageHasChanged = false;
                }
            }
            // E2_Paint applies the colour.
            E2.Invalidate();
        }
        /// <summary>
        /// after inverting , change the background colour accordingly
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void E2_Paint(object sender, PaintEventArgs e)
        {
            /*
             *  if force E2 is true 
             */
            if (forceE2repaint)
            {

                // A changed image restores PapayaWhip and clears the toggle state.
                if (imageHasChanged && E2.Image != null)
                {
                    E2.BackColor = Color.PapayaWhip;
                    imageHasChanged = false;
                    insertImageE2 = false;
                    // This releases the toggle lock for all squares.
                    imageUpdateAllowed = false;
                    forceE2repaint = false;
                    return;

                }
                else
                {
                    // if insert image E2 flag is false
                    if (!insertImageE2)
                    {

                        // No highlight is wanted, so the base colour is restored and the lock is
                        // released.
                        E2.BackColor = Color.PapayaWhip;
                        imageUpdateAllowed = false;
                        forceE2repaint = false;
                        return;

                    }
                    /*
                     * if key move is in progress is true
                     */
                    if (Gv.KeyMoveIsInProgress)
                    {
                        // destination square
                        Gv.whiteKeyMoveDestinationSquare = true;
                        // valid key move destination square is true
                        Gv.validKeyMoveDestinationSquare = true;

                        // The red origin colour is kept, and only the repaint request is cleared.
                        imageUpdateAllowed = false;
                        forceE2repaint = false;
                        Gv.KeyMoveIsInProgress = false;
                        return;
                    }
                    // This holds the toggle lock for E2 until it is clicked again.
                    E2.BackColor = Color.SpringGreen;
                    imageUpdateAllowed = true;
                    insertImageE2 = true;
                    forceE2repaint = false;

                }
            }
        }
        #endregion
    }
}
