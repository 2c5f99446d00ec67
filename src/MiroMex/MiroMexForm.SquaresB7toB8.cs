using System;
using System.Drawing;
using System.Windows.Forms;

namespace MiroMex
{
    partial class MiroMexForm
    {
        private void B7_Click(object sender, EventArgs e)
        {
        if (Gv.whiteKeyMoveSelectedSquare == true && B7.BackColor == Color.PapayaWhip)
        {
            UserKeyMoveChessPiece.Visible = false;
            Gv.selectedSquareKeyMove = 50;
            MyFunctions.ValidateKeyMoveSquareLocation();
            Gv.whiteKeyMoveDestinationSquare = false;
            Gv.whiteKeyMoveSelectedSquare = false;
            Gv.KeyMoveIsInProgress = true;

            if (Gv.validKeyMoveSelectedSquare == true)
            {
                B7.BackColor = System.Drawing.Color.Red; 
                SqUserKeyMovedToo.Visible = true;
            }
            else
            {
            SqUserKeyMovedToo.Visible = false;
            RestorePuzzle_Click(null, null);
            }
        }

        if (Gv.whiteKeyMoveDestinationSquare == true)
        {
            if (B7.BackColor == Color.PapayaWhip || B7.BackColor == Color.Red)
            {
                SqUserKeyMovedToo.Visible = false;
                Gv.destinationSquareKeyMove = 50;
                Gv.newLocValue[Gv.currentPly] = Gv.destinationSquareKeyMove;
                
                MyFunctions.ValidateKeyDestinationSquareLocation();
                Gv.whiteKeyMoveDestinationSquare = false;
                Gv.whiteKeyMoveSelectedSquare = false;

                if (Gv.validKeyMoveDestinationSquare == true)
                {
                    ValidateKeyMove_Click(null, null);
                    B7.BackColor = System.Drawing.Color.DodgerBlue;
                    return;
                }
                else
                {
                RestorePuzzle_Click(null, null);
                return;
                }
            }
        }

        if (imageUpdateAllowed == false || forceB7repaint == true || seletedSquare == 50)
        {
            seletedSquare = 50;
            forceB7repaint = true;

            if (insertImageB7 == true)
            {
                insertImageB7 = false;
            }
            else
            {
            insertImageB7 = true;
            imageHasChanged = false;
            }
        }
        B7.Invalidate();
        }

        private void B7_Paint(object sender, PaintEventArgs e)
        {   
            if (forceB7repaint == true)
            {
                if (imageHasChanged == true && B7.Image != null)
                {
                    B7.BackColor = Color.PapayaWhip;
                    imageHasChanged = false;
                    insertImageB7 = false;
                    imageUpdateAllowed = false;
                    forceB7repaint = false;
                }
                else
                {
                    if (insertImageB7 == false)
                    {
                        B7.BackColor = Color.PapayaWhip;
                        imageUpdateAllowed = false;
                        forceB7repaint = false;
                    }
                    else
                    {
                        if (Gv.KeyMoveIsInProgress == true)
                        {
                            Gv.whiteKeyMoveDestinationSquare = true;
                            Gv.validKeyMoveDestinationSquare = true;
                            imageUpdateAllowed = false;
                            forceB7repaint = false;
                            Gv.KeyMoveIsInProgress = false;
                        }
                        else
                        {
                            B7.BackColor = Color.SpringGreen;
                            imageUpdateAllowed = true;
                            insertImageB7 = true;
                            forceB7repaint = false;
                        }
                    }
                }
            }
        }

        private void C7_Click(object sender, EventArgs e)
        {
        if (Gv.whiteKeyMoveSelectedSquare == true && C7.BackColor == Color.Chocolate)
        {
            UserKeyMoveChessPiece.Visible = false;
            Gv.selectedSquareKeyMove = 51;
            MyFunctions.ValidateKeyMoveSquareLocation();
            Gv.whiteKeyMoveDestinationSquare = false;
            Gv.whiteKeyMoveSelectedSquare = false;
            Gv.KeyMoveIsInProgress = true;

            if (Gv.validKeyMoveSelectedSquare == true)
            {
                C7.BackColor = System.Drawing.Color.Red; 
                SqUserKeyMovedToo.Visible = true;
            }
            else
            {
            SqUserKeyMovedToo.Visible = false;
            RestorePuzzle_Click(null, null);
            }
        }

        if (Gv.whiteKeyMoveDestinationSquare == true)
        {
            if (C7.BackColor == Color.Chocolate || C7.BackColor == Color.Red)
            {
                SqUserKeyMovedToo.Visible = false;
                Gv.destinationSquareKeyMove = 51;
                Gv.newLocValue[Gv.currentPly] = Gv.destinationSquareKeyMove;
                
                MyFunctions.ValidateKeyDestinationSquareLocation();
                Gv.whiteKeyMoveDestinationSquare = false;
                Gv.whiteKeyMoveSelectedSquare = false;

                if (Gv.validKeyMoveDestinationSquare == true)
                {
                    ValidateKeyMove_Click(null, null);
                    C7.BackColor = System.Drawing.Color.DodgerBlue;
                    return;
                }
                else
                {
                RestorePuzzle_Click(null, null);
                return;
                }
            }
        }

        if (imageUpdateAllowed == false || forceC7repaint == true || seletedSquare == 51)
        {
            seletedSquare = 51;
            forceC7repaint = true;

            if (insertImageC7 == true)
            {
                insertImageC7 = false;
            }
            else
            {
            insertImageC7 = true;
            imageHasChanged = false;
            }
        }
        C7.Invalidate();
        }

        private void C7_Paint(object sender, PaintEventArgs e)
        {   
            if (forceC7repaint == true)
            {
                if (imageHasChanged == true && C7.Image != null)
                {
                    C7.BackColor = Color.Chocolate;
                    imageHasChanged = false;
                    insertImageC7 = false;
                    imageUpdateAllowed = false;
                    forceC7repaint = false;
                }
                else
                {
                    if (insertImageC7 == false)
                    {
                        C7.BackColor = Color.Chocolate;
                        imageUpdateAllowed = false;
                        forceC7repaint = false;
                    }
                    else
                    {
                        if (Gv.KeyMoveIsInProgress == true)
                        {
                            Gv.whiteKeyMoveDestinationSquare = true;
                            Gv.validKeyMoveDestinationSquare = true;
                            imageUpdateAllowed = false;
                            forceC7repaint = false;
                            Gv.KeyMoveIsInProgress = false;
                        }
                        else
                        {
                            C7.BackColor = Color.SpringGreen;
                            imageUpdateAllowed = true;
                            insertImageC7 = true;
                            forceC7repaint = false;
                        }
                    }
                }
            }
        }

        private void D7_Click(object sender, EventArgs e)
        {
        if (Gv.whiteKeyMoveSelectedSquare == true && D7.BackColor == Color.PapayaWhip)
        {
            UserKeyMoveChessPiece.Visible = false;
            Gv.selectedSquareKeyMove = 52;
            MyFunctions.ValidateKeyMoveSquareLocation();
            Gv.whiteKeyMoveDestinationSquare = false;
            Gv.whiteKeyMoveSelectedSquare = false;
            Gv.KeyMoveIsInProgress = true;

            if (Gv.validKeyMoveSelectedSquare == true)
            {
                D7.BackColor = System.Drawing.Color.Red; 
                SqUserKeyMovedToo.Visible = true;
            }
            else
            {
            SqUserKeyMovedToo.Visible = false;
            RestorePuzzle_Click(null, null);
            }
        }

        if (Gv.whiteKeyMoveDestinationSquare == true)
        {
            if (D7.BackColor == Color.PapayaWhip || D7.BackColor == Color.Red)
            {
                SqUserKeyMovedToo.Visible = false;
                Gv.destinationSquareKeyMove = 52;
                Gv.newLocValue[Gv.currentPly] = Gv.destinationSquareKeyMove;
                
                MyFunctions.ValidateKeyDestinationSquareLocation();
                Gv.whiteKeyMoveDestinationSquare = false;
                Gv.whiteKeyMoveSelectedSquare = false;

                if (Gv.validKeyMoveDestinationSquare == true)
                {
                    ValidateKeyMove_Click(null, null);
                    D7.BackColor = System.Drawing.Color.DodgerBlue;
                    return;
                }
                else
                {
                RestorePuzzle_Click(null, null);
                return;
                }
            }
        }

        if (imageUpdateAllowed == false || forceD7repaint == true || seletedSquare == 52)
        {
            seletedSquare = 52;
            forceD7repaint = true;

            if (insertImageD7 == true)
            {
                insertImageD7 = false;
            }
            else
            {
            insertImageD7 = true;
            imageHasChanged = false;
            }
        }
        D7.Invalidate();
        }

        private void D7_Paint(object sender, PaintEventArgs e)
        {   
            if (forceD7repaint == true)
            {
                if (imageHasChanged == true && D7.Image != null)
                {
                    D7.BackColor = Color.PapayaWhip;
                    imageHasChanged = false;
                    insertImageD7 = false;
                    imageUpdateAllowed = false;
                    forceD7repaint = false;
                }
                else
                {
                    if (insertImageD7 == false)
                    {
                        D7.BackColor = Color.PapayaWhip;
                        imageUpdateAllowed = false;
                        forceD7repaint = false;
                    }
                    else
                    {
                        if (Gv.KeyMoveIsInProgress == true)
                        {
                            Gv.whiteKeyMoveDestinationSquare = true;
                            Gv.validKeyMoveDestinationSquare = true;
                            imageUpdateAllowed = false;
                            forceD7repaint = false;
                            Gv.KeyMoveIsInProgress = false;
                        }
                        else
                        {
                            D7.BackColor = Color.SpringGreen;
                            imageUpdateAllowed = true;
                            insertImageD7 = true;
                            forceD7repaint = false;
                        }
                    }
                }
            }
        }

        private void E7_Click(object sender, EventArgs e)
        {
        if (Gv.whiteKeyMoveSelectedSquare == true && E7.BackColor == Color.Chocolate)
        {
            UserKeyMoveChessPiece.Visible = false;
            Gv.selectedSquareKeyMove = 53;
            MyFunctions.ValidateKeyMoveSquareLocation();
            Gv.whiteKeyMoveDestinationSquare = false;
            Gv.whiteKeyMoveSelectedSquare = false;
            Gv.KeyMoveIsInProgress = true;

            if (Gv.validKeyMoveSelectedSquare == true)
            {
                E7.BackColor = System.Drawing.Color.Red; 
                SqUserKeyMovedToo.Visible = true;
            }
            else
            {
            SqUserKeyMovedToo.Visible = false;
            RestorePuzzle_Click(null, null);
            }
        }

        if (Gv.whiteKeyMoveDestinationSquare == true)
        {
            if (E7.BackColor == Color.Chocolate || E7.BackColor == Color.Red)
            {
                SqUserKeyMovedToo.Visible = false;
                Gv.destinationSquareKeyMove = 53;
                Gv.newLocValue[Gv.currentPly] = Gv.destinationSquareKeyMove;
                
                MyFunctions.ValidateKeyDestinationSquareLocation();
                Gv.whiteKeyMoveDestinationSquare = false;
                Gv.whiteKeyMoveSelectedSquare = false;

                if (Gv.validKeyMoveDestinationSquare == true)
                {
                    ValidateKeyMove_Click(null, null);
                    E7.BackColor = System.Drawing.Color.DodgerBlue;
                    return;
                }
                else
                {
                RestorePuzzle_Click(null, null);
                return;
                }
            }
        }

        if (imageUpdateAllowed == false || forceE7repaint == true || seletedSquare == 53)
        {
            seletedSquare = 53;
            forceE7repaint = true;

            if (insertImageE7 == true)
            {
                insertImageE7 = false;
            }
            else
            {
            insertImageE7 = true;
            imageHasChanged = false;
            }
        }
        E7.Invalidate();
        }

        private void E7_Paint(object sender, PaintEventArgs e)
        {   
            if (forceE7repaint == true)
            {
                if (imageHasChanged == true && E7.Image != null)
                {
                    E7.BackColor = Color.Chocolate;
                    imageHasChanged = false;
                    insertImageE7 = false;
                    imageUpdateAllowed = false;
                    forceE7repaint = false;
                }
                else
                {
                    if (insertImageE7 == false)
                    {
                        E7.BackColor = Color.Chocolate;
                        imageUpdateAllowed = false;
                        forceE7repaint = false;
                    }
                    else
                    {
                        if (Gv.KeyMoveIsInProgress == true)
                        {
                            Gv.whiteKeyMoveDestinationSquare = true;
                            Gv.validKeyMoveDestinationSquare = true;
                            imageUpdateAllowed = false;
                            forceE7repaint = false;
                            Gv.KeyMoveIsInProgress = false;
                        }
                        else
                        {
                            E7.BackColor = Color.SpringGreen;
                            imageUpdateAllowed = true;
                            insertImageE7 = true;
                            forceE7repaint = false;
                        }
                    }
                }
            }
        }

        private void F7_Click(object sender, EventArgs e)
        {
        if (Gv.whiteKeyMoveSelectedSquare == true && F7.BackColor == Color.PapayaWhip)
        {
            UserKeyMoveChessPiece.Visible = false;
            Gv.selectedSquareKeyMove = 54;
            MyFunctions.ValidateKeyMoveSquareLocation();
            Gv.whiteKeyMoveDestinationSquare = false;
            Gv.whiteKeyMoveSelectedSquare = false;
            Gv.KeyMoveIsInProgress = true;

            if (Gv.validKeyMoveSelectedSquare == true)
            {
                F7.BackColor = System.Drawing.Color.Red; 
                SqUserKeyMovedToo.Visible = true;
            }
            else
            {
            SqUserKeyMovedToo.Visible = false;
            RestorePuzzle_Click(null, null);
            }
        }

        if (Gv.whiteKeyMoveDestinationSquare == true)
        {
            if (F7.BackColor == Color.PapayaWhip || F7.BackColor == Color.Red)
            {
                SqUserKeyMovedToo.Visible = false;
                Gv.destinationSquareKeyMove = 54;
                Gv.newLocValue[Gv.currentPly] = Gv.destinationSquareKeyMove;
                
                MyFunctions.ValidateKeyDestinationSquareLocation();
                Gv.whiteKeyMoveDestinationSquare = false;
                Gv.whiteKeyMoveSelectedSquare = false;

                if (Gv.validKeyMoveDestinationSquare == true)
                {
                    ValidateKeyMove_Click(null, null);
                    F7.BackColor = System.Drawing.Color.DodgerBlue;
                    return;
                }
                else
                {
                RestorePuzzle_Click(null, null);
                return;
                }
            }
        }

        if (imageUpdateAllowed == false || forceF7repaint == true || seletedSquare == 54)
        {
            seletedSquare = 54;
            forceF7repaint = true;

            if (insertImageF7 == true)
            {
                insertImageF7 = false;
            }
            else
            {
            insertImageF7 = true;
            imageHasChanged = false;
            }
        }
        F7.Invalidate();
        }

        private void F7_Paint(object sender, PaintEventArgs e)
        {   
            if (forceF7repaint == true)
            {
                if (imageHasChanged == true && F7.Image != null)
                {
                    F7.BackColor = Color.PapayaWhip;
                    imageHasChanged = false;
                    insertImageF7 = false;
                    imageUpdateAllowed = false;
                    forceF7repaint = false;
                }
                else
                {
                    if (insertImageF7 == false)
                    {
                        F7.BackColor = Color.PapayaWhip;
                        imageUpdateAllowed = false;
                        forceF7repaint = false;
                    }
                    else
                    {
                        if (Gv.KeyMoveIsInProgress == true)
                        {
                            Gv.whiteKeyMoveDestinationSquare = true;
                            Gv.validKeyMoveDestinationSquare = true;
                            imageUpdateAllowed = false;
                            forceF7repaint = false;
                            Gv.KeyMoveIsInProgress = false;
                        }
                        else
                        {
                            F7.BackColor = Color.SpringGreen;
                            imageUpdateAllowed = true;
                            insertImageF7 = true;
                            forceF7repaint = false;
                        }
                    }
                }
            }
        }

        private void G7_Click(object sender, EventArgs e)
        {
        if (Gv.whiteKeyMoveSelectedSquare == true && G7.BackColor == Color.Chocolate)
        {
            UserKeyMoveChessPiece.Visible = false;
            Gv.selectedSquareKeyMove = 55;
            MyFunctions.ValidateKeyMoveSquareLocation();
            Gv.whiteKeyMoveDestinationSquare = false;
            Gv.whiteKeyMoveSelectedSquare = false;
            Gv.KeyMoveIsInProgress = true;

            if (Gv.validKeyMoveSelectedSquare == true)
            {
                G7.BackColor = System.Drawing.Color.Red; 
                SqUserKeyMovedToo.Visible = true;
            }
            else
            {
            SqUserKeyMovedToo.Visible = false;
            RestorePuzzle_Click(null, null);
            }
        }

        if (Gv.whiteKeyMoveDestinationSquare == true)
        {
            if (G7.BackColor == Color.Chocolate || G7.BackColor == Color.Red)
            {
                SqUserKeyMovedToo.Visible = false;
                Gv.destinationSquareKeyMove = 55;
                Gv.newLocValue[Gv.currentPly] = Gv.destinationSquareKeyMove;
                
                MyFunctions.ValidateKeyDestinationSquareLocation();
                Gv.whiteKeyMoveDestinationSquare = false;
                Gv.whiteKeyMoveSelectedSquare = false;

                if (Gv.validKeyMoveDestinationSquare == true)
                {
                    ValidateKeyMove_Click(null, null);
                    G7.BackColor = System.Drawing.Color.DodgerBlue;
                    return;
                }
                else
                {
                RestorePuzzle_Click(null, null);
                return;
                }
            }
        }

        if (imageUpdateAllowed == false || forceG7repaint == true || seletedSquare == 55)
        {
            seletedSquare = 55;
            forceG7repaint = true;

            if (insertImageG7 == true)
            {
                insertImageG7 = false;
            }
            else
            {
            insertImageG7 = true;
            imageHasChanged = false;
            }
        }
        G7.Invalidate();
        }

        private void G7_Paint(object sender, PaintEventArgs e)
        {   
            if (forceG7repaint == true)
            {
                if (imageHasChanged == true && G7.Image != null)
                {
                    G7.BackColor = Color.Chocolate;
                    imageHasChanged = false;
                    insertImageG7 = false;
                    imageUpdateAllowed = false;
                    forceG7repaint = false;
                }
                else
                {
                    if (insertImageG7 == false)
                    {
                        G7.BackColor = Color.Chocolate;
                        imageUpdateAllowed = false;
                        forceG7repaint = false;
                    }
                    else
                    {
                        if (Gv.KeyMoveIsInProgress == true)
                        {
                            Gv.whiteKeyMoveDestinationSquare = true;
                            Gv.validKeyMoveDestinationSquare = true;
                            imageUpdateAllowed = false;
                            forceG7repaint = false;
                            Gv.KeyMoveIsInProgress = false;
                        }
                        else
                        {
                            G7.BackColor = Color.SpringGreen;
                            imageUpdateAllowed = true;
                            insertImageG7 = true;
                            forceG7repaint = false;
                        }
                    }
                }
            }
        }

        private void H7_Click(object sender, EventArgs e)
        {
        if (Gv.whiteKeyMoveSelectedSquare == true && H7.BackColor == Color.PapayaWhip)
        {
            UserKeyMoveChessPiece.Visible = false;
            Gv.selectedSquareKeyMove = 56;
            MyFunctions.ValidateKeyMoveSquareLocation();
            Gv.whiteKeyMoveDestinationSquare = false;
            Gv.whiteKeyMoveSelectedSquare = false;
            Gv.KeyMoveIsInProgress = true;

            if (Gv.validKeyMoveSelectedSquare == true)
            {
                H7.BackColor = System.Drawing.Color.Red; 
                SqUserKeyMovedToo.Visible = true;
            }
            else
            {
            SqUserKeyMovedToo.Visible = false;
            RestorePuzzle_Click(null, null);
            }
        }

        if (Gv.whiteKeyMoveDestinationSquare == true)
        {
            if (H7.BackColor == Color.PapayaWhip || H7.BackColor == Color.Red)
            {
                SqUserKeyMovedToo.Visible = false;
                Gv.destinationSquareKeyMove = 56;
                Gv.newLocValue[Gv.currentPly] = Gv.destinationSquareKeyMove;
                
                MyFunctions.ValidateKeyDestinationSquareLocation();
                Gv.whiteKeyMoveDestinationSquare = false;
                Gv.whiteKeyMoveSelectedSquare = false;

                if (Gv.validKeyMoveDestinationSquare == true)
                {
                    ValidateKeyMove_Click(null, null);
                    H7.BackColor = System.Drawing.Color.DodgerBlue;
                    return;
                }
                else
                {
                RestorePuzzle_Click(null, null);
                return;
                }
            }
        }

        if (imageUpdateAllowed == false || forceH7repaint == true || seletedSquare == 56)
        {
            seletedSquare = 56;
            forceH7repaint = true;

            if (insertImageH7 == true)
            {
                insertImageH7 = false;
            }
            else
            {
            insertImageH7 = true;
            imageHasChanged = false;
            }
        }
        H7.Invalidate();
        }

        private void H7_Paint(object sender, PaintEventArgs e)
        {   
            if (forceH7repaint == true)
            {
                if (imageHasChanged == true && H7.Image != null)
                {
                    H7.BackColor = Color.PapayaWhip;
                    imageHasChanged = false;
                    insertImageH7 = false;
                    imageUpdateAllowed = false;
                    forceH7repaint = false;
                }
                else
                {
                    if (insertImageH7 == false)
                    {
                        H7.BackColor = Color.PapayaWhip;
                        imageUpdateAllowed = false;
                        forceH7repaint = false;
                    }
                    else
                    {
                        if (Gv.KeyMoveIsInProgress == true)
                        {
                            Gv.whiteKeyMoveDestinationSquare = true;
                            Gv.validKeyMoveDestinationSquare = true;
                            imageUpdateAllowed = false;
                            forceH7repaint = false;
                            Gv.KeyMoveIsInProgress = false;
                        }
                        else
                        {
                            H7.BackColor = Color.SpringGreen;
                            imageUpdateAllowed = true;
                            insertImageH7 = true;
                            forceH7repaint = false;
                        }
                    }
                }
            }
        }

        private void A8_Click(object sender, EventArgs e)
        {
        if (Gv.whiteKeyMoveSelectedSquare == true && A8.BackColor == Color.PapayaWhip)
        {
            UserKeyMoveChessPiece.Visible = false;
            Gv.selectedSquareKeyMove = 57;
            MyFunctions.ValidateKeyMoveSquareLocation();
            Gv.whiteKeyMoveDestinationSquare = false;
            Gv.whiteKeyMoveSelectedSquare = false;
            Gv.KeyMoveIsInProgress = true;

            if (Gv.validKeyMoveSelectedSquare == true)
            {
                A8.BackColor = System.Drawing.Color.Red; 
                SqUserKeyMovedToo.Visible = true;
            }
            else
            {
            SqUserKeyMovedToo.Visible = false;
            RestorePuzzle_Click(null, null);
            }
        }

        if (Gv.whiteKeyMoveDestinationSquare == true)
        {
            if (A8.BackColor == Color.PapayaWhip || A8.BackColor == Color.Red)
            {
                SqUserKeyMovedToo.Visible = false;
                Gv.destinationSquareKeyMove = 57;
                Gv.newLocValue[Gv.currentPly] = Gv.destinationSquareKeyMove;
                
                MyFunctions.ValidateKeyDestinationSquareLocation();
                Gv.whiteKeyMoveDestinationSquare = false;
                Gv.whiteKeyMoveSelectedSquare = false;

                if (Gv.validKeyMoveDestinationSquare == true)
                {
                    ValidateKeyMove_Click(null, null);
                    A8.BackColor = System.Drawing.Color.DodgerBlue;
                    return;
                }
                else
                {
                RestorePuzzle_Click(null, null);
                return;
                }
            }
        }

        if (imageUpdateAllowed == false || forceA8repaint == true || seletedSquare == 57)
        {
            seletedSquare = 57;
            forceA8repaint = true;

            if (insertImageA8 == true)
            {
                insertImageA8 = false;
            }
            else
            {
            insertImageA8 = true;
            imageHasChanged = false;
            }
        }
        A8.Invalidate();
        }

        private void A8_Paint(object sender, PaintEventArgs e)
        {   
            if (forceA8repaint == true)
            {
                if (imageHasChanged == true && A8.Image != null)
                {
                    A8.BackColor = Color.PapayaWhip;
                    imageHasChanged = false;
                    insertImageA8 = false;
                    imageUpdateAllowed = false;
                    forceA8repaint = false;
                }
                else
                {
                    if (insertImageA8 == false)
                    {
                        A8.BackColor = Color.PapayaWhip;
                        imageUpdateAllowed = false;
                        forceA8repaint = false;
                    }
                    else
                    {
                        if (Gv.KeyMoveIsInProgress == true)
                        {
                            Gv.whiteKeyMoveDestinationSquare = true;
                            Gv.validKeyMoveDestinationSquare = true;
                            imageUpdateAllowed = false;
                            forceA8repaint = false;
                            Gv.KeyMoveIsInProgress = false;
                        }
                        else
                        {
                            A8.BackColor = Color.SpringGreen;
                            imageUpdateAllowed = true;
                            insertImageA8 = true;
                            forceA8repaint = false;
                        }
                    }
                }
            }
        }

        private void B8_Click(object sender, EventArgs e)
        {
        if (Gv.whiteKeyMoveSelectedSquare == true && B8.BackColor == Color.Chocolate)
        {
            UserKeyMoveChessPiece.Visible = false;
            Gv.selectedSquareKeyMove = 58;
            MyFunctions.ValidateKeyMoveSquareLocation();
            Gv.whiteKeyMoveDestinationSquare = false;
            Gv.whiteKeyMoveSelectedSquare = false;
            Gv.KeyMoveIsInProgress = true;

            if (Gv.validKeyMoveSelectedSquare == true)
            {
                B8.BackColor = System.Drawing.Color.Red; 
                SqUserKeyMovedToo.Visible = true;
            }
            else
            {
            SqUserKeyMovedToo.Visible = false;
            RestorePuzzle_Click(null, null);
            }
        }

        if (Gv.whiteKeyMoveDestinationSquare == true)
        {
            if (B8.BackColor == Color.Chocolate || B8.BackColor == Color.Red)
            {
                SqUserKeyMovedToo.Visible = false;
                Gv.destinationSquareKeyMove = 58;
                Gv.newLocValue[Gv.currentPly] = Gv.destinationSquareKeyMove;
                
                MyFunctions.ValidateKeyDestinationSquareLocation();
                Gv.whiteKeyMoveDestinationSquare = false;
                Gv.whiteKeyMoveSelectedSquare = false;

                if (Gv.validKeyMoveDestinationSquare == true)
                {
                    ValidateKeyMove_Click(null, null);
                    B8.BackColor = System.Drawing.Color.DodgerBlue;
                    return;
                }
                else
                {
                RestorePuzzle_Click(null, null);
                return;
                }
            }
        }

        if (imageUpdateAllowed == false || forceB8repaint == true || seletedSquare == 58)
        {
            seletedSquare = 58;
            forceB8repaint = true;

            if (insertImageB8 == true)
            {
                insertImageB8 = false;
            }
            else
            {
            insertImageB8 = true;
            imageHasChanged = false;
            }
        }
        B8.Invalidate();
        }

        private void B8_Paint(object sender, PaintEventArgs e)
        {   
            if (forceB8repaint == true)
            {
                if (imageHasChanged == true && B8.Image != null)
                {
                    B8.BackColor = Color.Chocolate;
                    imageHasChanged = false;
                    insertImageB8 = false;
                    imageUpdateAllowed = false;
                    forceB8repaint = false;
                }
                else
                {
                    if (insertImageB8 == false)
                    {
                        B8.BackColor = Color.Chocolate;
                        imageUpdateAllowed = false;
                        forceB8repaint = false;
                    }
                    else
                    {
                        if (Gv.KeyMoveIsInProgress == true)
                        {
                            Gv.whiteKeyMoveDestinationSquare = true;
                            Gv.validKeyMoveDestinationSquare = true;
                            imageUpdateAllowed = false;
                            forceB8repaint = false;
                            Gv.KeyMoveIsInProgress = false;
                        }
                        else
                        {
                            B8.BackColor = Color.SpringGreen;
                            imageUpdateAllowed = true;
                            insertImageB8 = true;
                            forceB8repaint = false;
                        }
                    }
                }
            }
        }
    }
}
