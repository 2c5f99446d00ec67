/*
 * Event handlers for the main puzzle form. Loading the form sets defaults, records a screen anchor
 * for dialogs and fills the piece image tables in the shared Gv state. The challenge handler asks
 * whether to dispute a "No Solution" result; on No it restores the puzzle, and on Yes it resets
 * the globals and reloads the working boards from primaryBoard. The Mate buttons pick the mate
 * depth unless LockOutMateInX is set. Several text and click handlers are empty.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace MiroMex
{
    public partial class MiroMexForm : Form
    {
        private void UserChallengeFunction(object sender, EventArgs e)
        {
            AlertMsg.Visible = false;
            MessageBeep(MB_ICONWARNING);
            // The dialog is placed relative to RestorePuzzle's screen position, which
            // MiroMexForm_Load stores, so the form must have loaded first. For example, an anchor
            // of (400, 300) puts the dialog at (394, 394).
            var dlg2 = new MsgBoxYN() { StartPosition = FormStartPosition.Manual, Location = new Point(Gv.MBLocX - 6, Gv.MBLocY + 94) };
            dlg2.YesNoText.Text = " Challenge 'No Solution' ?";

            // Cleared before ShowDialog so that Yes counts only if it is written during this
            // prompt.
            Gv.YesNoResult = false;
            dlg2.ShowDialog();
            // A form shown with ShowDialog is not disposed when it closes, so it is disposed here.
            dlg2.Dispose();
            if (Gv.YesNoResult == true)
            {
                Gv.UserChallenged = true;
            }
            else
            {
                // On No, the puzzle is restored and the Mate buttons are unlocked, and the method
                // returns before any reset takes place.
                RestorePuzzle_Click(null, null);  
                Gv.LockOutMateInX = false;  
                Gv.dBug = false;
                return;
            }
                       
          
                // On Yes, the globals are reset and the solve-related buttons turn red.
                MyFunctions.ResetGlobalVariables();
                ClearCB.BackColor = Color.Red;
                SqDelete.BackColor = Color.Red;
                ScanCB.BackColor = Color.Red;
                SolveCP.BackColor = Color.Red;
                SavePuzzle.BackColor = Color.Red;
                RestorePuzzle.BackColor = Color.Red;

                MyFunctions.PopulatePBwithVOS();

                // Copies each of the MaxNumOfSquares entries of primaryBoard into the current
                // ply's row of currentBoard and into TestBoard. Loop is a form field rather than a
                // local.
                Loop = 0;
                do
                {
                    Gv.currentBoard[Gv.currentPly, Loop] = Gv.primaryBoard[Loop];
                    Gv.TestBoard[Loop] = Gv.primaryBoard[Loop];
                    Loop++;
                } while (Loop < Constants.MaxNumOfSquares);

                // The increment sets are rebuilt after the boards are reloaded.
                MyFunctions.CombineIncrementsSets();
                MyFunctions.WhitePawnIncrementSet();

            UserKeyMoveChessPiece.Visible = true;
            Gv.dBug = false;
        }

        private void MiroMexForm_Load(object sender, EventArgs e)
        {
            // Depth defaults to mate in one until a Mate button changes it.
            Gv.MateInX = 1;  // must resetr after each game
            CurentYear = DateTime.Now.Year.ToString();
            AllRights.Text = CurentYear + " MiroMex. All Rights Reserved.           Version  2.1";
            CBHeader.Size = new Size(210, 35);
            CBHeader.Text = "Populate Chessboard to Setup Puzzle";
            WMtitle.Size = new Size(591, 68);
            WMtitle.Text = "  ";
            BrasarelInfo.Text = Properties.Resources.BrasarelInfoHowToUse;

            // This screen point is the anchor that dialog positions are offset from.
            Point screenPoint = RestorePuzzle.PointToScreen(Point.Empty);
            Gv.MBLocX = screenPoint.X;
            Gv.MBLocY = screenPoint.Y;

            // The moved pieces of a key move and Black's response are drawn with these, by piece value.
            PictureBox[] white = [WhiteKing, WhitePawn, WhiteKnight, WhiteBishop, WhiteRook, WhiteQueen], black = [BlackKing, BlackPawn, BlackKnight, BlackBishop, BlackRook, BlackQueen];
            // Slots 1 to 6 follow the array order, so value 1 is the king and value 3 the knight.
            // Slot 0 is not filled here.
            for (int value = 1; value <= 6; value++)
            {
                Gv.WhiteUniqueImages[value] = white[value - 1].Image;
                Gv.BlackUniqueImages[value] = black[value - 1].Image;
            }

            // Default Solve Buttons to close state.
            SavePuzzle.BackColor = Color.Red;
            RestorePuzzle.BackColor = Color.Red;

        }
        private void ElapsedTime_TextChanged(object sender, EventArgs e)
        {
            
        }

        private void BrasarelSolution_TextChanged(object sender, EventArgs e)
        {

        }

        private void RestoreText_Click(object sender, EventArgs e)
        {

        }

        private void LeftArrow_TextChanged(object sender, EventArgs e)
        {

        }

        private void CheckMark_TextChanged(object sender, EventArgs e)
        {

        }

        private void UserKeyMoveChessPiece_TextChanged(object sender, EventArgs e)
        {

        }

        private void SqUserKeyMovedToo_TextChanged(object sender, EventArgs e)
        {

        }

        private void LabelForKeyMove_Click(object sender, EventArgs e)
        {

        }

        private void UserKeyMove_Click(object sender, EventArgs e)
        { 
          // Shows whatever key-move text is currently held in Gv.
          UserKeyMove.Text = Gv.WhiteKeyMoveText;
        }

        private void BlacksResponse_Click(object sender, EventArgs e)
        {
          BlacksResponse.Text = Gv.BlackResponseText;
        }

        private void BrasarelSolution_Click(object sender, EventArgs e)
        {

        }

        private void Mate1_Click(object sender, EventArgs e)
        {
            // While LockOutMateInX is set, the depth cannot change. UserChallengeFunction clears
            // it when the user answers No.
            if (Gv.LockOutMateInX) return;

            // Exactly one Mate button shows green, the one matching MateInX, and the other three
            // show red.
            Gv.MateInX = 1;
            Mate1.BackColor = Color.SpringGreen;
            Mate2.BackColor = Color.Red;
            Mate3.BackColor = Color.Red;
            Mate4.BackColor = Color.Red;

        }

        private void Mate2_Click(object sender, EventArgs e)
        {
            if (Gv.LockOutMateInX) return;

            Gv.MateInX = 2;
            Mate2.BackColor = Color.SpringGreen;
            Mate1.BackColor = Color.Red;
            Mate3.BackColor = Color.Red;
            Mate4.BackColor = Color.Red;
        }

        private void Mate3_Click(object sender, EventArgs e)
        {
            if (Gv.LockOutMateInX) return;

            Gv.MateInX = 3;
            Mate3.BackColor = Color.SpringGreen;
            Mate1.BackColor = Color.Red;
            Mate2.BackColor = Color.Red;
            Mate4.BackColor = Color.Red;
        }

        private void Mate4_Click(object sender, EventArgs e)
        {
            if (Gv.LockOutMateInX) return;

            Gv.MateInX = 4;
            Mate4.BackColor = Color.SpringGreen;
            Mate1.BackColor = Color.Red;
            Mate2.BackColor = Color.Red;
            Mate3.BackColor = Color.Red;
        }

        protected override void Dispose(bool disposing)
        {
            // Designer components are released only on an explicit dispose, not when called with
            // disposing set to false.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
