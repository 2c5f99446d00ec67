/*
 * Handles the board form's main buttons and redraws Black's destination square. A button whose
 * BackColor is Red counts as locked, so its handler returns at once. ScanCB_Click scans the board
 * and sets chessboardHasBeenScanned, and SolveCP_Click refuses to run until that is set.
 * SolveCP_Click then runs BrasarelEngine on a pool thread at depths 1, 2, … up to the chosen mate
 * depth and shows the result. Changing the depth clears the scan flag, which forces a rescan.
 * ValidateKeyMove_Click snapshots the current ply into the BR* fields, runs MiroMexBREngine on the
 * UI thread, shows White's key move and Black's reply, locks the editing buttons and redraws both
 * moves.
 */
using System;
using System.Drawing;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace MiroMex
{
    public partial class MiroMexForm : Form
    {
        /// <summary>
        /// Draws Black's moved piece on the button for BlacksDestinationSquareKeyMove and restores
        /// that square's background colour. Squares count from A1 = 1 across each rank, so square n
        /// has file (n - 1) % 8 and rank (n - 1) / 8 + 1. For example, 28 gives file 3 (D) and rank
        /// 4, which is D4.
        /// </summary>
        private void SetBlacksDestinationKeyMoveVaribles()
        {
            // The default case comes first but only catches values outside 1..64, which leave the
            // board unchanged.
            switch (Gv.BlacksDestinationSquareKeyMove)
            {
                default:
                    break;
                case 1:
                    // The image comes from BlackUniqueImages at BlackFutureValueNewLoc, so an
                    // index outside 0..54 throws. Every case below follows the same two-step
                    // pattern for its own button.
                    A1.Image = Gv.BlackUniqueImages[Gv.BlackFutureValueNewLoc];
                    A1.BackColor = Gv.BackColorsMiroMexChessboardSquares[Gv.BlacksDestinationSquareKeyMove];
                    break;
                case 2:
                    B1.Image = Gv.BlackUniqueImages[Gv.BlackFutureValueNewLoc];
                    B1.BackColor = Gv.BackColorsMiroMexChessboardSquares[Gv.BlacksDestinationSquareKeyMove];
                    break;
                case 3:
                    C1.Image = Gv.BlackUniqueImages[Gv.BlackFutureValueNewLoc];
                    C1.BackColor = Gv.BackColorsMiroMexChessboardSquares[Gv.BlacksDestinationSquareKeyMove];
                    break;
                case 4:
                    D1.Image = Gv.BlackUniqueImages[Gv.BlackFutureValueNewLoc];
                    D1.BackColor = Gv.BackColorsMiroMexChessboardSquares[Gv.BlacksDestinationSquareKeyMove];
                    break;
                case 5:
                    E1.Image = Gv.BlackUniqueImages[Gv.BlackFutureValueNewLoc];
                    E1.BackColor = Gv.BackColorsMiroMexChessboardSquares[Gv.BlacksDestinationSquareKeyMove];
                    break;
                case 6:
                    F1.Image = Gv.BlackUniqueImages[Gv.BlackFutureValueNewLoc];
                    F1.BackColor = Gv.BackColorsMiroMexChessboardSquares[Gv.BlacksDestinationSquareKeyMove];
                    break;
                case 7:
                    G1.Image = Gv.BlackUniqueImages[Gv.BlackFutureValueNewLoc];
                    G1.BackColor = Gv.BackColorsMiroMexChessboardSquares[Gv.BlacksDestinationSquareKeyMove];
                    break;
                case 8:
                    H1.Image = Gv.BlackUniqueImages[Gv.BlackFutureValueNewLoc];
                    H1.BackColor = Gv.BackColorsMiroMexChessboardSquares[Gv.BlacksDestinationSquareKeyMove];
                    break;
                case 9:
                    A2.Image = Gv.BlackUniqueImages[Gv.BlackFutureValueNewLoc];
                    A2.BackColor = Gv.BackColorsMiroMexChessboardSquares[Gv.BlacksDestinationSquareKeyMove];
                    break;
                case 10:
                    B2.Image = Gv.BlackUniqueImages[Gv.BlackFutureValueNewLoc];
                    B2.BackColor = Gv.BackColorsMiroMexChessboardSquares[Gv.BlacksDestinationSquareKeyMove];
                    break;
                case 11:
                    C2.Image = Gv.BlackUniqueImages[Gv.BlackFutureValueNewLoc];
                    C2.BackColor = Gv.BackColorsMiroMexChessboardSquares[Gv.BlacksDestinationSquareKeyMove];
                    break;
                case 12:
                    D2.Image = Gv.BlackUniqueImages[Gv.BlackFutureValueNewLoc];
                    D2.BackColor = Gv.BackColorsMiroMexChessboardSquares[Gv.BlacksDestinationSquareKeyMove];
                    break;
                case 13:
                    E2.Image = Gv.BlackUniqueImages[Gv.BlackFutureValueNewLoc];
                    E2.BackColor = Gv.BackColorsMiroMexChessboardSquares[Gv.BlacksDestinationSquareKeyMove];
                    break;
                case 14:
                    F2.Image = Gv.BlackUniqueImages[Gv.BlackFutureValueNewLoc];
                    F2.BackColor = Gv.BackColorsMiroMexChessboardSquares[Gv.BlacksDestinationSquareKeyMove];
                    break;
                case 15:
                    G2.Image = Gv.BlackUniqueImages[Gv.BlackFutureValueNewLoc];
                    G2.BackColor = Gv.BackColorsMiroMexChessboardSquares[Gv.BlacksDestinationSquareKeyMove];
                    break;
                case 16:
                    H2.Image = Gv.BlackUniqueImages[Gv.BlackFutureValueNewLoc];
                    H2.BackColor = Gv.BackColorsMiroMexChessboardSquares[Gv.BlacksDestinationSquareKeyMove];
                    break;
                case 17:
                    A3.Image = Gv.BlackUniqueImages[Gv.BlackFutureValueNewLoc];
                    A3.BackColor = Gv.BackColorsMiroMexChessboardSquares[Gv.BlacksDestinationSquareKeyMove];
                    break;
                case 18:
                    B3.Image = Gv.BlackUniqueImages[Gv.BlackFutureValueNewLoc];
                    B3.BackColor = Gv.BackColorsMiroMexChessboardSquares[Gv.BlacksDestinationSquareKeyMove];
                    break;
                case 19:
                    C3.Image = Gv.BlackUniqueImages[Gv.BlackFutureValueNewLoc];
                    C3.BackColor = Gv.BackColorsMiroMexChessboardSquares[Gv.BlacksDestinationSquareKeyMove];
                    break;
                case 20:
                    D3.Image = Gv.BlackUniqueImages[Gv.BlackFutureValueNewLoc];
                    D3.BackColor = Gv.BackColorsMiroMexChessboardSquares[Gv.BlacksDestinationSquareKeyMove];
                    break;
                case 21:
                    E3.Image = Gv.BlackUniqueImages[Gv.BlackFutureValueNewLoc];
                    E3.BackColor = Gv.BackColorsMiroMexChessboardSquares[Gv.BlacksDestinationSquareKeyMove];
                    break;
                case 22:
                    F3.Image = Gv.BlackUniqueImages[Gv.BlackFutureValueNewLoc];
                    F3.BackColor = Gv.BackColorsMiroMexChessboardSquares[Gv.BlacksDestinationSquareKeyMove];
                    break;
                case 23:
                    G3.Image = Gv.BlackUniqueImages[Gv.BlackFutureValueNewLoc];
                    G3.BackColor = Gv.BackColorsMiroMexChessboardSquares[Gv.BlacksDestinationSquareKeyMove];
                    break;
                case 24:
                    H3.Image = Gv.BlackUniqueImages[Gv.BlackFutureValueNewLoc];
                    H3.BackColor = Gv.BackColorsMiroMexChessboardSquares[Gv.BlacksDestinationSquareKeyMove];
                    break;
                case 25:
                    A4.Image = Gv.BlackUniqueImages[Gv.BlackFutureValueNewLoc];
                    A4.BackColor = Gv.BackColorsMiroMexChessboardSquares[Gv.BlacksDestinationSquareKeyMove];
                    break;
                case 26:
                    B4.Image = Gv.BlackUniqueImages[Gv.BlackFutureValueNewLoc];
                    B4.BackColor = Gv.BackColorsMiroMexChessboardSquares[Gv.BlacksDestinationSquareKeyMove];
                    break;
                case 27:
                    C4.Image = Gv.BlackUniqueImages[Gv.BlackFutureValueNewLoc];
                    C4.BackColor = Gv.BackColorsMiroMexChessboardSquares[Gv.BlacksDestinationSquareKeyMove];
                    break;
                case 28:
                    D4.Image = Gv.BlackUniqueImages[Gv.BlackFutureValueNewLoc];
                    D4.BackColor = Gv.BackColorsMiroMexChessboardSquares[Gv.BlacksDestinationSquareKeyMove];
                    break;
                case 29:
                    E4.Image = Gv.BlackUniqueImages[Gv.BlackFutureValueNewLoc];
                    E4.BackColor = Gv.BackColorsMiroMexChessboardSquares[Gv.BlacksDestinationSquareKeyMove];
                    break;
                case 30:
                    F4.Image = Gv.BlackUniqueImages[Gv.BlackFutureValueNewLoc];
                    F4.BackColor = Gv.BackColorsMiroMexChessboardSquares[Gv.BlacksDestinationSquareKeyMove];
                    break;
                case 31:
                    G4.Image = Gv.BlackUniqueImages[Gv.BlackFutureValueNewLoc];
                    G4.BackColor = Gv.BackColorsMiroMexChessboardSquares[Gv.BlacksDestinationSquareKeyMove];
                    break;
                case 32:
                    H4.Image = Gv.BlackUniqueImages[Gv.BlackFutureValueNewLoc];
                    H4.BackColor = Gv.BackColorsMiroMexChessboardSquares[Gv.BlacksDestinationSquareKeyMove];
                    break;
                case 33:
                    A5.Image = Gv.BlackUniqueImages[Gv.BlackFutureValueNewLoc];
                    A5.BackColor = Gv.BackColorsMiroMexChessboardSquares[Gv.BlacksDestinationSquareKeyMove];
                    break;
                case 34:
                    B5.Image = Gv.BlackUniqueImages[Gv.BlackFutureValueNewLoc];
                    B5.BackColor = Gv.BackColorsMiroMexChessboardSquares[Gv.BlacksDestinationSquareKeyMove];
                    break;
                case 35:
                    C5.Image = Gv.BlackUniqueImages[Gv.BlackFutureValueNewLoc];
                    C5.BackColor = Gv.BackColorsMiroMexChessboardSquares[Gv.BlacksDestinationSquareKeyMove];
                    break;
                case 36:
                    D5.Image = Gv.BlackUniqueImages[Gv.BlackFutureValueNewLoc];
                    D5.BackColor = Gv.BackColorsMiroMexChessboardSquares[Gv.BlacksDestinationSquareKeyMove];
                    break;
                case 37:
                    E5.Image = Gv.BlackUniqueImages[Gv.BlackFutureValueNewLoc];
                    E5.BackColor = Gv.BackColorsMiroMexChessboardSquares[Gv.BlacksDestinationSquareKeyMove];
                    break;
                case 38:
                    F5.Image = Gv.BlackUniqueImages[Gv.BlackFutureValueNewLoc];
                    F5.BackColor = Gv.BackColorsMiroMexChessboardSquares[Gv.BlacksDestinationSquareKeyMove];
                    break;
                case 39:
                    G5.Image = Gv.BlackUniqueImages[Gv.BlackFutureValueNewLoc];
                    G5.BackColor = Gv.BackColorsMiroMexChessboardSquares[Gv.BlacksDestinationSquareKeyMove];
                    break;
                case 40:
                    H5.Image = Gv.BlackUniqueImages[Gv.BlackFutureValueNewLoc];
                    H5.BackColor = Gv.BackColorsMiroMexChessboardSquares[Gv.BlacksDestinationSquareKeyMove];
                    break;
                case 41:
                    A6.Image = Gv.BlackUniqueImages[Gv.BlackFutureValueNewLoc];
                    A6.BackColor = Gv.BackColorsMiroMexChessboardSquares[Gv.BlacksDestinationSquareKeyMove];
                    break;
                case 42:
                    B6.Image = Gv.BlackUniqueImages[Gv.BlackFutureValueNewLoc];
                    B6.BackColor = Gv.BackColorsMiroMexChessboardSquares[Gv.BlacksDestinationSquareKeyMove];
                    break;
                case 43:
                    C6.Image = Gv.BlackUniqueImages[Gv.BlackFutureValueNewLoc];
                    C6.BackColor = Gv.BackColorsMiroMexChessboardSquares[Gv.BlacksDestinationSquareKeyMove];
                    break;
                case 44:
                    D6.Image = Gv.BlackUniqueImages[Gv.BlackFutureValueNewLoc];
                    D6.BackColor = Gv.BackColorsMiroMexChessboardSquares[Gv.BlacksDestinationSquareKeyMove];
                    break;
                case 45:
                    E6.Image = Gv.BlackUniqueImages[Gv.BlackFutureValueNewLoc];
                    E6.BackColor = Gv.BackColorsMiroMexChessboardSquares[Gv.BlacksDestinationSquareKeyMove];
                    break;
                case 46:
                    F6.Image = Gv.BlackUniqueImages[Gv.BlackFutureValueNewLoc];
                    F6.BackColor = Gv.BackColorsMiroMexChessboardSquares[Gv.BlacksDestinationSquareKeyMove];
                    break;
                case 47:
                    G6.Image = Gv.BlackUniqueImages[Gv.BlackFutureValueNewLoc];
                    G6.BackColor = Gv.BackColorsMiroMexChessboardSquares[Gv.BlacksDestinationSquareKeyMove];
                    break;
                case 48:
                    H6.Image = Gv.BlackUniqueImages[Gv.BlackFutureValueNewLoc];
                    H6.BackColor = Gv.BackColorsMiroMexChessboardSquares[Gv.BlacksDestinationSquareKeyMove];
                    break;
                case 49:
                    A7.Image = Gv.BlackUniqueImages[Gv.BlackFutureValueNewLoc];
                    A7.BackColor = Gv.BackColorsMiroMexChessboardSquares[Gv.BlacksDestinationSquareKeyMove];
                    break;
                case 50:
                    B7.Image = Gv.BlackUniqueImages[Gv.BlackFutureValueNewLoc];
                    B7.BackColor = Gv.BackColorsMiroMexChessboardSquares[Gv.BlacksDestinationSquareKeyMove];
                    break;
                case 51:
                    C7.Image = Gv.BlackUniqueImages[Gv.BlackFutureValueNewLoc];
                    C7.BackColor = Gv.BackColorsMiroMexChessboardSquares[Gv.BlacksDestinationSquareKeyMove];
                    break;
                case 52:
                    D7.Image = Gv.BlackUniqueImages[Gv.BlackFutureValueNewLoc];
                    D7.BackColor = Gv.BackColorsMiroMexChessboardSquares[Gv.BlacksDestinationSquareKeyMove];
                    break;
                case 53:
                    E7.Image = Gv.BlackUniqueImages[Gv.BlackFutureValueNewLoc];
                    E7.BackColor = Gv.BackColorsMiroMexChessboardSquares[Gv.BlacksDestinationSquareKeyMove];
                    break;
                case 54:
                    F7.Image = Gv.BlackUniqueImages[Gv.BlackFutureValueNewLoc];
                    F7.BackColor = Gv.BackColorsMiroMexChessboardSquares[Gv.BlacksDestinationSquareKeyMove];
                    break;
                case 55:
                    G7.Image = Gv.BlackUniqueImages[Gv.BlackFutureValueNewLoc];
                    G7.BackColor = Gv.BackColorsMiroMexChessboardSquares[Gv.BlacksDestinationSquareKeyMove];
                    break;
                case 56:
                    H7.Image = Gv.BlackUniqueImages[Gv.BlackFutureValueNewLoc];
                    H7.BackColor = Gv.BackColorsMiroMexChessboardSquares[Gv.BlacksDestinationSquareKeyMove];
                    break;
                case 57:
                    A8.Image = Gv.BlackUniqueImages[Gv.BlackFutureValueNewLoc];
                    A8.BackColor = Gv.BackColorsMiroMexChessboardSquares[Gv.BlacksDestinationSquareKeyMove];
                    break;
                case 58:
                    B8.Image = Gv.BlackUniqueImages[Gv.BlackFutureValueNewLoc];
                    B8.BackColor = Gv.BackColorsMiroMexChessboardSquares[Gv.BlacksDestinationSquareKeyMove];
                    break;
                case 59:
                    C8.Image = Gv.BlackUniqueImages[Gv.BlackFutureValueNewLoc];
                    C8.BackColor = Gv.BackColorsMiroMexChessboardSquares[Gv.BlacksDestinationSquareKeyMove];
                    break;
                case 60:
                    D8.Image = Gv.BlackUniqueImages[Gv.BlackFutureValueNewLoc];
                    D8.BackColor = Gv.BackColorsMiroMexChessboardSquares[Gv.BlacksDestinationSquareKeyMove];
                    break;
                case 61:
                    E8.Image = Gv.BlackUniqueImages[Gv.BlackFutureValueNewLoc];
                    E8.BackColor = Gv.BackColorsMiroMexChessboardSquares[Gv.BlacksDestinationSquareKeyMove];
                    break;
                case 62:
                    F8.Image = Gv.BlackUniqueImages[Gv.BlackFutureValueNewLoc];
                    F8.BackColor = Gv.BackColorsMiroMexChessboardSquares[Gv.BlacksDestinationSquareKeyMove];
                    break;
                case 63:
                    G8.Image = Gv.BlackUniqueImages[Gv.BlackFutureValueNewLoc];
                    G8.BackColor = Gv.BackColorsMiroMexChessboardSquares[Gv.BlacksDestinationSquareKeyMove];
                    break;
                case 64:
                    H8.Image = Gv.BlackUniqueImages[Gv.BlackFutureValueNewLoc];
                    H8.BackColor = Gv.BackColorsMiroMexChessboardSquares[Gv.BlacksDestinationSquareKeyMove];
                    break;
            }
        }
        /// <summary>
        /// Runs the mate search for the scanned puzzle. It resets the board arrays, locks the
        /// controls, and times the run with a 500 ms display timer. It then tries depths 1 up to
        /// the chosen depth on a pool thread and shows either the solution or the challenge set-up.
        /// </summary>
        private async void SolveCP_Click(object sender, EventArgs e)
        {
            // A red Solve button means locked: during a search, after a failed precheck, or after
            // a depth change or key-move validation.
            if (SolveCP.BackColor == Color.Red)
                return;
            AlertMsg.Visible = false;
            CheckMark.Visible = false;
            ElapsedTime.Text = "    ";

            // Without a scan there is nothing valid to search. The button turns red, so later
            // clicks stop at the first check until a successful ScanCB_Click turns it yellow.
            if (!chessboardHasBeenScanned)
            {
                SolveCP.BackColor = Color.Red;
                MessageBeep(MB_ICONWARNING);
                ReasonMsg reason = new ReasonMsg();
                reason.ReasonText.Text = $"               Please Scan Chessboard";
                reason.ShowDialog();
                reason.Dispose();
                return;
            }
            // Disabling Solve and Scan keeps a second search, or a rescan that would rewrite the
            // board arrays, from starting while this one runs.
            UserKeyMove.Visible = false;
            BlacksResponse.Visible = false;
            SolveCP.Enabled = false;
            ScanCB.Enabled = false;
            Loop = 0;
            // A do-while copies index 0 before testing, then copies up to nbrSquares - 1.
            do
            {
                Gv.valueOfSquares[Loop] = Gv.OriginalChessPuzzle[Loop];
                Gv.PreChallengePuzzle[Loop] = Gv.valueOfSquares[Loop];
                Loop++;
            } while (Loop < nbrSquares);

            Gv.ThreadHasFinished = false;

            // MateInX becomes the loop counter below, so the user's depth is saved first and used
            // as the upper bound.
            Gv.OriginalMateInX = Gv.MateInX;

            //Begin process -- timing with stop watch
            var elapsedTimer = new System.Windows.Forms.Timer { Interval = 500 };
            var stopwatch = new System.Diagnostics.Stopwatch();

            elapsedTimer.Tick += (s, args) =>
            {
                TimeSpan elapsed = stopwatch.Elapsed;
                ElapsedTime.Text = string.Format(" {0:00}:{1:00}.{2:000}", elapsed.Minutes, elapsed.Seconds, elapsed.Milliseconds);
            };

            // Red marks these controls as locked for the handlers that test it. LockOutMateInX is
            // set to true in the same step.
            ClearCB.BackColor = Color.Red; 
            SqDelete.BackColor = Color.Red;
            SavePuzzle.BackColor = Color.Red;
            RestorePuzzle.BackColor = Color.Red;
            MateText.BackColor = Color.Red;           
            Gv.LockOutMateInX = true;

            BrasarelSolution.Visible = true;
            
            stopwatch.Start();
            elapsedTimer.Start();

            // The search deepens from 1, so the first depth at which a mate is found is the
            // shortest one.
            Gv.MateInX = 1;
 
            //execute engine
            await Task.Run(() =>
            {
              do
              {
                MiroMex_Engine.BrasarelEngine();
                if (Gv.BrasarelSolutionFound)
                   break;
                Gv.MateInX++;

              } while (Gv.MateInX < Gv.OriginalMateInX + 1);

            });

            //stop time performance
            stopwatch.Stop();

            
            //Display time performance
            elapsedTimer.Stop();
            // The stopwatch is stopped before its elapsed time is read, so the final label shows
            // the search time only.
            elapsedTimer.Dispose(); 
            SolveCP.Enabled = true;
            ScanCB.Enabled = true;
            TimeSpan elapsedInsert = (stopwatch.Elapsed);
            ElapsedTime.Text = string.Format("{0:00}:{1:00}.{2:000}", elapsedInsert.Minutes, elapsedInsert.Seconds, elapsedInsert.Milliseconds);
            
            ClearCB.BackColor = Color.SpringGreen;
            SqDelete.BackColor = Color.SpringGreen;
            SolveCP.BackColor = Color.SpringGreen;
            SavePuzzle.BackColor = Color.SpringGreen;
            RestorePuzzle.BackColor = Color.SpringGreen;
            MateText.BackColor = Color.SpringGreen;
            BrasarelSolution.BackColor = Color.DeepSkyBlue;
            BrasarelSolution.Enabled = true;

            // No mate was found within the chosen depth. MateInX has gone one past the limit, so
            // it is restored before it appears in the text. Only the found branch clears
            // LockOutMateInX.
            if (!Gv.BrasarelSolutionFound)
            {
                Gv.MateInX = Gv.OriginalMateInX;
                Gv.WhiteSolutionCharString =   Gv.PuzzleSolution + " for White to Mate in " + Gv.MateInX;
                BrasarelSolution.BackColor = Color.Tomato;
                BrasarelSolution.Text = Gv.WhiteSolutionCharString + "\r\n";

                // Present this set-up as a puzzle for user to find key move
                UserChallengeFunction(null, null);
            }        
            else
            {
               // The two White strings are read right after this call to build the solution text.
               MyFunctions.SolutionFoundString();               

               BrasarelSolution.BackColor = Color.DeepSkyBlue;
               BrasarelSolution.Text = Gv.WhiteSolutionCharString + "\r\n" + Gv.WhiteAddToSolutionCharString;

               Gv.LockOutMateInX = false;

               // A mate found below the chosen depth is flagged. For example, choosing 3 and
               // finding a mate at depth 2 shows "White mates in 2".
               if (Gv.MateInX < Gv.OriginalMateInX)
               {
                 AlertMsg.Visible = true;
                 AlertMsg.Text = "  Alert: Key Move resulted in White mates in " + Gv.MateInX;                   
                 LeftArrow.Text = "ᐊ";
                 LeftArrow.Visible = true;
               }
               // The next search goes as deep as the Mate button shows.
               Gv.MateInX = Gv.OriginalMateInX;
            }
        }
        /// <summary>
        /// Any change of depth invalidates the scan, so Solve cannot run again until the board is
        /// rescanned.
        /// </summary>
        private void MateComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            // MateText is red while a search runs, and after a key-move validation, so depth
            // changes are ignored then.
            if (MateText.BackColor == Color.Red)
                return;
            AlertMsg.Visible = false;
            CheckMark.Visible = false;
            MateText.BackColor = Color.SpringGreen;        
            ScanCB.BackColor = Color.Yellow;
            // Solve ends up enabled, but its red colour makes SolveCP_Click return at its first
            // check until a scan turns it yellow.
            SolveCP.BackColor = Color.Red;
            SolveCP.Enabled = false;
            chessboardHasBeenScanned = false;
            SolveCP.Enabled = true;
        }
        /// <summary>
        /// Reads the board into valueOfSquares through CPL.ChessPieceLocations, which returns true
        /// on error. On success it marks the board scanned and unlocks Solve by making it yellow.
        /// On error it shows the error text near the MBLoc point and clears the scan flag.
        /// SavePuzzle_Click runs after either outcome.
        /// </summary>
        private void ScanCB_Click(object sender, EventArgs e)
        {
            // Scan is red after a key-move validation, so the board cannot be rescanned from that
            // state.
            if (ScanCB.BackColor == Color.Red)
                return;
            AlertMsg.Visible = false;
            Gv.UserChallenged = false;
            CheckMark.Visible = false;
            ElapsedTime.Text = "    ";
            ErrorInScan = CPL.ChessPieceLocations(Gv.valueOfSquares);
            if (ErrorInScan)
            {              
                MessageBeep(MB_ICONWARNING);
                ReasonMsg reason = new ReasonMsg();
                reason.StartPosition = FormStartPosition.Manual;
                reason.Location = new Point(Gv.MBLocX - 72, Gv.MBLocY + 94);
                reason.ReasonText.Text = $"{Gv.ScanCBerrorDescription}";
                reason.ShowDialog();
                reason.Dispose();
                chessboardHasBeenScanned = false;
            }
            else
            {
               BrasarelSolution.BackColor = Color.DeepSkyBlue;   
               BrasarelSolution.Enabled = true;            
               SolveCP.BackColor = Color.Yellow;
               ScanCB.BackColor = Color.SpringGreen;
               SavePuzzle.BackColor = Color.SpringGreen;
               SolveCP.Enabled = true; 
               chessboardHasBeenScanned = true;
            }
            // This call runs after both branches, so a scan that failed still triggers
            // SavePuzzle_Click.
            SavePuzzle_Click(null, null);       
            Gv.dBug = false;

        }
        /// <summary>
        /// Environment.Exit ends the process with exit code 0 without going through the form's
        /// normal close sequence.
        /// </summary>
        private void QuitMiroMex_Click(object sender, EventArgs e)
        {
            Environment.Exit(0);
        }
        /// <summary>
        /// Checks the user's key move. It saves the current ply's search state into the BR* fields,
        /// asks for a promotion piece if needed, and runs MiroMexBREngine synchronously on the UI
        /// thread. It then shows White's move and Black's best reply, locks the editing controls
        /// and redraws both moves on the board.
        /// </summary>
        private async void ValidateKeyMove_Click(object sender, EventArgs e)
        {
            AlertMsg.Visible = false;
            ValidateKeyMove.Visible = false;
            Gv.whiteKeyMoveDestinationSquare = false;

            // save variable values
            Gv.BRcurrentPly = Gv.currentPly;       
            Gv.BRcurrentColor = Gv.currentColor;
            Gv.BRValueOfCP = Gv.ValueOfCP[Gv.currentPly];
            Gv.BRLocOfCP = Gv.LocOfCP[Gv.currentPly];
            Gv.BRnewLocValue = Gv.newLocValue[Gv.currentPly];
            Gv.BRcurrentIncrem = Gv.currentIncrem[Gv.currentPly];
            Gv.BRmaxIncremCP = Gv.maxIncremCP[Gv.currentPly];
            Gv.BRcurrentSlide = Gv.currentSlide[Gv.currentPly];
            Gv.BRmaxSlideCP = Gv.maxSlideCP[Gv.currentPly];
            Gv.BRcountLocOfCP = Gv.countLocOfCP[Gv.currentPly];
            Gv.BRmaxLocOfCP = Gv.maxLocOfCP[Gv.currentPly];
            Gv.BRindexIncrem = Gv.indexIncrem[Gv.currentPly];

            // A pawn reaching the last rank asks which piece it becomes (Gv.newPPvalue).
            if (Gv.ValueOfCP[Gv.currentPly] == Gv.WhitePawnValue && Gv.newLocValue[Gv.currentPly] > 69)
                new PawnPromotion().ShowDialog();

            //****************************************************************************************
            MiroMex_BR_Engine.MiroMexBREngine();
            //****************************************************************************************
          
            //  Present white's keymove
            MyFunctions.KeyMoveFoundString();            
            LabelForUserKeyMove.Visible = true;
            LabelForBlackResponse.Visible = true; 
            UserKeyMove.Visible = true;
            UserKeyMove.BackColor = Color.DeepSkyBlue;
            Gv.WhiteKeyMoveText = Gv.WhiteSolutionCharString + "\r\n" + Gv.WhiteAddToSolutionCharString;
            UserKeyMove.Text = Gv.WhiteKeyMoveText;     

             
            //  Present black's best move
            MyFunctions.BlackResponseFoundString();              
            MyFunctions.PopulateVOSwithtestBoard();
            SaveChallengePuzzle(null, null);
            BlacksResponse.Visible = true;
            Gv.BlackResponseText = Gv.BlackSolutionCharString + "\r\n" + Gv.BlackAddToSolutionCharString;
            BlacksResponse.Text = Gv.BlackResponseText;
            
             
                      
            // Clearing the scan flag and turning Scan, Solve, SavePuzzle, SqDelete and MateText
            // red locks the board at this position. RestorePuzzle is turned green at the end as
            // the way back.
            chessboardHasBeenScanned = false;
            ScanCB.BackColor = Color.Red;
            SolveCP.Enabled = false;
            SolveCP.BackColor = Color.Red;
            SavePuzzle.BackColor = Color.Red;
            SqDelete.BackColor = Color.Red;
            MateText.BackColor = Color.Red;
            // The await returns control to the message loop, so the new text boxes can paint
            // before the board buttons are redrawn.
            await Task.Delay(250);
            
            // White's move is drawn first. The castling corners are then cleared and Black's move
            // is drawn last, so Black's piece sits on top if squares overlap.
            SetWhitesSelectedKeyMoveVaribles();            
            SetWhitesDestinationKeyMoveVaribles();

            // A castling response moved the rook off its corner. The image left on that corner is
            // blanked, and each flag is reset so a later validation does not blank the corner
            // again.
            if (Gv.WhiteResponseQueensideCastle)
            {
                A1.Image = null;
                Gv.WhiteResponseQueensideCastle = false;
            }
            if (Gv.WhiteResponseKingsideCastle)
            {
                H1.Image = null; 
                Gv.WhiteResponseKingsideCastle = false;
            }
            if (Gv.BlackResponseQueensideCastle)
            {
                A8.Image = null;
                Gv.BlackResponseQueensideCastle = false;
            }
            if (Gv.BlackResponseKingsideCastle)
            {
                H8.Image = null;
                Gv.BlackResponseKingsideCastle = false;
            }

            SetBlacksSelectedKeyMoveVaribles();       
            SetBlacksDestinationKeyMoveVaribles();

            // The picture buttons are refreshed from valueOfSquares and the board is shown again
            // after the individual square redraws.
            MyFunctions.PopulatePBwithVOS();
            ShowPuzzle(null, null);
          
            Gv.dBug = false;
            LeftArrow.Text = "ᐊ";
            LeftArrow.Visible = true;
            RestorePuzzle.BackColor = Color.SpringGreen;

        }


    }
}
