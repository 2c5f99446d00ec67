using System;
using System.Drawing;
using System.Windows.Forms;

namespace MiroMex {
    partial class MiroMexForm {
        /// <summary>
        /// Puts the board back to the saved puzzle. It resets flags and button colours, clears the
        /// board, copies the saved values into Gv.valueOfSquares, and redraws each occupied square.
        /// A null sender marks a call from a square handler, which skips the red-button check;
        /// during a user challenge that call first shows Gv.ReasonForInvalidMove. If no puzzle has
        /// been saved, only a prompt is shown and the board is left as it is.
        /// </summary>
        private void RestorePuzzle_Click(object? sender, EventArgs e) {
            // restores the original chess puzzle after scanning and solving it
            if (RestorePuzzle.BackColor == Color.Red && sender != null) { // red color indicates that the button is disabled; a square handler's call (sender null) goes on
                // The early return leaves every control and flag untouched, including LeftArrow.
                return;
            }

            // A square handler restores the puzzle after an invalid key-move pick: say why, and end the pick.
            if (sender == null && Gv.UserChallenged) {
                // The message comes before the restore work, and the restore then goes on
                // regardless. Gv.UserChallenged is not reset here, so the challenge branch of the
                // copy loop below still runs.
                MessageBeep(MB_ICONWARNING);
                // This uses the same offset from Gv.MBLocX and Gv.MBLocY as the save prompt below,
                // so both messages open in the same place. For example, Gv.MBLocX = 500 and
                // Gv.MBLocY = 300 put the box at (454, 394).
                ReasonMsg reason = new ReasonMsg { StartPosition = FormStartPosition.Manual, Location = new Point(Gv.MBLocX - 46, Gv.MBLocY + 94) };
                reason.ReasonText.Text = Gv.ReasonForInvalidMove;
                reason.ShowDialog();
                // ShowDialog blocks until the box closes. A form shown as a dialog is not disposed
                // when it closes, so it is disposed here.
                reason.Dispose();
                // This is cleared only on the square-handler path. A click on the button itself
                // leaves Gv.KeyMoveIsInProgress as it was.
                Gv.KeyMoveIsInProgress = false;
            }

            // The steps from here to the save check run even when no puzzle has been saved. The
            // lock-out, the elapsed-time text, the alert, the check mark and the clear button's
            // colour are reset in both cases.
            Gv.LockOutMateInX = false;
            ElapsedTime.Text = "    ";
            AlertMsg.Visible = false;
            CheckMark.Visible = false;
            ClearCB.BackColor = Color.SpringGreen;

            // With no saved puzzle there is nothing to restore. Gv.valueOfSquares, the square
            // images and the other buttons' colours are left as they are, and only the prompt is
            // shown.
            if (!puzzleHasBeenSaved) {
                MessageBeep(MB_ICONWARNING);
                ReasonMsg RMsg = new ReasonMsg {
                    StartPosition = FormStartPosition.Manual,
                    Location = new Point(Gv.MBLocX - 46, Gv.MBLocY + 94)
                };
                RMsg.ReasonText.Text = "             Please Save the Chess Puzzle";
                _ = RMsg.ShowDialog();
                // The prompt is modal and is disposed once it closes, for the same reason as the
                // reason box above.
                RMsg.Dispose();
            } else { // puzzle has been scanned and saved
                LabelForUserKeyMove.Visible = false;
                LabelForBlackResponse.Visible = false;
                UserKeyMove.Visible = false;
                BrasarelSolution.BackColor = Color.DeepSkyBlue;
                BrasarelSolution.Text = "  ";

                // The drawing loop below only sets images on squares that hold a piece, so the
                // board has to be cleared first. Without this call, a square that was emptied
                // while solving would keep its old piece image. The copy loop also runs after this
                // call, so whatever the clear leaves in Gv.valueOfSquares is overwritten for
                // indexes 0 to nbrSquares - 1.
                ClearCB_Click(null, null); // go direct to 'clear chessboard" action since no mouse click possible in this case

                Loop = 0;
                // A do-while runs its body once before the test, so index 0 is copied even if
                // nbrSquares is 0. Gv.OriginalChessPuzzle, Gv.PreChallengePuzzle and
                // Gv.valueOfSquares each need at least nbrSquares entries, and never fewer than
                // one.
                do {
                    if (Gv.UserChallenged) { // if this was a user imposed challenge then restore it to its original start challenge position
                        // In a user challenge the saved puzzle itself is overwritten with the
                        // pre-challenge position before the board values are reset. Every later
                        // read of Gv.OriginalChessPuzzle, including the drawing loop below, then
                        // sees that position. This copy must stay ahead of the drawing loop.
                        Gv.OriginalChessPuzzle[Loop] = Gv.PreChallengePuzzle[Loop];
                        Gv.valueOfSquares[Loop] = Gv.OriginalChessPuzzle[Loop];
                    } else {
                        Gv.valueOfSquares[Loop] = Gv.OriginalChessPuzzle[Loop];
                    }

                    Loop++;
                } while (Loop < nbrSquares);

                // reset back color conditions
                SolveCP.BackColor = Color.SpringGreen;
                // These colours are set after the clear, so they override anything ClearCB_Click
                // sets on the same controls.
                ScanCB.BackColor = Color.SpringGreen;
                SavePuzzle.BackColor = Color.SpringGreen;
                RestorePuzzle.BackColor = Color.SpringGreen;
                SqDelete.BackColor = Color.SpringGreen;
                MateText.BackColor = Color.SpringGreen;
                SolveCP.Enabled = true; // since RestorePuzzle was clicked
                // This marks the board as scanned, since its values now come from a puzzle that
                // was scanned and saved.
                chessboardHasBeenScanned = true;

                Index = 0;
                do { // replaces each square with original square value restored from the saved puzzle
                    // This reads from Gv.OriginalChessPuzzle rather than Gv.valueOfSquares. After
                    // the copy loop both hold the same values for these indexes, so the board
                    // drawn matches the values the rest of the form now sees.
                    SqValue = Gv.OriginalChessPuzzle[Index];
                    // Zero marks an empty square and is skipped. It is the earlier clear, not this
                    // loop, that blanks such squares.
                    if (SqValue != 0) { // empty squares are skipped
                        // Square numbers run from 1 to 64, one rank at a time from White's side,
                        // with index = (rank - 1) * 8 + file and file A = 1. For example, E4 is (4
                        // - 1) * 8 + 5 = 29 and H8 is 7 * 8 + 8 = 64. Index 0 has no case and
                        // draws nothing, and neither does any index above 64.
                        switch (Index) {
                            case 1:
                                // Each square's chain compares exact values. A value that matches
                                // none of the twelve pieces leaves the square as the clear left
                                // it.
                                if (SqValue == Gv.WhiteQueenValue) {
                                    A1.Image = WhiteQueen.Image;
                                } else if (SqValue == Gv.WhiteRookValue | SqValue == Gv.WhiteRookValue + Gv.FirstMoveFlag) {
                                    A1.Image = WhiteRook.Image;
                                } else if (SqValue == Gv.WhiteBishopValue) {
                                    A1.Image = WhiteBishop.Image;
                                } else if (SqValue == Gv.WhiteKnightValue) {
                                    A1.Image = WhiteKnight.Image;
                                } else if (SqValue == Gv.WhitePawnValue) {
                                    A1.Image = WhitePawn.Image;
                                } else if (SqValue == Gv.WhiteKingValue) {
                                    A1.Image = WhiteKing.Image;
                                } else if (SqValue == Gv.BlackQueenValue) {
                                    A1.Image = BlackQueen.Image;
                                } else if (SqValue == Gv.BlackRookValue) {
                                    A1.Image = BlackRook.Image;
                                } else if (SqValue == Gv.BlackBishopValue) {
                                    A1.Image = BlackBishop.Image;
                                } else if (SqValue == Gv.BlackKnightValue) {
                                    A1.Image = BlackKnight.Image;
                                } else if (SqValue == Gv.BlackPawnValue) {
                                    A1.Image = BlackPawn.Image;
                                } else if (SqValue == Gv.BlackKingValue) {
                                    A1.Image = BlackKing.Image;
                                }
                                break;
                            case 2:
                                if (SqValue == Gv.WhiteQueenValue) {
                                    B1.Image = WhiteQueen.Image;
                                } else if (SqValue == Gv.WhiteRookValue) {
                                    B1.Image = WhiteRook.Image;
                                } else if (SqValue == Gv.WhiteBishopValue) {
                                    B1.Image = WhiteBishop.Image;
                                } else if (SqValue == Gv.WhiteKnightValue) {
                                    B1.Image = WhiteKnight.Image;
                                } else if (SqValue == Gv.WhitePawnValue) {
                                    B1.Image = WhitePawn.Image;
                                } else if (SqValue == Gv.WhiteKingValue) {
                                    B1.Image = WhiteKing.Image;
                                } else if (SqValue == Gv.BlackQueenValue) {
                                    B1.Image = BlackQueen.Image;
                                } else if (SqValue == Gv.BlackRookValue) {
                                    B1.Image = BlackRook.Image;
                                } else if (SqValue == Gv.BlackBishopValue) {
                                    B1.Image = BlackBishop.Image;
                                } else if (SqValue == Gv.BlackKnightValue) {
                                    B1.Image = BlackKnight.Image;
                                } else if (SqValue == Gv.BlackPawnValue) {
                                    B1.Image = BlackPawn.Image;
                                } else if (SqValue == Gv.BlackKingValue) {
                                    B1.Image = BlackKing.Image;
                                }
                                break;
                            case 3:
                                if (SqValue == Gv.WhiteQueenValue) {
                                    C1.Image = WhiteQueen.Image;
                                } else if (SqValue == Gv.WhiteRookValue) {
                                    C1.Image = WhiteRook.Image;
                                } else if (SqValue == Gv.WhiteBishopValue) {
                                    C1.Image = WhiteBishop.Image;
                                } else if (SqValue == Gv.WhiteKnightValue) {
                                    C1.Image = WhiteKnight.Image;
                                } else if (SqValue == Gv.WhitePawnValue) {
                                    C1.Image = WhitePawn.Image;
                                } else if (SqValue == Gv.WhiteKingValue) {
                                    C1.Image = WhiteKing.Image;
                                } else if (SqValue == Gv.BlackQueenValue) {
                                    C1.Image = BlackQueen.Image;
                                } else if (SqValue == Gv.BlackRookValue) {
                                    C1.Image = BlackRook.Image;
                                } else if (SqValue == Gv.BlackBishopValue) {
                                    C1.Image = BlackBishop.Image;
                                } else if (SqValue == Gv.BlackKnightValue) {
                                    C1.Image = BlackKnight.Image;
                                } else if (SqValue == Gv.BlackPawnValue) {
                                    C1.Image = BlackPawn.Image;
                                } else if (SqValue == Gv.BlackKingValue) {
                                    C1.Image = BlackKing.Image;
                                }
                                break;
                            case 4:
                                if (SqValue == Gv.WhiteQueenValue) {
                                    D1.Image = WhiteQueen.Image;
                                } else if (SqValue == Gv.WhiteRookValue) {
                                    D1.Image = WhiteRook.Image;
                                } else if (SqValue == Gv.WhiteBishopValue) {
                                    D1.Image = WhiteBishop.Image;
                                } else if (SqValue == Gv.WhiteKnightValue) {
                                    D1.Image = WhiteKnight.Image;
                                } else if (SqValue == Gv.WhitePawnValue) {
                                    D1.Image = WhitePawn.Image;
                                } else if (SqValue == Gv.WhiteKingValue) {
                                    D1.Image = WhiteKing.Image;
                                } else if (SqValue == Gv.BlackQueenValue) {
                                    D1.Image = BlackQueen.Image;
                                } else if (SqValue == Gv.BlackRookValue) {
                                    D1.Image = BlackRook.Image;
                                } else if (SqValue == Gv.BlackBishopValue) {
                                    D1.Image = BlackBishop.Image;
                                } else if (SqValue == Gv.BlackKnightValue) {
                                    D1.Image = BlackKnight.Image;
                                } else if (SqValue == Gv.BlackPawnValue) {
                                    D1.Image = BlackPawn.Image;
                                } else if (SqValue == Gv.BlackKingValue) {
                                    D1.Image = BlackKing.Image;
                                }
                                break;
                            case 5:
                                if (SqValue == Gv.WhiteQueenValue) {
                                    E1.Image = WhiteQueen.Image;
                                } else if (SqValue == Gv.WhiteRookValue) {
                                    E1.Image = WhiteRook.Image;
                                } else if (SqValue == Gv.WhiteBishopValue) {
                                    E1.Image = WhiteBishop.Image;
                                } else if (SqValue == Gv.WhiteKnightValue) {
                                    E1.Image = WhiteKnight.Image;
                                } else if (SqValue == Gv.WhitePawnValue) {
                                    E1.Image = WhitePawn.Image;
                                } else if (SqValue == Gv.WhiteKingValue | SqValue == Gv.WhiteKingValue + Gv.FirstMoveFlag) {
                                    E1.Image = WhiteKing.Image;
                                } else if (SqValue == Gv.BlackQueenValue) {
                                    E1.Image = BlackQueen.Image;
                                } else if (SqValue == Gv.BlackRookValue) {
                                    E1.Image = BlackRook.Image;
                                } else if (SqValue == Gv.BlackBishopValue) {
                                    E1.Image = BlackBishop.Image;
                                } else if (SqValue == Gv.BlackKnightValue) {
                                    E1.Image = BlackKnight.Image;
                                } else if (SqValue == Gv.BlackPawnValue) {
                                    E1.Image = BlackPawn.Image;
                                } else if (SqValue == Gv.BlackKingValue) {
                                    E1.Image = BlackKing.Image;
                                }
                                break;
                            case 6:
                                if (SqValue == Gv.WhiteQueenValue) {
                                    F1.Image = WhiteQueen.Image;
                                } else if (SqValue == Gv.WhiteRookValue) {
                                    F1.Image = WhiteRook.Image;
                                } else if (SqValue == Gv.WhiteBishopValue) {
                                    F1.Image = WhiteBishop.Image;
                                } else if (SqValue == Gv.WhiteKnightValue) {
                                    F1.Image = WhiteKnight.Image;
                                } else if (SqValue == Gv.WhitePawnValue) {
                                    F1.Image = WhitePawn.Image;
                                } else if (SqValue == Gv.WhiteKingValue) {
                                    F1.Image = WhiteKing.Image;
                                } else if (SqValue == Gv.BlackQueenValue) {
                                    F1.Image = BlackQueen.Image;
                                } else if (SqValue == Gv.BlackRookValue) {
                                    F1.Image = BlackRook.Image;
                                } else if (SqValue == Gv.BlackBishopValue) {
                                    F1.Image = BlackBishop.Image;
                                } else if (SqValue == Gv.BlackKnightValue) {
                                    F1.Image = BlackKnight.Image;
                                } else if (SqValue == Gv.BlackPawnValue) {
                                    F1.Image = BlackPawn.Image;
                                } else if (SqValue == Gv.BlackKingValue) {
                                    F1.Image = BlackKing.Image;
                                }
                                break;
                            case 7:
                                if (SqValue == Gv.WhiteQueenValue) {
                                    G1.Image = WhiteQueen.Image;
                                } else if (SqValue == Gv.WhiteRookValue) {
                                    G1.Image = WhiteRook.Image;
                                } else if (SqValue == Gv.WhiteBishopValue) {
                                    G1.Image = WhiteBishop.Image;
                                } else if (SqValue == Gv.WhiteKnightValue) {
                                    G1.Image = WhiteKnight.Image;
                                } else if (SqValue == Gv.WhitePawnValue) {
                                    G1.Image = WhitePawn.Image;
                                } else if (SqValue == Gv.WhiteKingValue) {
                                    G1.Image = WhiteKing.Image;
                                } else if (SqValue == Gv.BlackQueenValue) {
                                    G1.Image = BlackQueen.Image;
                                } else if (SqValue == Gv.BlackRookValue) {
                                    G1.Image = BlackRook.Image;
                                } else if (SqValue == Gv.BlackBishopValue) {
                                    G1.Image = BlackBishop.Image;
                                } else if (SqValue == Gv.BlackKnightValue) {
                                    G1.Image = BlackKnight.Image;
                                } else if (SqValue == Gv.BlackPawnValue) {
                                    G1.Image = BlackPawn.Image;
                                } else if (SqValue == Gv.BlackKingValue) {
                                    G1.Image = BlackKing.Image;
                                }
                                break;
                            case 8:
                                if (SqValue == Gv.WhiteQueenValue) {
                                    H1.Image = WhiteQueen.Image;
                                } else if (SqValue == Gv.WhiteRookValue | SqValue == Gv.WhiteRookValue + Gv.FirstMoveFlag) {
                                    H1.Image = WhiteRook.Image;
                                } else if (SqValue == Gv.WhiteBishopValue) {
                                    H1.Image = WhiteBishop.Image;
                                } else if (SqValue == Gv.WhiteKnightValue) {
                                    H1.Image = WhiteKnight.Image;
                                } else if (SqValue == Gv.WhitePawnValue) {
                                    H1.Image = WhitePawn.Image;
                                } else if (SqValue == Gv.WhiteKingValue) {
                                    H1.Image = WhiteKing.Image;
                                } else if (SqValue == Gv.BlackQueenValue) {
                                    H1.Image = BlackQueen.Image;
                                } else if (SqValue == Gv.BlackRookValue) {
                                    H1.Image = BlackRook.Image;
                                } else if (SqValue == Gv.BlackBishopValue) {
                                    H1.Image = BlackBishop.Image;
                                } else if (SqValue == Gv.BlackKnightValue) {
                                    H1.Image = BlackKnight.Image;
                                } else if (SqValue == Gv.BlackPawnValue) {
                                    H1.Image = BlackPawn.Image;
                                } else if (SqValue == Gv.BlackKingValue) {
                                    H1.Image = BlackKing.Image;
                                }
                                break;
                            // Rank 2 starts here: A2 is (2 - 1) * 8 + 1 = 9.
                            case 9:
                                if (SqValue == Gv.WhiteQueenValue) {
                                    A2.Image = WhiteQueen.Image;
                                } else if (SqValue == Gv.WhiteRookValue) {
                                    A2.Image = WhiteRook.Image;
                                } else if (SqValue == Gv.WhiteBishopValue) {
                                    A2.Image = WhiteBishop.Image;
                                } else if (SqValue == Gv.WhiteKnightValue) {
                                    A2.Image = WhiteKnight.Image;
                                } else if (SqValue == Gv.WhitePawnValue | SqValue == Gv.WhitePawnValue + Gv.FirstDoubleMoveFlag) {
                                    A2.Image = WhitePawn.Image;
                                } else if (SqValue == Gv.WhiteKingValue) {
                                    A2.Image = WhiteKing.Image;
                                } else if (SqValue == Gv.BlackQueenValue) {
                                    A2.Image = BlackQueen.Image;
                                } else if (SqValue == Gv.BlackRookValue) {
                                    A2.Image = BlackRook.Image;
                                } else if (SqValue == Gv.BlackBishopValue) {
                                    A2.Image = BlackBishop.Image;
                                } else if (SqValue == Gv.BlackKnightValue) {
                                    A2.Image = BlackKnight.Image;
                                } else if (SqValue == Gv.BlackPawnValue) {
                                    A2.Image = BlackPawn.Image;
                                } else if (SqValue == Gv.BlackKingValue) {
                                    A2.Image = BlackKing.Image;
                                }
                                break;
                            case 10:
                                if (SqValue == Gv.WhiteQueenValue) {
                                    B2.Image = WhiteQueen.Image;
                                } else if (SqValue == Gv.WhiteRookValue) {
                                    B2.Image = WhiteRook.Image;
                                } else if (SqValue == Gv.WhiteBishopValue) {
                                    B2.Image = WhiteBishop.Image;
                                } else if (SqValue == Gv.WhiteKnightValue) {
                                    B2.Image = WhiteKnight.Image;
                                } else if (SqValue == Gv.WhitePawnValue | SqValue == Gv.WhitePawnValue + Gv.FirstDoubleMoveFlag) {
                                    B2.Image = WhitePawn.Image;
                                } else if (SqValue == Gv.WhiteKingValue) {
                                    B2.Image = WhiteKing.Image;
                                } else if (SqValue == Gv.BlackQueenValue) {
                                    B2.Image = BlackQueen.Image;
                                } else if (SqValue == Gv.BlackRookValue) {
                                    B2.Image = BlackRook.Image;
                                } else if (SqValue == Gv.BlackBishopValue) {
                                    B2.Image = BlackBishop.Image;
                                } else if (SqValue == Gv.BlackKnightValue) {
                                    B2.Image = BlackKnight.Image;
                                } else if (SqValue == Gv.BlackPawnValue) {
                                    B2.Image = BlackPawn.Image;
                                } else if (SqValue == Gv.BlackKingValue) {
                                    B2.Image = BlackKing.Image;
                                }
                                break;
                            case 11:
                                if (SqValue == Gv.WhiteQueenValue) {
                                    C2.Image = WhiteQueen.Image;
                                } else if (SqValue == Gv.WhiteRookValue) {
                                    C2.Image = WhiteRook.Image;
                                } else if (SqValue == Gv.WhiteBishopValue) {
                                    C2.Image = WhiteBishop.Image;
                                } else if (SqValue == Gv.WhiteKnightValue) {
                                    C2.Image = WhiteKnight.Image;
                                } else if (SqValue == Gv.WhitePawnValue | SqValue == Gv.WhitePawnValue + Gv.FirstDoubleMoveFlag) {
                                    C2.Image = WhitePawn.Image;
                                } else if (SqValue == Gv.WhiteKingValue) {
                                    C2.Image = WhiteKing.Image;
                                } else if (SqValue == Gv.BlackQueenValue) {
                                    C2.Image = BlackQueen.Image;
                                } else if (SqValue == Gv.BlackRookValue) {
                                    C2.Image = BlackRook.Image;
                                } else if (SqValue == Gv.BlackBishopValue) {
                                    C2.Image = BlackBishop.Image;
                                } else if (SqValue == Gv.BlackKnightValue) {
                                    C2.Image = BlackKnight.Image;
                                } else if (SqValue == Gv.BlackPawnValue) {
                                    C2.Image = BlackPawn.Image;
                                } else if (SqValue == Gv.BlackKingValue) {
                                    C2.Image = BlackKing.Image;
                                }
                                break;
                            case 12:
                                if (SqValue == Gv.WhiteQueenValue) {
                                    D2.Image = WhiteQueen.Image;
                                } else if (SqValue == Gv.WhiteRookValue) {
                                    D2.Image = WhiteRook.Image;
                                } else if (SqValue == Gv.WhiteBishopValue) {
                                    D2.Image = WhiteBishop.Image;
                                } else if (SqValue == Gv.WhiteKnightValue) {
                                    D2.Image = WhiteKnight.Image;
                                } else if (SqValue == Gv.WhitePawnValue | SqValue == Gv.WhitePawnValue + Gv.FirstDoubleMoveFlag) {
                                    D2.Image = WhitePawn.Image;
                                } else if (SqValue == Gv.WhiteKingValue) {
                                    D2.Image = WhiteKing.Image;
                                } else if (SqValue == Gv.BlackQueenValue) {
                                    D2.Image = BlackQueen.Image;
                                } else if (SqValue == Gv.BlackRookValue) {
                                    D2.Image = BlackRook.Image;
                                } else if (SqValue == Gv.BlackBishopValue) {
                                    D2.Image = BlackBishop.Image;
                                } else if (SqValue == Gv.BlackKnightValue) {
                                    D2.Image = BlackKnight.Image;
                                } else if (SqValue == Gv.BlackPawnValue) {
                                    D2.Image = BlackPawn.Image;
                                } else if (SqValue == Gv.BlackKingValue) {
                                    D2.Image = BlackKing.Image;
                                }
                                break;
                            case 13:
                                if (SqValue == Gv.WhiteQueenValue) {
                                    E2.Image = WhiteQueen.Image;
                                } else if (SqValue == Gv.WhiteRookValue) {
                                    E2.Image = WhiteRook.Image;
                                } else if (SqValue == Gv.WhiteBishopValue) {
                                    E2.Image = WhiteBishop.Image;
                                } else if (SqValue == Gv.WhiteKnightValue) {
                                    E2.Image = WhiteKnight.Image;
                                } else if (SqValue == Gv.WhitePawnValue | SqValue == Gv.WhitePawnValue + Gv.FirstDoubleMoveFlag) {
                                    E2.Image = WhitePawn.Image;
                                } else if (SqValue == Gv.WhiteKingValue) {
                                    E2.Image = WhiteKing.Image;
                                } else if (SqValue == Gv.BlackQueenValue) {
                                    E2.Image = BlackQueen.Image;
                                } else if (SqValue == Gv.BlackRookValue) {
                                    E2.Image = BlackRook.Image;
                                } else if (SqValue == Gv.BlackBishopValue) {
                                    E2.Image = BlackBishop.Image;
                                } else if (SqValue == Gv.BlackKnightValue) {
                                    E2.Image = BlackKnight.Image;
                                } else if (SqValue == Gv.BlackPawnValue) {
                                    E2.Image = BlackPawn.Image;
                                } else if (SqValue == Gv.BlackKingValue) {
                                    E2.Image = BlackKing.Image;
                                }
                                break;
                            case 14:
                                if (SqValue == Gv.WhiteQueenValue) {
                                    F2.Image = WhiteQueen.Image;
                                } else if (SqValue == Gv.WhiteRookValue) {
                                    F2.Image = WhiteRook.Image;
                                } else if (SqValue == Gv.WhiteBishopValue) {
                                    F2.Image = WhiteBishop.Image;
                                } else if (SqValue == Gv.WhiteKnightValue) {
                                    F2.Image = WhiteKnight.Image;
                                } else if (SqValue == Gv.WhitePawnValue | SqValue == Gv.WhitePawnValue + Gv.FirstDoubleMoveFlag) {
                                    F2.Image = WhitePawn.Image;
                                } else if (SqValue == Gv.WhiteKingValue) {
                                    F2.Image = WhiteKing.Image;
                                } else if (SqValue == Gv.BlackQueenValue) {
                                    F2.Image = BlackQueen.Image;
                                } else if (SqValue == Gv.BlackRookValue) {
                                    F2.Image = BlackRook.Image;
                                } else if (SqValue == Gv.BlackBishopValue) {
                                    F2.Image = BlackBishop.Image;
                                } else if (SqValue == Gv.BlackKnightValue) {
                                    F2.Image = BlackKnight.Image;
                                } else if (SqValue == Gv.BlackPawnValue) {
                                    F2.Image = BlackPawn.Image;
                                } else if (SqValue == Gv.BlackKingValue) {
                                    F2.Image = BlackKing.Image;
                                }
                                break;
                            case 15:
                                if (SqValue == Gv.WhiteQueenValue) {
                                    G2.Image = WhiteQueen.Image;
                                } else if (SqValue == Gv.WhiteRookValue) {
                                    G2.Image = WhiteRook.Image;
                                } else if (SqValue == Gv.WhiteBishopValue) {
                                    G2.Image = WhiteBishop.Image;
                                } else if (SqValue == Gv.WhiteKnightValue) {
                                    G2.Image = WhiteKnight.Image;
                                } else if (SqValue == Gv.WhitePawnValue | SqValue == Gv.WhitePawnValue + Gv.FirstDoubleMoveFlag) {
                                    G2.Image = WhitePawn.Image;
                                } else if (SqValue == Gv.WhiteKingValue) {
                                    G2.Image = WhiteKing.Image;
                                } else if (SqValue == Gv.BlackQueenValue) {
                                    G2.Image = BlackQueen.Image;
                                } else if (SqValue == Gv.BlackRookValue) {
                                    G2.Image = BlackRook.Image;
                                } else if (SqValue == Gv.BlackBishopValue) {
                                    G2.Image = BlackBishop.Image;
                                } else if (SqValue == Gv.BlackKnightValue) {
                                    G2.Image = BlackKnight.Image;
                                } else if (SqValue == Gv.BlackPawnValue) {
                                    G2.Image = BlackPawn.Image;
                                } else if (SqValue == Gv.BlackKingValue) {
                                    G2.Image = BlackKing.Image;
                                }
                                break;
                            case 16:
                                if (SqValue == Gv.WhiteQueenValue) {
                                    H2.Image = WhiteQueen.Image;
                                } else if (SqValue == Gv.WhiteRookValue) {
                                    H2.Image = WhiteRook.Image;
                                } else if (SqValue == Gv.WhiteBishopValue) {
                                    H2.Image = WhiteBishop.Image;
                                } else if (SqValue == Gv.WhiteKnightValue) {
                                    H2.Image = WhiteKnight.Image;
                                } else if (SqValue == Gv.WhitePawnValue | SqValue == Gv.WhitePawnValue + Gv.FirstDoubleMoveFlag) {
                                    H2.Image = WhitePawn.Image;
                                } else if (SqValue == Gv.WhiteKingValue) {
                                    H2.Image = WhiteKing.Image;
                                } else if (SqValue == Gv.BlackQueenValue) {
                                    H2.Image = BlackQueen.Image;
                                } else if (SqValue == Gv.BlackRookValue) {
                                    H2.Image = BlackRook.Image;
                                } else if (SqValue == Gv.BlackBishopValue) {
                                    H2.Image = BlackBishop.Image;
                                } else if (SqValue == Gv.BlackKnightValue) {
                                    H2.Image = BlackKnight.Image;
                                } else if (SqValue == Gv.BlackPawnValue) {
                                    H2.Image = BlackPawn.Image;
                                } else if (SqValue == Gv.BlackKingValue) {
                                    H2.Image = BlackKing.Image;
                                }
                                break;
                            // Rank 3 starts here: A3 is (3 - 1) * 8 + 1 = 17.
                            case 17:
                                if (SqValue == Gv.WhiteQueenValue) {
                                    A3.Image = WhiteQueen.Image;
                                } else if (SqValue == Gv.WhiteRookValue) {
                                    A3.Image = WhiteRook.Image;
                                } else if (SqValue == Gv.WhiteBishopValue) {
                                    A3.Image = WhiteBishop.Image;
                                } else if (SqValue == Gv.WhiteKnightValue) {
                                    A3.Image = WhiteKnight.Image;
                                } else if (SqValue == Gv.WhitePawnValue) {
                                    A3.Image = WhitePawn.Image;
                                } else if (SqValue == Gv.WhiteKingValue) {
                                    A3.Image = WhiteKing.Image;
                                } else if (SqValue == Gv.BlackQueenValue) {
                                    A3.Image = BlackQueen.Image;
                                } else if (SqValue == Gv.BlackRookValue) {
                                    A3.Image = BlackRook.Image;
                                } else if (SqValue == Gv.BlackBishopValue) {
                                    A3.Image = BlackBishop.Image;
                                } else if (SqValue == Gv.BlackKnightValue) {
                                    A3.Image = BlackKnight.Image;
                                } else if (SqValue == Gv.BlackPawnValue) {
                                    A3.Image = BlackPawn.Image;
                                } else if (SqValue == Gv.BlackKingValue) {
                                    A3.Image = BlackKing.Image;
                                }
                                break;
                            case 18:
                                if (SqValue == Gv.WhiteQueenValue) {
                                    B3.Image = WhiteQueen.Image;
                                } else if (SqValue == Gv.WhiteRookValue) {
                                    B3.Image = WhiteRook.Image;
                                } else if (SqValue == Gv.WhiteBishopValue) {
                                    B3.Image = WhiteBishop.Image;
                                } else if (SqValue == Gv.WhiteKnightValue) {
                                    B3.Image = WhiteKnight.Image;
                                } else if (SqValue == Gv.WhitePawnValue) {
                                    B3.Image = WhitePawn.Image;
                                } else if (SqValue == Gv.WhiteKingValue) {
                                    B3.Image = WhiteKing.Image;
                                } else if (SqValue == Gv.BlackQueenValue) {
                                    B3.Image = BlackQueen.Image;
                                } else if (SqValue == Gv.BlackRookValue) {
                                    B3.Image = BlackRook.Image;
                                } else if (SqValue == Gv.BlackBishopValue) {
                                    B3.Image = BlackBishop.Image;
                                } else if (SqValue == Gv.BlackKnightValue) {
                                    B3.Image = BlackKnight.Image;
                                } else if (SqValue == Gv.BlackPawnValue) {
                                    B3.Image = BlackPawn.Image;
                                } else if (SqValue == Gv.BlackKingValue) {
                                    B3.Image = BlackKing.Image;
                                }
                                break;
                            case 19:
                                if (SqValue == Gv.WhiteQueenValue) {
                                    C3.Image = WhiteQueen.Image;
                                } else if (SqValue == Gv.WhiteRookValue) {
                                    C3.Image = WhiteRook.Image;
                                } else if (SqValue == Gv.WhiteBishopValue) {
                                    C3.Image = WhiteBishop.Image;
                                } else if (SqValue == Gv.WhiteKnightValue) {
                                    C3.Image = WhiteKnight.Image;
                                } else if (SqValue == Gv.WhitePawnValue) {
                                    C3.Image = WhitePawn.Image;
                                } else if (SqValue == Gv.WhiteKingValue) {
                                    C3.Image = WhiteKing.Image;
                                } else if (SqValue == Gv.BlackQueenValue) {
                                    C3.Image = BlackQueen.Image;
                                } else if (SqValue == Gv.BlackRookValue) {
                                    C3.Image = BlackRook.Image;
                                } else if (SqValue == Gv.BlackBishopValue) {
                                    C3.Image = BlackBishop.Image;
                                } else if (SqValue == Gv.BlackKnightValue) {
                                    C3.Image = BlackKnight.Image;
                                } else if (SqValue == Gv.BlackPawnValue) {
                                    C3.Image = BlackPawn.Image;
                                } else if (SqValue == Gv.BlackKingValue) {
                                    C3.Image = BlackKing.Image;
                                }
                                break;
                            case 20:
                                if (SqValue == Gv.WhiteQueenValue) {
                                    D3.Image = WhiteQueen.Image;
                                } else if (SqValue == Gv.WhiteRookValue) {
                                    D3.Image = WhiteRook.Image;
                                } else if (SqValue == Gv.WhiteBishopValue) {
                                    D3.Image = WhiteBishop.Image;
                                } else if (SqValue == Gv.WhiteKnightValue) {
                                    D3.Image = WhiteKnight.Image;
                                } else if (SqValue == Gv.WhitePawnValue) {
                                    D3.Image = WhitePawn.Image;
                                } else if (SqValue == Gv.WhiteKingValue) {
                                    D3.Image = WhiteKing.Image;
                                } else if (SqValue == Gv.BlackQueenValue) {
                                    D3.Image = BlackQueen.Image;
                                } else if (SqValue == Gv.BlackRookValue) {
                                    D3.Image = BlackRook.Image;
                                } else if (SqValue == Gv.BlackBishopValue) {
                                    D3.Image = BlackBishop.Image;
                                } else if (SqValue == Gv.BlackKnightValue) {
                                    D3.Image = BlackKnight.Image;
                                } else if (SqValue == Gv.BlackPawnValue) {
                                    D3.Image = BlackPawn.Image;
                                } else if (SqValue == Gv.BlackKingValue) {
                                    D3.Image = BlackKing.Image;
                                }
                                break;
                            case 21:
                                if (SqValue == Gv.WhiteQueenValue) {
                                    E3.Image = WhiteQueen.Image;
                                } else if (SqValue == Gv.WhiteRookValue) {
                                    E3.Image = WhiteRook.Image;
                                } else if (SqValue == Gv.WhiteBishopValue) {
                                    E3.Image = WhiteBishop.Image;
                                } else if (SqValue == Gv.WhiteKnightValue) {
                                    E3.Image = WhiteKnight.Image;
                                } else if (SqValue == Gv.WhitePawnValue) {
                                    E3.Image = WhitePawn.Image;
                                } else if (SqValue == Gv.WhiteKingValue) {
                                    E3.Image = WhiteKing.Image;
                                } else if (SqValue == Gv.BlackQueenValue) {
                                    E3.Image = BlackQueen.Image;
                                } else if (SqValue == Gv.BlackRookValue) {
                                    E3.Image = BlackRook.Image;
                                } else if (SqValue == Gv.BlackBishopValue) {
                                    E3.Image = BlackBishop.Image;
                                } else if (SqValue == Gv.BlackKnightValue) {
                                    E3.Image = BlackKnight.Image;
                                } else if (SqValue == Gv.BlackPawnValue) {
                                    E3.Image = BlackPawn.Image;
                                } else if (SqValue == Gv.BlackKingValue) {
                                    E3.Image = BlackKing.Image;
                                }
                                break;
                            case 22:
                                if (SqValue == Gv.WhiteQueenValue) {
                                    F3.Image = WhiteQueen.Image;
                                } else if (SqValue == Gv.WhiteRookValue) {
                                    F3.Image = WhiteRook.Image;
                                } else if (SqValue == Gv.WhiteBishopValue) {
                                    F3.Image = WhiteBishop.Image;
                                } else if (SqValue == Gv.WhiteKnightValue) {
                                    F3.Image = WhiteKnight.Image;
                                } else if (SqValue == Gv.WhitePawnValue) {
                                    F3.Image = WhitePawn.Image;
                                } else if (SqValue == Gv.WhiteKingValue) {
                                    F3.Image = WhiteKing.Image;
                                } else if (SqValue == Gv.BlackQueenValue) {
                                    F3.Image = BlackQueen.Image;
                                } else if (SqValue == Gv.BlackRookValue) {
                                    F3.Image = BlackRook.Image;
                                } else if (SqValue == Gv.BlackBishopValue) {
                                    F3.Image = BlackBishop.Image;
                                } else if (SqValue == Gv.BlackKnightValue) {
                                    F3.Image = BlackKnight.Image;
                                } else if (SqValue == Gv.BlackPawnValue) {
                                    F3.Image = BlackPawn.Image;
                                } else if (SqValue == Gv.BlackKingValue) {
                                    F3.Image = BlackKing.Image;
                                }
                                break;
                            case 23:
                                if (SqValue == Gv.WhiteQueenValue) {
                                    G3.Image = WhiteQueen.Image;
                                } else if (SqValue == Gv.WhiteRookValue) {
                                    G3.Image = WhiteRook.Image;
                                } else if (SqValue == Gv.WhiteBishopValue) {
                                    G3.Image = WhiteBishop.Image;
                                } else if (SqValue == Gv.WhiteKnightValue) {
                                    G3.Image = WhiteKnight.Image;
                                } else if (SqValue == Gv.WhitePawnValue) {
                                    G3.Image = WhitePawn.Image;
                                } else if (SqValue == Gv.WhiteKingValue) {
                                    G3.Image = WhiteKing.Image;
                                } else if (SqValue == Gv.BlackQueenValue) {
                                    G3.Image = BlackQueen.Image;
                                } else if (SqValue == Gv.BlackRookValue) {
                                    G3.Image = BlackRook.Image;
                                } else if (SqValue == Gv.BlackBishopValue) {
                                    G3.Image = BlackBishop.Image;
                                } else if (SqValue == Gv.BlackKnightValue) {
                                    G3.Image = BlackKnight.Image;
                                } else if (SqValue == Gv.BlackPawnValue) {
                                    G3.Image = BlackPawn.Image;
                                } else if (SqValue == Gv.BlackKingValue) {
                                    G3.Image = BlackKing.Image;
                                }
                                break;
                            case 24:
                                if (SqValue == Gv.WhiteQueenValue) {
                                    H3.Image = WhiteQueen.Image;
                                } else if (SqValue == Gv.WhiteRookValue) {
                                    H3.Image = WhiteRook.Image;
                                } else if (SqValue == Gv.WhiteBishopValue) {
                                    H3.Image = WhiteBishop.Image;
                                } else if (SqValue == Gv.WhiteKnightValue) {
                                    H3.Image = WhiteKnight.Image;
                                } else if (SqValue == Gv.WhitePawnValue) {
                                    H3.Image = WhitePawn.Image;
                                } else if (SqValue == Gv.WhiteKingValue) {
                                    H3.Image = WhiteKing.Image;
                                } else if (SqValue == Gv.BlackQueenValue) {
                                    H3.Image = BlackQueen.Image;
                                } else if (SqValue == Gv.BlackRookValue) {
                                    H3.Image = BlackRook.Image;
                                } else if (SqValue == Gv.BlackBishopValue) {
                                    H3.Image = BlackBishop.Image;
                                } else if (SqValue == Gv.BlackKnightValue) {
                                    H3.Image = BlackKnight.Image;
                                } else if (SqValue == Gv.BlackPawnValue) {
                                    H3.Image = BlackPawn.Image;
                                } else if (SqValue == Gv.BlackKingValue) {
                                    H3.Image = BlackKing.Image;
                                }
                                break;
                            // Rank 4 starts here: A4 is (4 - 1) * 8 + 1 = 25.
                            case 25:
                                if (SqValue == Gv.WhiteQueenValue) {
                                    A4.Image = WhiteQueen.Image;
                                } else if (SqValue == Gv.WhiteRookValue) {
                                    A4.Image = WhiteRook.Image;
                                } else if (SqValue == Gv.WhiteBishopValue) {
                                    A4.Image = WhiteBishop.Image;
                                } else if (SqValue == Gv.WhiteKnightValue) {
                                    A4.Image = WhiteKnight.Image;
                                } else if (SqValue == Gv.WhitePawnValue) {
                                    A4.Image = WhitePawn.Image;
                                } else if (SqValue == Gv.WhiteKingValue) {
                                    A4.Image = WhiteKing.Image;
                                } else if (SqValue == Gv.BlackQueenValue) {
                                    A4.Image = BlackQueen.Image;
                                } else if (SqValue == Gv.BlackRookValue) {
                                    A4.Image = BlackRook.Image;
                                } else if (SqValue == Gv.BlackBishopValue) {
                                    A4.Image = BlackBishop.Image;
                                } else if (SqValue == Gv.BlackKnightValue) {
                                    A4.Image = BlackKnight.Image;
                                } else if (SqValue == Gv.BlackPawnValue) {
                                    A4.Image = BlackPawn.Image;
                                } else if (SqValue == Gv.BlackKingValue) {
                                    A4.Image = BlackKing.Image;
                                }
                                break;
                            case 26:
                                if (SqValue == Gv.WhiteQueenValue) {
                                    B4.Image = WhiteQueen.Image;
                                } else if (SqValue == Gv.WhiteRookValue) {
                                    B4.Image = WhiteRook.Image;
                                } else if (SqValue == Gv.WhiteBishopValue) {
                                    B4.Image = WhiteBishop.Image;
                                } else if (SqValue == Gv.WhiteKnightValue) {
                                    B4.Image = WhiteKnight.Image;
                                } else if (SqValue == Gv.WhitePawnValue) {
                                    B4.Image = WhitePawn.Image;
                                } else if (SqValue == Gv.WhiteKingValue) {
                                    B4.Image = WhiteKing.Image;
                                } else if (SqValue == Gv.BlackQueenValue) {
                                    B4.Image = BlackQueen.Image;
                                } else if (SqValue == Gv.BlackRookValue) {
                                    B4.Image = BlackRook.Image;
                                } else if (SqValue == Gv.BlackBishopValue) {
                                    B4.Image = BlackBishop.Image;
                                } else if (SqValue == Gv.BlackKnightValue) {
                                    B4.Image = BlackKnight.Image;
                                } else if (SqValue == Gv.BlackPawnValue) {
                                    B4.Image = BlackPawn.Image;
                                } else if (SqValue == Gv.BlackKingValue) {
                                    B4.Image = BlackKing.Image;
                                }
                                break;
                            case 27:
                                if (SqValue == Gv.WhiteQueenValue) {
                                    C4.Image = WhiteQueen.Image;
                                } else if (SqValue == Gv.WhiteRookValue) {
                                    C4.Image = WhiteRook.Image;
                                } else if (SqValue == Gv.WhiteBishopValue) {
                                    C4.Image = WhiteBishop.Image;
                                } else if (SqValue == Gv.WhiteKnightValue) {
                                    C4.Image = WhiteKnight.Image;
                                } else if (SqValue == Gv.WhitePawnValue) {
                                    C4.Image = WhitePawn.Image;
                                } else if (SqValue == Gv.WhiteKingValue) {
                                    C4.Image = WhiteKing.Image;
                                } else if (SqValue == Gv.BlackQueenValue) {
                                    C4.Image = BlackQueen.Image;
                                } else if (SqValue == Gv.BlackRookValue) {
                                    C4.Image = BlackRook.Image;
                                } else if (SqValue == Gv.BlackBishopValue) {
                                    C4.Image = BlackBishop.Image;
                                } else if (SqValue == Gv.BlackKnightValue) {
                                    C4.Image = BlackKnight.Image;
                                } else if (SqValue == Gv.BlackPawnValue) {
                                    C4.Image = BlackPawn.Image;
                                } else if (SqValue == Gv.BlackKingValue) {
                                    C4.Image = BlackKing.Image;
                                }
                                break;
                            case 28:
                                if (SqValue == Gv.WhiteQueenValue) {
                                    D4.Image = WhiteQueen.Image;
                                } else if (SqValue == Gv.WhiteRookValue) {
                                    D4.Image = WhiteRook.Image;
                                } else if (SqValue == Gv.WhiteBishopValue) {
                                    D4.Image = WhiteBishop.Image;
                                } else if (SqValue == Gv.WhiteKnightValue) {
                                    D4.Image = WhiteKnight.Image;
                                } else if (SqValue == Gv.WhitePawnValue) {
                                    D4.Image = WhitePawn.Image;
                                } else if (SqValue == Gv.WhiteKingValue) {
                                    D4.Image = WhiteKing.Image;
                                } else if (SqValue == Gv.BlackQueenValue) {
                                    D4.Image = BlackQueen.Image;
                                } else if (SqValue == Gv.BlackRookValue) {
                                    D4.Image = BlackRook.Image;
                                } else if (SqValue == Gv.BlackBishopValue) {
                                    D4.Image = BlackBishop.Image;
                                } else if (SqValue == Gv.BlackKnightValue) {
                                    D4.Image = BlackKnight.Image;
                                } else if (SqValue == Gv.BlackPawnValue) {
                                    D4.Image = BlackPawn.Image;
                                } else if (SqValue == Gv.BlackKingValue) {
                                    D4.Image = BlackKing.Image;
                                }
                                break;
                            case 29:
                                if (SqValue == Gv.WhiteQueenValue) {
                                    E4.Image = WhiteQueen.Image;
                                } else if (SqValue == Gv.WhiteRookValue) {
                                    E4.Image = WhiteRook.Image;
                                } else if (SqValue == Gv.WhiteBishopValue) {
                                    E4.Image = WhiteBishop.Image;
                                } else if (SqValue == Gv.WhiteKnightValue) {
                                    E4.Image = WhiteKnight.Image;
                                } else if (SqValue == Gv.WhitePawnValue) {
                                    E4.Image = WhitePawn.Image;
                                } else if (SqValue == Gv.WhiteKingValue) {
                                    E4.Image = WhiteKing.Image;
                                } else if (SqValue == Gv.BlackQueenValue) {
                                    E4.Image = BlackQueen.Image;
                                } else if (SqValue == Gv.BlackRookValue) {
                                    E4.Image = BlackRook.Image;
                                } else if (SqValue == Gv.BlackBishopValue) {
                                    E4.Image = BlackBishop.Image;
                                } else if (SqValue == Gv.BlackKnightValue) {
                                    E4.Image = BlackKnight.Image;
                                } else if (SqValue == Gv.BlackPawnValue) {
                                    E4.Image = BlackPawn.Image;
                                } else if (SqValue == Gv.BlackKingValue) {
                                    E4.Image = BlackKing.Image;
                                }
                                break;
                            case 30:
                                if (SqValue == Gv.WhiteQueenValue) {
                                    F4.Image = WhiteQueen.Image;
                                } else if (SqValue == Gv.WhiteRookValue) {
                                    F4.Image = WhiteRook.Image;
                                } else if (SqValue == Gv.WhiteBishopValue) {
                                    F4.Image = WhiteBishop.Image;
                                } else if (SqValue == Gv.WhiteKnightValue) {
                                    F4.Image = WhiteKnight.Image;
                                } else if (SqValue == Gv.WhitePawnValue) {
                                    F4.Image = WhitePawn.Image;
                                } else if (SqValue == Gv.WhiteKingValue) {
                                    F4.Image = WhiteKing.Image;
                                } else if (SqValue == Gv.BlackQueenValue) {
                                    F4.Image = BlackQueen.Image;
                                } else if (SqValue == Gv.BlackRookValue) {
                                    F4.Image = BlackRook.Image;
                                } else if (SqValue == Gv.BlackBishopValue) {
                                    F4.Image = BlackBishop.Image;
                                } else if (SqValue == Gv.BlackKnightValue) {
                                    F4.Image = BlackKnight.Image;
                                } else if (SqValue == Gv.BlackPawnValue) {
                                    F4.Image = BlackPawn.Image;
                                } else if (SqValue == Gv.BlackKingValue) {
                                    F4.Image = BlackKing.Image;
                                }
                                break;
                            case 31:
                                if (SqValue == Gv.WhiteQueenValue) {
                                    G4.Image = WhiteQueen.Image;
                                } else if (SqValue == Gv.WhiteRookValue) {
                                    G4.Image = WhiteRook.Image;
                                } else if (SqValue == Gv.WhiteBishopValue) {
                                    G4.Image = WhiteBishop.Image;
                                } else if (SqValue == Gv.WhiteKnightValue) {
                                    G4.Image = WhiteKnight.Image;
                                } else if (SqValue == Gv.WhitePawnValue) {
                                    G4.Image = WhitePawn.Image;
                                } else if (SqValue == Gv.WhiteKingValue) {
                                    G4.Image = WhiteKing.Image;
                                } else if (SqValue == Gv.BlackQueenValue) {
                                    G4.Image = BlackQueen.Image;
                                } else if (SqValue == Gv.BlackRookValue) {
                                    G4.Image = BlackRook.Image;
                                } else if (SqValue == Gv.BlackBishopValue) {
                                    G4.Image = BlackBishop.Image;
                                } else if (SqValue == Gv.BlackKnightValue) {
                                    G4.Image = BlackKnight.Image;
                                } else if (SqValue == Gv.BlackPawnValue) {
                                    G4.Image = BlackPawn.Image;
                                } else if (SqValue == Gv.BlackKingValue) {
                                    G4.Image = BlackKing.Image;
                                }
                                break;
                            case 32:
                                if (SqValue == Gv.WhiteQueenValue) {
                                    H4.Image = WhiteQueen.Image;
                                } else if (SqValue == Gv.WhiteRookValue) {
                                    H4.Image = WhiteRook.Image;
                                } else if (SqValue == Gv.WhiteBishopValue) {
                                    H4.Image = WhiteBishop.Image;
                                } else if (SqValue == Gv.WhiteKnightValue) {
                                    H4.Image = WhiteKnight.Image;
                                } else if (SqValue == Gv.WhitePawnValue) {
                                    H4.Image = WhitePawn.Image;
                                } else if (SqValue == Gv.WhiteKingValue) {
                                    H4.Image = WhiteKing.Image;
                                } else if (SqValue == Gv.BlackQueenValue) {
                                    H4.Image = BlackQueen.Image;
                                } else if (SqValue == Gv.BlackRookValue) {
                                    H4.Image = BlackRook.Image;
                                } else if (SqValue == Gv.BlackBishopValue) {
                                    H4.Image = BlackBishop.Image;
                                } else if (SqValue == Gv.BlackKnightValue) {
                                    H4.Image = BlackKnight.Image;
                                } else if (SqValue == Gv.BlackPawnValue) {
                                    H4.Image = BlackPawn.Image;
                                } else if (SqValue == Gv.BlackKingValue) {
                                    H4.Image = BlackKing.Image;
                                }
                                break;
                            // Rank 5 starts here: A5 is (5 - 1) * 8 + 1 = 33.
                            case 33:
                                if (SqValue == Gv.WhiteQueenValue) {
                                    A5.Image = WhiteQueen.Image;
                                } else if (SqValue == Gv.WhiteRookValue) {
                                    A5.Image = WhiteRook.Image;
                                } else if (SqValue == Gv.WhiteBishopValue) {
                                    A5.Image = WhiteBishop.Image;
                                } else if (SqValue == Gv.WhiteKnightValue) {
                                    A5.Image = WhiteKnight.Image;
                                } else if (SqValue == Gv.WhitePawnValue) {
                                    A5.Image = WhitePawn.Image;
                                } else if (SqValue == Gv.WhiteKingValue) {
                                    A5.Image = WhiteKing.Image;
                                } else if (SqValue == Gv.BlackQueenValue) {
                                    A5.Image = BlackQueen.Image;
                                } else if (SqValue == Gv.BlackRookValue) {
                                    A5.Image = BlackRook.Image;
                                } else if (SqValue == Gv.BlackBishopValue) {
                                    A5.Image = BlackBishop.Image;
                                } else if (SqValue == Gv.BlackKnightValue) {
                                    A5.Image = BlackKnight.Image;
                                } else if (SqValue == Gv.BlackPawnValue) {
                                    A5.Image = BlackPawn.Image;
                                } else if (SqValue == Gv.BlackKingValue) {
                                    A5.Image = BlackKing.Image;
                                }
                                break;
                            case 34:
                                if (SqValue == Gv.WhiteQueenValue) {
                                    B5.Image = WhiteQueen.Image;
                                } else if (SqValue == Gv.WhiteRookValue) {
                                    B5.Image = WhiteRook.Image;
                                } else if (SqValue == Gv.WhiteBishopValue) {
                                    B5.Image = WhiteBishop.Image;
                                } else if (SqValue == Gv.WhiteKnightValue) {
                                    B5.Image = WhiteKnight.Image;
                                } else if (SqValue == Gv.WhitePawnValue) {
                                    B5.Image = WhitePawn.Image;
                                } else if (SqValue == Gv.WhiteKingValue) {
                                    B5.Image = WhiteKing.Image;
                                } else if (SqValue == Gv.BlackQueenValue) {
                                    B5.Image = BlackQueen.Image;
                                } else if (SqValue == Gv.BlackRookValue) {
                                    B5.Image = BlackRook.Image;
                                } else if (SqValue == Gv.BlackBishopValue) {
                                    B5.Image = BlackBishop.Image;
                                } else if (SqValue == Gv.BlackKnightValue) {
                                    B5.Image = BlackKnight.Image;
                                } else if (SqValue == Gv.BlackPawnValue) {
                                    B5.Image = BlackPawn.Image;
                                } else if (SqValue == Gv.BlackKingValue) {
                                    B5.Image = BlackKing.Image;
                                }
                                break;
                            case 35:
                                if (SqValue == Gv.WhiteQueenValue) {
                                    C5.Image = WhiteQueen.Image;
                                } else if (SqValue == Gv.WhiteRookValue) {
                                    C5.Image = WhiteRook.Image;
                                } else if (SqValue == Gv.WhiteBishopValue) {
                                    C5.Image = WhiteBishop.Image;
                                } else if (SqValue == Gv.WhiteKnightValue) {
                                    C5.Image = WhiteKnight.Image;
                                } else if (SqValue == Gv.WhitePawnValue) {
                                    C5.Image = WhitePawn.Image;
                                } else if (SqValue == Gv.WhiteKingValue) {
                                    C5.Image = WhiteKing.Image;
                                } else if (SqValue == Gv.BlackQueenValue) {
                                    C5.Image = BlackQueen.Image;
                                } else if (SqValue == Gv.BlackRookValue) {
                                    C5.Image = BlackRook.Image;
                                } else if (SqValue == Gv.BlackBishopValue) {
                                    C5.Image = BlackBishop.Image;
                                } else if (SqValue == Gv.BlackKnightValue) {
                                    C5.Image = BlackKnight.Image;
                                } else if (SqValue == Gv.BlackPawnValue) {
                                    C5.Image = BlackPawn.Image;
                                } else if (SqValue == Gv.BlackKingValue) {
                                    C5.Image = BlackKing.Image;
                                }
                                break;
                            case 36:
                                if (SqValue == Gv.WhiteQueenValue) {
                                    D5.Image = WhiteQueen.Image;
                                } else if (SqValue == Gv.WhiteRookValue) {
                                    D5.Image = WhiteRook.Image;
                                } else if (SqValue == Gv.WhiteBishopValue) {
                                    D5.Image = WhiteBishop.Image;
                                } else if (SqValue == Gv.WhiteKnightValue) {
                                    D5.Image = WhiteKnight.Image;
                                } else if (SqValue == Gv.WhitePawnValue) {
                                    D5.Image = WhitePawn.Image;
                                } else if (SqValue == Gv.WhiteKingValue) {
                                    D5.Image = WhiteKing.Image;
                                } else if (SqValue == Gv.BlackQueenValue) {
                                    D5.Image = BlackQueen.Image;
                                } else if (SqValue == Gv.BlackRookValue) {
                                    D5.Image = BlackRook.Image;
                                } else if (SqValue == Gv.BlackBishopValue) {
                                    D5.Image = BlackBishop.Image;
                                } else if (SqValue == Gv.BlackKnightValue) {
                                    D5.Image = BlackKnight.Image;
                                } else if (SqValue == Gv.BlackPawnValue) {
                                    D5.Image = BlackPawn.Image;
                                } else if (SqValue == Gv.BlackKingValue) {
                                    D5.Image = BlackKing.Image;
                                }
                                break;
                            case 37:
                                if (SqValue == Gv.WhiteQueenValue) {
                                    E5.Image = WhiteQueen.Image;
                                } else if (SqValue == Gv.WhiteRookValue) {
                                    E5.Image = WhiteRook.Image;
                                } else if (SqValue == Gv.WhiteBishopValue) {
                                    E5.Image = WhiteBishop.Image;
                                } else if (SqValue == Gv.WhiteKnightValue) {
                                    E5.Image = WhiteKnight.Image;
                                } else if (SqValue == Gv.WhitePawnValue) {
                                    E5.Image = WhitePawn.Image;
                                } else if (SqValue == Gv.WhiteKingValue) {
                                    E5.Image = WhiteKing.Image;
                                } else if (SqValue == Gv.BlackQueenValue) {
                                    E5.Image = BlackQueen.Image;
                                } else if (SqValue == Gv.BlackRookValue) {
                                    E5.Image = BlackRook.Image;
                                } else if (SqValue == Gv.BlackBishopValue) {
                                    E5.Image = BlackBishop.Image;
                                } else if (SqValue == Gv.BlackKnightValue) {
                                    E5.Image = BlackKnight.Image;
                                } else if (SqValue == Gv.BlackPawnValue) {
                                    E5.Image = BlackPawn.Image;
                                } else if (SqValue == Gv.BlackKingValue) {
                                    E5.Image = BlackKing.Image;
                                }
                                break;
                            case 38:
                                if (SqValue == Gv.WhiteQueenValue) {
                                    F5.Image = WhiteQueen.Image;
                                } else if (SqValue == Gv.WhiteRookValue) {
                                    F5.Image = WhiteRook.Image;
                                } else if (SqValue == Gv.WhiteBishopValue) {
                                    F5.Image = WhiteBishop.Image;
                                } else if (SqValue == Gv.WhiteKnightValue) {
                                    F5.Image = WhiteKnight.Image;
                                } else if (SqValue == Gv.WhitePawnValue) {
                                    F5.Image = WhitePawn.Image;
                                } else if (SqValue == Gv.WhiteKingValue) {
                                    F5.Image = WhiteKing.Image;
                                } else if (SqValue == Gv.BlackQueenValue) {
                                    F5.Image = BlackQueen.Image;
                                } else if (SqValue == Gv.BlackRookValue) {
                                    F5.Image = BlackRook.Image;
                                } else if (SqValue == Gv.BlackBishopValue) {
                                    F5.Image = BlackBishop.Image;
                                } else if (SqValue == Gv.BlackKnightValue) {
                                    F5.Image = BlackKnight.Image;
                                } else if (SqValue == Gv.BlackPawnValue) {
                                    F5.Image = BlackPawn.Image;
                                } else if (SqValue == Gv.BlackKingValue) {
                                    F5.Image = BlackKing.Image;
                                }
                                break;
                            case 39:
                                if (SqValue == Gv.WhiteQueenValue) {
                                    G5.Image = WhiteQueen.Image;
                                } else if (SqValue == Gv.WhiteRookValue) {
                                    G5.Image = WhiteRook.Image;
                                } else if (SqValue == Gv.WhiteBishopValue) {
                                    G5.Image = WhiteBishop.Image;
                                } else if (SqValue == Gv.WhiteKnightValue) {
                                    G5.Image = WhiteKnight.Image;
                                } else if (SqValue == Gv.WhitePawnValue) {
                                    G5.Image = WhitePawn.Image;
                                } else if (SqValue == Gv.WhiteKingValue) {
                                    G5.Image = WhiteKing.Image;
                                } else if (SqValue == Gv.BlackQueenValue) {
                                    G5.Image = BlackQueen.Image;
                                } else if (SqValue == Gv.BlackRookValue) {
                                    G5.Image = BlackRook.Image;
                                } else if (SqValue == Gv.BlackBishopValue) {
                                    G5.Image = BlackBishop.Image;
                                } else if (SqValue == Gv.BlackKnightValue) {
                                    G5.Image = BlackKnight.Image;
                                } else if (SqValue == Gv.BlackPawnValue) {
                                    G5.Image = BlackPawn.Image;
                                } else if (SqValue == Gv.BlackKingValue) {
                                    G5.Image = BlackKing.Image;
                                }
                                break;
                            case 40:
                                if (SqValue == Gv.WhiteQueenValue) {
                                    H5.Image = WhiteQueen.Image;
                                } else if (SqValue == Gv.WhiteRookValue) {
                                    H5.Image = WhiteRook.Image;
                                } else if (SqValue == Gv.WhiteBishopValue) {
                                    H5.Image = WhiteBishop.Image;
                                } else if (SqValue == Gv.WhiteKnightValue) {
                                    H5.Image = WhiteKnight.Image;
                                } else if (SqValue == Gv.WhitePawnValue) {
                                    H5.Image = WhitePawn.Image;
                                } else if (SqValue == Gv.WhiteKingValue) {
                                    H5.Image = WhiteKing.Image;
                                } else if (SqValue == Gv.BlackQueenValue) {
                                    H5.Image = BlackQueen.Image;
                                } else if (SqValue == Gv.BlackRookValue) {
                                    H5.Image = BlackRook.Image;
                                } else if (SqValue == Gv.BlackBishopValue) {
                                    H5.Image = BlackBishop.Image;
                                } else if (SqValue == Gv.BlackKnightValue) {
                                    H5.Image = BlackKnight.Image;
                                } else if (SqValue == Gv.BlackPawnValue) {
                                    H5.Image = BlackPawn.Image;
                                } else if (SqValue == Gv.BlackKingValue) {
                                    H5.Image = BlackKing.Image;
                                }
                                break;
                            // Rank 6 starts here: A6 is (6 - 1) * 8 + 1 = 41.
                            case 41:
                                if (SqValue == Gv.WhiteQueenValue) {
                                    A6.Image = WhiteQueen.Image;
                                } else if (SqValue == Gv.WhiteRookValue) {
                                    A6.Image = WhiteRook.Image;
                                } else if (SqValue == Gv.WhiteBishopValue) {
                                    A6.Image = WhiteBishop.Image;
                                } else if (SqValue == Gv.WhiteKnightValue) {
                                    A6.Image = WhiteKnight.Image;
                                } else if (SqValue == Gv.WhitePawnValue) {
                                    A6.Image = WhitePawn.Image;
                                } else if (SqValue == Gv.WhiteKingValue) {
                                    A6.Image = WhiteKing.Image;
                                } else if (SqValue == Gv.BlackQueenValue) {
                                    A6.Image = BlackQueen.Image;
                                } else if (SqValue == Gv.BlackRookValue) {
                                    A6.Image = BlackRook.Image;
                                } else if (SqValue == Gv.BlackBishopValue) {
                                    A6.Image = BlackBishop.Image;
                                } else if (SqValue == Gv.BlackKnightValue) {
                                    A6.Image = BlackKnight.Image;
                                } else if (SqValue == Gv.BlackPawnValue) {
                                    A6.Image = BlackPawn.Image;
                                } else if (SqValue == Gv.BlackKingValue) {
                                    A6.Image = BlackKing.Image;
                                }
                                break;
                            case 42:
                                if (SqValue == Gv.WhiteQueenValue) {
                                    B6.Image = WhiteQueen.Image;
                                } else if (SqValue == Gv.WhiteRookValue) {
                                    B6.Image = WhiteRook.Image;
                                } else if (SqValue == Gv.WhiteBishopValue) {
                                    B6.Image = WhiteBishop.Image;
                                } else if (SqValue == Gv.WhiteKnightValue) {
                                    B6.Image = WhiteKnight.Image;
                                } else if (SqValue == Gv.WhitePawnValue) {
                                    B6.Image = WhitePawn.Image;
                                } else if (SqValue == Gv.WhiteKingValue) {
                                    B6.Image = WhiteKing.Image;
                                } else if (SqValue == Gv.BlackQueenValue) {
                                    B6.Image = BlackQueen.Image;
                                } else if (SqValue == Gv.BlackRookValue) {
                                    B6.Image = BlackRook.Image;
                                } else if (SqValue == Gv.BlackBishopValue) {
                                    B6.Image = BlackBishop.Image;
                                } else if (SqValue == Gv.BlackKnightValue) {
                                    B6.Image = BlackKnight.Image;
                                } else if (SqValue == Gv.BlackPawnValue) {
                                    B6.Image = BlackPawn.Image;
                                } else if (SqValue == Gv.BlackKingValue) {
                                    B6.Image = BlackKing.Image;
                                }
                                break;
                            case 43:
                                if (SqValue == Gv.WhiteQueenValue) {
                                    C6.Image = WhiteQueen.Image;
                                } else if (SqValue == Gv.WhiteRookValue) {
                                    C6.Image = WhiteRook.Image;
                                } else if (SqValue == Gv.WhiteBishopValue) {
                                    C6.Image = WhiteBishop.Image;
                                } else if (SqValue == Gv.WhiteKnightValue) {
                                    C6.Image = WhiteKnight.Image;
                                } else if (SqValue == Gv.WhitePawnValue) {
                                    C6.Image = WhitePawn.Image;
                                } else if (SqValue == Gv.WhiteKingValue) {
                                    C6.Image = WhiteKing.Image;
                                } else if (SqValue == Gv.BlackQueenValue) {
                                    C6.Image = BlackQueen.Image;
                                } else if (SqValue == Gv.BlackRookValue) {
                                    C6.Image = BlackRook.Image;
                                } else if (SqValue == Gv.BlackBishopValue) {
                                    C6.Image = BlackBishop.Image;
                                } else if (SqValue == Gv.BlackKnightValue) {
                                    C6.Image = BlackKnight.Image;
                                } else if (SqValue == Gv.BlackPawnValue) {
                                    C6.Image = BlackPawn.Image;
                                } else if (SqValue == Gv.BlackKingValue) {
                                    C6.Image = BlackKing.Image;
                                }
                                break;
                            case 44:
                                if (SqValue == Gv.WhiteQueenValue) {
                                    D6.Image = WhiteQueen.Image;
                                } else if (SqValue == Gv.WhiteRookValue) {
                                    D6.Image = WhiteRook.Image;
                                } else if (SqValue == Gv.WhiteBishopValue) {
                                    D6.Image = WhiteBishop.Image;
                                } else if (SqValue == Gv.WhiteKnightValue) {
                                    D6.Image = WhiteKnight.Image;
                                } else if (SqValue == Gv.WhitePawnValue) {
                                    D6.Image = WhitePawn.Image;
                                } else if (SqValue == Gv.WhiteKingValue) {
                                    D6.Image = WhiteKing.Image;
                                } else if (SqValue == Gv.BlackQueenValue) {
                                    D6.Image = BlackQueen.Image;
                                } else if (SqValue == Gv.BlackRookValue) {
                                    D6.Image = BlackRook.Image;
                                } else if (SqValue == Gv.BlackBishopValue) {
                                    D6.Image = BlackBishop.Image;
                                } else if (SqValue == Gv.BlackKnightValue) {
                                    D6.Image = BlackKnight.Image;
                                } else if (SqValue == Gv.BlackPawnValue) {
                                    D6.Image = BlackPawn.Image;
                                } else if (SqValue == Gv.BlackKingValue) {
                                    D6.Image = BlackKing.Image;
                                }
                                break;
                            case 45:
                                if (SqValue == Gv.WhiteQueenValue) {
                                    E6.Image = WhiteQueen.Image;
                                } else if (SqValue == Gv.WhiteRookValue) {
                                    E6.Image = WhiteRook.Image;
                                } else if (SqValue == Gv.WhiteBishopValue) {
                                    E6.Image = WhiteBishop.Image;
                                } else if (SqValue == Gv.WhiteKnightValue) {
                                    E6.Image = WhiteKnight.Image;
                                } else if (SqValue == Gv.WhitePawnValue) {
                                    E6.Image = WhitePawn.Image;
                                } else if (SqValue == Gv.WhiteKingValue) {
                                    E6.Image = WhiteKing.Image;
                                } else if (SqValue == Gv.BlackQueenValue) {
                                    E6.Image = BlackQueen.Image;
                                } else if (SqValue == Gv.BlackRookValue) {
                                    E6.Image = BlackRook.Image;
                                } else if (SqValue == Gv.BlackBishopValue) {
                                    E6.Image = BlackBishop.Image;
                                } else if (SqValue == Gv.BlackKnightValue) {
                                    E6.Image = BlackKnight.Image;
                                } else if (SqValue == Gv.BlackPawnValue) {
                                    E6.Image = BlackPawn.Image;
                                } else if (SqValue == Gv.BlackKingValue) {
                                    E6.Image = BlackKing.Image;
                                }
                                break;
                            case 46:
                                if (SqValue == Gv.WhiteQueenValue) {
                                    F6.Image = WhiteQueen.Image;
                                } else if (SqValue == Gv.WhiteRookValue) {
                                    F6.Image = WhiteRook.Image;
                                } else if (SqValue == Gv.WhiteBishopValue) {
                                    F6.Image = WhiteBishop.Image;
                                } else if (SqValue == Gv.WhiteKnightValue) {
                                    F6.Image = WhiteKnight.Image;
                                } else if (SqValue == Gv.WhitePawnValue) {
                                    F6.Image = WhitePawn.Image;
                                } else if (SqValue == Gv.WhiteKingValue) {
                                    F6.Image = WhiteKing.Image;
                                } else if (SqValue == Gv.BlackQueenValue) {
                                    F6.Image = BlackQueen.Image;
                                } else if (SqValue == Gv.BlackRookValue) {
                                    F6.Image = BlackRook.Image;
                                } else if (SqValue == Gv.BlackBishopValue) {
                                    F6.Image = BlackBishop.Image;
                                } else if (SqValue == Gv.BlackKnightValue) {
                                    F6.Image = BlackKnight.Image;
                                } else if (SqValue == Gv.BlackPawnValue) {
                                    F6.Image = BlackPawn.Image;
                                } else if (SqValue == Gv.BlackKingValue) {
                                    F6.Image = BlackKing.Image;
                                }
                                break;
                            case 47:
                                if (SqValue == Gv.WhiteQueenValue) {
                                    G6.Image = WhiteQueen.Image;
                                } else if (SqValue == Gv.WhiteRookValue) {
                                    G6.Image = WhiteRook.Image;
                                } else if (SqValue == Gv.WhiteBishopValue) {
                                    G6.Image = WhiteBishop.Image;
                                } else if (SqValue == Gv.WhiteKnightValue) {
                                    G6.Image = WhiteKnight.Image;
                                } else if (SqValue == Gv.WhitePawnValue) {
                                    G6.Image = WhitePawn.Image;
                                } else if (SqValue == Gv.WhiteKingValue) {
                                    G6.Image = WhiteKing.Image;
                                } else if (SqValue == Gv.BlackQueenValue) {
                                    G6.Image = BlackQueen.Image;
                                } else if (SqValue == Gv.BlackRookValue) {
                                    G6.Image = BlackRook.Image;
                                } else if (SqValue == Gv.BlackBishopValue) {
                                    G6.Image = BlackBishop.Image;
                                } else if (SqValue == Gv.BlackKnightValue) {
                                    G6.Image = BlackKnight.Image;
                                } else if (SqValue == Gv.BlackPawnValue) {
                                    G6.Image = BlackPawn.Image;
                                } else if (SqValue == Gv.BlackKingValue) {
                                    G6.Image = BlackKing.Image;
                                }
                                break;
                            case 48:
                                if (SqValue == Gv.WhiteQueenValue) {
                                    H6.Image = WhiteQueen.Image;
                                } else if (SqValue == Gv.WhiteRookValue) {
                                    H6.Image = WhiteRook.Image;
                                } else if (SqValue == Gv.WhiteBishopValue) {
                                    H6.Image = WhiteBishop.Image;
                                } else if (SqValue == Gv.WhiteKnightValue) {
                                    H6.Image = WhiteKnight.Image;
                                } else if (SqValue == Gv.WhitePawnValue) {
                                    H6.Image = WhitePawn.Image;
                                } else if (SqValue == Gv.WhiteKingValue) {
                                    H6.Image = WhiteKing.Image;
                                } else if (SqValue == Gv.BlackQueenValue) {
                                    H6.Image = BlackQueen.Image;
                                } else if (SqValue == Gv.BlackRookValue) {
                                    H6.Image = BlackRook.Image;
                                } else if (SqValue == Gv.BlackBishopValue) {
                                    H6.Image = BlackBishop.Image;
                                } else if (SqValue == Gv.BlackKnightValue) {
                                    H6.Image = BlackKnight.Image;
                                } else if (SqValue == Gv.BlackPawnValue) {
                                    H6.Image = BlackPawn.Image;
                                } else if (SqValue == Gv.BlackKingValue) {
                                    H6.Image = BlackKing.Image;
                                }
                                break;
                            // Rank 7 starts here: A7 is (7 - 1) * 8 + 1 = 49.
                            case 49:
                                if (SqValue == Gv.WhiteQueenValue) {
                                    A7.Image = WhiteQueen.Image;
                                } else if (SqValue == Gv.WhiteRookValue) {
                                    A7.Image = WhiteRook.Image;
                                } else if (SqValue == Gv.WhiteBishopValue) {
                                    A7.Image = WhiteBishop.Image;
                                } else if (SqValue == Gv.WhiteKnightValue) {
                                    A7.Image = WhiteKnight.Image;
                                } else if (SqValue == Gv.WhitePawnValue) {
                                    A7.Image = WhitePawn.Image;
                                } else if (SqValue == Gv.WhiteKingValue) {
                                    A7.Image = WhiteKing.Image;
                                } else if (SqValue == Gv.BlackQueenValue) {
                                    A7.Image = BlackQueen.Image;
                                } else if (SqValue == Gv.BlackRookValue) {
                                    A7.Image = BlackRook.Image;
                                } else if (SqValue == Gv.BlackBishopValue) {
                                    A7.Image = BlackBishop.Image;
                                } else if (SqValue == Gv.BlackKnightValue) {
                                    A7.Image = BlackKnight.Image;
                                } else if (SqValue == Gv.BlackPawnValue | SqValue == Gv.BlackPawnValue + Gv.FirstDoubleMoveFlag) {
                                    A7.Image = BlackPawn.Image;
                                } else if (SqValue == Gv.BlackKingValue) {
                                    A7.Image = BlackKing.Image;
                                }
                                break;
                            case 50:
                                if (SqValue == Gv.WhiteQueenValue) {
                                    B7.Image = WhiteQueen.Image;
                                } else if (SqValue == Gv.WhiteRookValue) {
                                    B7.Image = WhiteRook.Image;
                                } else if (SqValue == Gv.WhiteBishopValue) {
                                    B7.Image = WhiteBishop.Image;
                                } else if (SqValue == Gv.WhiteKnightValue) {
                                    B7.Image = WhiteKnight.Image;
                                } else if (SqValue == Gv.WhitePawnValue) {
                                    B7.Image = WhitePawn.Image;
                                } else if (SqValue == Gv.WhiteKingValue) {
                                    B7.Image = WhiteKing.Image;
                                } else if (SqValue == Gv.BlackQueenValue) {
                                    B7.Image = BlackQueen.Image;
                                } else if (SqValue == Gv.BlackRookValue) {
                                    B7.Image = BlackRook.Image;
                                } else if (SqValue == Gv.BlackBishopValue) {
                                    B7.Image = BlackBishop.Image;
                                } else if (SqValue == Gv.BlackKnightValue) {
                                    B7.Image = BlackKnight.Image;
                                } else if (SqValue == Gv.BlackPawnValue | SqValue == Gv.BlackPawnValue + Gv.FirstDoubleMoveFlag) {
                                    B7.Image = BlackPawn.Image;
                                } else if (SqValue == Gv.BlackKingValue) {
                                    B7.Image = BlackKing.Image;
                                }
                                break;
                            case 51:
                                if (SqValue == Gv.WhiteQueenValue) {
                                    C7.Image = WhiteQueen.Image;
                                } else if (SqValue == Gv.WhiteRookValue) {
                                    C7.Image = WhiteRook.Image;
                                } else if (SqValue == Gv.WhiteBishopValue) {
                                    C7.Image = WhiteBishop.Image;
                                } else if (SqValue == Gv.WhiteKnightValue) {
                                    C7.Image = WhiteKnight.Image;
                                } else if (SqValue == Gv.WhitePawnValue) {
                                    C7.Image = WhitePawn.Image;
                                } else if (SqValue == Gv.WhiteKingValue) {
                                    C7.Image = WhiteKing.Image;
                                } else if (SqValue == Gv.BlackQueenValue) {
                                    C7.Image = BlackQueen.Image;
                                } else if (SqValue == Gv.BlackRookValue) {
                                    C7.Image = BlackRook.Image;
                                } else if (SqValue == Gv.BlackBishopValue) {
                                    C7.Image = BlackBishop.Image;
                                } else if (SqValue == Gv.BlackKnightValue) {
                                    C7.Image = BlackKnight.Image;
                                } else if (SqValue == Gv.BlackPawnValue | SqValue == Gv.BlackPawnValue + Gv.FirstDoubleMoveFlag) {
                                    C7.Image = BlackPawn.Image;
                                } else if (SqValue == Gv.BlackKingValue) {
                                    C7.Image = BlackKing.Image;
                                }
                                break;
                            case 52:
                                if (SqValue == Gv.WhiteQueenValue) {
                                    D7.Image = WhiteQueen.Image;
                                } else if (SqValue == Gv.WhiteRookValue) {
                                    D7.Image = WhiteRook.Image;
                                } else if (SqValue == Gv.WhiteBishopValue) {
                                    D7.Image = WhiteBishop.Image;
                                } else if (SqValue == Gv.WhiteKnightValue) {
                                    D7.Image = WhiteKnight.Image;
                                } else if (SqValue == Gv.WhitePawnValue) {
                                    D7.Image = WhitePawn.Image;
                                } else if (SqValue == Gv.WhiteKingValue) {
                                    D7.Image = WhiteKing.Image;
                                } else if (SqValue == Gv.BlackQueenValue) {
                                    D7.Image = BlackQueen.Image;
                                } else if (SqValue == Gv.BlackRookValue) {
                                    D7.Image = BlackRook.Image;
                                } else if (SqValue == Gv.BlackBishopValue) {
                                    D7.Image = BlackBishop.Image;
                                } else if (SqValue == Gv.BlackKnightValue) {
                                    D7.Image = BlackKnight.Image;
                                } else if (SqValue == Gv.BlackPawnValue | SqValue == Gv.BlackPawnValue + Gv.FirstDoubleMoveFlag) {
                                    D7.Image = BlackPawn.Image;
                                } else if (SqValue == Gv.BlackKingValue) {
                                    D7.Image = BlackKing.Image;
                                }
                                break;
                            case 53:
                                if (SqValue == Gv.WhiteQueenValue) {
                                    E7.Image = WhiteQueen.Image;
                                } else if (SqValue == Gv.WhiteRookValue) {
                                    E7.Image = WhiteRook.Image;
                                } else if (SqValue == Gv.WhiteBishopValue) {
                                    E7.Image = WhiteBishop.Image;
                                } else if (SqValue == Gv.WhiteKnightValue) {
                                    E7.Image = WhiteKnight.Image;
                                } else if (SqValue == Gv.WhitePawnValue) {
                                    E7.Image = WhitePawn.Image;
                                } else if (SqValue == Gv.WhiteKingValue) {
                                    E7.Image = WhiteKing.Image;
                                } else if (SqValue == Gv.BlackQueenValue) {
                                    E7.Image = BlackQueen.Image;
                                } else if (SqValue == Gv.BlackRookValue) {
                                    E7.Image = BlackRook.Image;
                                } else if (SqValue == Gv.BlackBishopValue) {
                                    E7.Image = BlackBishop.Image;
                                } else if (SqValue == Gv.BlackKnightValue) {
                                    E7.Image = BlackKnight.Image;
                                } else if (SqValue == Gv.BlackPawnValue | SqValue == Gv.BlackPawnValue + Gv.FirstDoubleMoveFlag) {
                                    E7.Image = BlackPawn.Image;
                                } else if (SqValue == Gv.BlackKingValue) {
                                    E7.Image = BlackKing.Image;
                                }
                                break;
                            case 54:
                                if (SqValue == Gv.WhiteQueenValue) {
                                    F7.Image = WhiteQueen.Image;
                                } else if (SqValue == Gv.WhiteRookValue) {
                                    F7.Image = WhiteRook.Image;
                                } else if (SqValue == Gv.WhiteBishopValue) {
                                    F7.Image = WhiteBishop.Image;
                                } else if (SqValue == Gv.WhiteKnightValue) {
                                    F7.Image = WhiteKnight.Image;
                                } else if (SqValue == Gv.WhitePawnValue) {
                                    F7.Image = WhitePawn.Image;
                                } else if (SqValue == Gv.WhiteKingValue) {
                                    F7.Image = WhiteKing.Image;
                                } else if (SqValue == Gv.BlackQueenValue) {
                                    F7.Image = BlackQueen.Image;
                                } else if (SqValue == Gv.BlackRookValue) {
                                    F7.Image = BlackRook.Image;
                                } else if (SqValue == Gv.BlackBishopValue) {
                                    F7.Image = BlackBishop.Image;
                                } else if (SqValue == Gv.BlackKnightValue) {
                                    F7.Image = BlackKnight.Image;
                                } else if (SqValue == Gv.BlackPawnValue | SqValue == Gv.BlackPawnValue + Gv.FirstDoubleMoveFlag) {
                                    F7.Image = BlackPawn.Image;
                                } else if (SqValue == Gv.BlackKingValue) {
                                    F7.Image = BlackKing.Image;
                                }
                                break;
                            case 55:
                                if (SqValue == Gv.WhiteQueenValue) {
                                    G7.Image = WhiteQueen.Image;
                                } else if (SqValue == Gv.WhiteRookValue) {
                                    G7.Image = WhiteRook.Image;
                                } else if (SqValue == Gv.WhiteBishopValue) {
                                    G7.Image = WhiteBishop.Image;
                                } else if (SqValue == Gv.WhiteKnightValue) {
                                    G7.Image = WhiteKnight.Image;
                                } else if (SqValue == Gv.WhitePawnValue) {
                                    G7.Image = WhitePawn.Image;
                                } else if (SqValue == Gv.WhiteKingValue) {
                                    G7.Image = WhiteKing.Image;
                                } else if (SqValue == Gv.BlackQueenValue) {
                                    G7.Image = BlackQueen.Image;
                                } else if (SqValue == Gv.BlackRookValue) {
                                    G7.Image = BlackRook.Image;
                                } else if (SqValue == Gv.BlackBishopValue) {
                                    G7.Image = BlackBishop.Image;
                                } else if (SqValue == Gv.BlackKnightValue) {
                                    G7.Image = BlackKnight.Image;
                                } else if (SqValue == Gv.BlackPawnValue | SqValue == Gv.BlackPawnValue + Gv.FirstDoubleMoveFlag) {
                                    G7.Image = BlackPawn.Image;
                                } else if (SqValue == Gv.BlackKingValue) {
                                    G7.Image = BlackKing.Image;
                                }
                                break;
                            case 56:
                                if (SqValue == Gv.WhiteQueenValue) {
                                    H7.Image = WhiteQueen.Image;
                                } else if (SqValue == Gv.WhiteRookValue) {
                                    H7.Image = WhiteRook.Image;
                                } else if (SqValue == Gv.WhiteBishopValue) {
                                    H7.Image = WhiteBishop.Image;
                                } else if (SqValue == Gv.WhiteKnightValue) {
                                    H7.Image = WhiteKnight.Image;
                                } else if (SqValue == Gv.WhitePawnValue) {
                                    H7.Image = WhitePawn.Image;
                                } else if (SqValue == Gv.WhiteKingValue) {
                                    H7.Image = WhiteKing.Image;
                                } else if (SqValue == Gv.BlackQueenValue) {
                                    H7.Image = BlackQueen.Image;
                                } else if (SqValue == Gv.BlackRookValue) {
                                    H7.Image = BlackRook.Image;
                                } else if (SqValue == Gv.BlackBishopValue) {
                                    H7.Image = BlackBishop.Image;
                                } else if (SqValue == Gv.BlackKnightValue) {
                                    H7.Image = BlackKnight.Image;
                                } else if (SqValue == Gv.BlackPawnValue | SqValue == Gv.BlackPawnValue + Gv.FirstDoubleMoveFlag) {
                                    H7.Image = BlackPawn.Image;
                                } else if (SqValue == Gv.BlackKingValue) {
                                    H7.Image = BlackKing.Image;
                                }
                                break;
                            // Rank 8 starts here: A8 is (8 - 1) * 8 + 1 = 57.
                            case 57:
                                if (SqValue == Gv.WhiteQueenValue) {
                                    A8.Image = WhiteQueen.Image;
                                } else if (SqValue == Gv.WhiteRookValue) {
                                    A8.Image = WhiteRook.Image;
                                } else if (SqValue == Gv.WhiteBishopValue) {
                                    A8.Image = WhiteBishop.Image;
                                } else if (SqValue == Gv.WhiteKnightValue) {
                                    A8.Image = WhiteKnight.Image;
                                } else if (SqValue == Gv.WhitePawnValue) {
                                    A8.Image = WhitePawn.Image;
                                } else if (SqValue == Gv.WhiteKingValue) {
                                    A8.Image = WhiteKing.Image;
                                } else if (SqValue == Gv.BlackQueenValue) {
                                    A8.Image = BlackQueen.Image;
                                } else if (SqValue == Gv.BlackRookValue | SqValue == Gv.BlackRookValue + Gv.FirstMoveFlag) {
                                    A8.Image = BlackRook.Image;
                                } else if (SqValue == Gv.BlackBishopValue) {
                                    A8.Image = BlackBishop.Image;
                                } else if (SqValue == Gv.BlackKnightValue) {
                                    A8.Image = BlackKnight.Image;
                                } else if (SqValue == Gv.BlackPawnValue) {
                                    A8.Image = BlackPawn.Image;
                                } else if (SqValue == Gv.BlackKingValue) {
                                    A8.Image = BlackKing.Image;
                                }
                                break;
                            case 58:
                                if (SqValue == Gv.WhiteQueenValue) {
                                    B8.Image = WhiteQueen.Image;
                                } else if (SqValue == Gv.WhiteRookValue) {
                                    B8.Image = WhiteRook.Image;
                                } else if (SqValue == Gv.WhiteBishopValue) {
                                    B8.Image = WhiteBishop.Image;
                                } else if (SqValue == Gv.WhiteKnightValue) {
                                    B8.Image = WhiteKnight.Image;
                                } else if (SqValue == Gv.WhitePawnValue) {
                                    B8.Image = WhitePawn.Image;
                                } else if (SqValue == Gv.WhiteKingValue) {
                                    B8.Image = WhiteKing.Image;
                                } else if (SqValue == Gv.BlackQueenValue) {
                                    B8.Image = BlackQueen.Image;
                                } else if (SqValue == Gv.BlackRookValue) {
                                    B8.Image = BlackRook.Image;
                                } else if (SqValue == Gv.BlackBishopValue) {
                                    B8.Image = BlackBishop.Image;
                                } else if (SqValue == Gv.BlackKnightValue) {
                                    B8.Image = BlackKnight.Image;
                                } else if (SqValue == Gv.BlackPawnValue) {
                                    B8.Image = BlackPawn.Image;
                                } else if (SqValue == Gv.BlackKingValue) {
                                    B8.Image = BlackKing.Image;
                                }
                                break;
                            case 59:
                                if (SqValue == Gv.WhiteQueenValue) {
                                    C8.Image = WhiteQueen.Image;
                                } else if (SqValue == Gv.WhiteRookValue) {
                                    C8.Image = WhiteRook.Image;
                                } else if (SqValue == Gv.WhiteBishopValue) {
                                    C8.Image = WhiteBishop.Image;
                                } else if (SqValue == Gv.WhiteKnightValue) {
                                    C8.Image = WhiteKnight.Image;
                                } else if (SqValue == Gv.WhitePawnValue) {
                                    C8.Image = WhitePawn.Image;
                                } else if (SqValue == Gv.WhiteKingValue) {
                                    C8.Image = WhiteKing.Image;
                                } else if (SqValue == Gv.BlackQueenValue) {
                                    C8.Image = BlackQueen.Image;
                                } else if (SqValue == Gv.BlackRookValue) {
                                    C8.Image = BlackRook.Image;
                                } else if (SqValue == Gv.BlackBishopValue) {
                                    C8.Image = BlackBishop.Image;
                                } else if (SqValue == Gv.BlackKnightValue) {
                                    C8.Image = BlackKnight.Image;
                                } else if (SqValue == Gv.BlackPawnValue) {
                                    C8.Image = BlackPawn.Image;
                                } else if (SqValue == Gv.BlackKingValue) {
                                    C8.Image = BlackKing.Image;
                                }
                                break;
                            case 60:
                                if (SqValue == Gv.WhiteQueenValue) {
                                    D8.Image = WhiteQueen.Image;
                                } else if (SqValue == Gv.WhiteRookValue) {
                                    D8.Image = WhiteRook.Image;
                                } else if (SqValue == Gv.WhiteBishopValue) {
                                    D8.Image = WhiteBishop.Image;
                                } else if (SqValue == Gv.WhiteKnightValue) {
                                    D8.Image = WhiteKnight.Image;
                                } else if (SqValue == Gv.WhitePawnValue) {
                                    D8.Image = WhitePawn.Image;
                                } else if (SqValue == Gv.WhiteKingValue) {
                                    D8.Image = WhiteKing.Image;
                                } else if (SqValue == Gv.BlackQueenValue) {
                                    D8.Image = BlackQueen.Image;
                                } else if (SqValue == Gv.BlackRookValue) {
                                    D8.Image = BlackRook.Image;
                                } else if (SqValue == Gv.BlackBishopValue) {
                                    D8.Image = BlackBishop.Image;
                                } else if (SqValue == Gv.BlackKnightValue) {
                                    D8.Image = BlackKnight.Image;
                                } else if (SqValue == Gv.BlackPawnValue) {
                                    D8.Image = BlackPawn.Image;
                                } else if (SqValue == Gv.BlackKingValue) {
                                    D8.Image = BlackKing.Image;
                                }
                                break;
                            case 61:
                                if (SqValue == Gv.WhiteQueenValue) {
                                    E8.Image = WhiteQueen.Image;
                                } else if (SqValue == Gv.WhiteRookValue) {
                                    E8.Image = WhiteRook.Image;
                                } else if (SqValue == Gv.WhiteBishopValue) {
                                    E8.Image = WhiteBishop.Image;
                                } else if (SqValue == Gv.WhiteKnightValue) {
                                    E8.Image = WhiteKnight.Image;
                                } else if (SqValue == Gv.WhitePawnValue) {
                                    E8.Image = WhitePawn.Image;
                                } else if (SqValue == Gv.WhiteKingValue) {
                                    E8.Image = WhiteKing.Image;
                                } else if (SqValue == Gv.BlackQueenValue) {
                                    E8.Image = BlackQueen.Image;
                                } else if (SqValue == Gv.BlackRookValue) {
                                    E8.Image = BlackRook.Image;
                                } else if (SqValue == Gv.BlackBishopValue) {
                                    E8.Image = BlackBishop.Image;
                                } else if (SqValue == Gv.BlackKnightValue) {
                                    E8.Image = BlackKnight.Image;
                                } else if (SqValue == Gv.BlackPawnValue) {
                                    E8.Image = BlackPawn.Image;
                                } else if (SqValue == Gv.BlackKingValue | SqValue == Gv.BlackKingValue + Gv.FirstMoveFlag) {
                                    E8.Image = BlackKing.Image;
                                }
                                break;
                            case 62:
                                if (SqValue == Gv.WhiteQueenValue) {
                                    F8.Image = WhiteQueen.Image;
                                } else if (SqValue == Gv.WhiteRookValue) {
                                    F8.Image = WhiteRook.Image;
                                } else if (SqValue == Gv.WhiteBishopValue) {
                                    F8.Image = WhiteBishop.Image;
                                } else if (SqValue == Gv.WhiteKnightValue) {
                                    F8.Image = WhiteKnight.Image;
                                } else if (SqValue == Gv.WhitePawnValue) {
                                    F8.Image = WhitePawn.Image;
                                } else if (SqValue == Gv.WhiteKingValue) {
                                    F8.Image = WhiteKing.Image;
                                } else if (SqValue == Gv.BlackQueenValue) {
                                    F8.Image = BlackQueen.Image;
                                } else if (SqValue == Gv.BlackRookValue) {
                                    F8.Image = BlackRook.Image;
                                } else if (SqValue == Gv.BlackBishopValue) {
                                    F8.Image = BlackBishop.Image;
                                } else if (SqValue == Gv.BlackKnightValue) {
                                    F8.Image = BlackKnight.Image;
                                } else if (SqValue == Gv.BlackPawnValue) {
                                    F8.Image = BlackPawn.Image;
                                } else if (SqValue == Gv.BlackKingValue) {
                                    F8.Image = BlackKing.Image;
                                }
                                break;
                            case 63:
                                if (SqValue == Gv.WhiteQueenValue) {
                                    G8.Image = WhiteQueen.Image;
                                } else if (SqValue == Gv.WhiteRookValue) {
                                    G8.Image = WhiteRook.Image;
                                } else if (SqValue == Gv.WhiteBishopValue) {
                                    G8.Image = WhiteBishop.Image;
                                } else if (SqValue == Gv.WhiteKnightValue) {
                                    G8.Image = WhiteKnight.Image;
                                } else if (SqValue == Gv.WhitePawnValue) {
                                    G8.Image = WhitePawn.Image;
                                } else if (SqValue == Gv.WhiteKingValue) {
                                    G8.Image = WhiteKing.Image;
                                } else if (SqValue == Gv.BlackQueenValue) {
                                    G8.Image = BlackQueen.Image;
                                } else if (SqValue == Gv.BlackRookValue) {
                                    G8.Image = BlackRook.Image;
                                } else if (SqValue == Gv.BlackBishopValue) {
                                    G8.Image = BlackBishop.Image;
                                } else if (SqValue == Gv.BlackKnightValue) {
                                    G8.Image = BlackKnight.Image;
                                } else if (SqValue == Gv.BlackPawnValue) {
                                    G8.Image = BlackPawn.Image;
                                } else if (SqValue == Gv.BlackKingValue) {
                                    G8.Image = BlackKing.Image;
                                }
                                break;
                            case 64:
                                if (SqValue == Gv.WhiteQueenValue) {
                                    H8.Image = WhiteQueen.Image;
                                } else if (SqValue == Gv.WhiteRookValue) {
                                    H8.Image = WhiteRook.Image;
                                } else if (SqValue == Gv.WhiteBishopValue) {
                                    H8.Image = WhiteBishop.Image;
                                } else if (SqValue == Gv.WhiteKnightValue) {
                                    H8.Image = WhiteKnight.Image;
                                } else if (SqValue == Gv.WhitePawnValue) {
                                    H8.Image = WhitePawn.Image;
                                } else if (SqValue == Gv.WhiteKingValue) {
                                    H8.Image = WhiteKing.Image;
                                } else if (SqValue == Gv.BlackQueenValue) {
                                    H8.Image = BlackQueen.Image;
                                } else if (SqValue == Gv.BlackRookValue | SqValue == Gv.BlackRookValue + Gv.FirstMoveFlag) {
                                    H8.Image = BlackRook.Image;
                                } else if (SqValue == Gv.BlackBishopValue) {
                                    H8.Image = BlackBishop.Image;
                                } else if (SqValue == Gv.BlackKnightValue) {
                                    H8.Image = BlackKnight.Image;
                                } else if (SqValue == Gv.BlackPawnValue) {
                                    H8.Image = BlackPawn.Image;
                                } else if (SqValue == Gv.BlackKingValue) {
                                    H8.Image = BlackKing.Image;
                                }
                                break;
                        }
                    }

                    // The index advances for empty squares too, so each index from 0 to nbrSquares
                    // - 1 is visited exactly once.
                    Index++;
                } while (Index < nbrSquares);
            }
            // This runs on both the saved and the unsaved path, but not after the early return at
            // the top.
            LeftArrow.Visible = false;
        }
    }
}
