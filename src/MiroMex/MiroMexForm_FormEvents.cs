using System;
using System.Drawing;
using System.Windows.Forms;

namespace MiroMex;
public partial class MiroMexForm : System.Windows.Forms.Form

{
    /// <summary>
    /// Shared with other partial files of the form; the save handlers reset it to 0 and leave it
    /// equal to nbrSquares after copying.
    /// </summary>
    public int Loop;
    public const int nbrSquares = 65;
    private static bool chessboardHasBeenScanned;

    private static bool puzzleHasBeenSaved;

    private System.Windows.Forms.Button RestorePuzzle;
    private System.Windows.Forms.Button SavePuzzle;
    private System.Windows.Forms.Button SolveCP;

    private System.Windows.Forms.RichTextBox AlertMsg;
    private System.Windows.Forms.RichTextBox ElapsedTime;

    private System.Windows.Forms.TextBox CheckMark;

    private void SavePuzzle_Click(object sender, EventArgs e)
    {
        // A red Save button means saving is blocked, so the click is ignored with no message or
        // state change.
        if (SavePuzzle.BackColor == Color.Red) return;

        AlertMsg.Visible = false;
        ElapsedTime.Text = "    ";

        // Saving is allowed once a board has been scanned or while a challenge is running; either
        // one is enough.
        if (!chessboardHasBeenScanned
        &&  Gv.UserChallenged == false)                  // No chessboard has been scanned
        {
            SolveCP.BackColor = Color.Red;
            MessageBeep(0x00000030);

            ReasonMsg ReasonMsg = new ReasonMsg();
            ReasonMsg.StartPosition = FormStartPosition.Manual;
            ReasonMsg.Location = new Point(Gv.MBLocX - 46, Gv.MBLocY + 94);
            ReasonMsg.ReasonText.Text = "               Please Scan Chessboard";
            ReasonMsg.ShowDialog();
            return;
        }

        Loop = 0;
        // Copies squares 0 to 64 into both arrays. The do-while runs its body before testing, so
        // each array needs at least nbrSquares (65) entries.
        do {
                Gv.OriginalChessPuzzle[Loop] = Gv.valueOfSquares[Loop];
                Gv.saveChessPuzzle[Loop] = Gv.valueOfSquares[Loop];
                Loop++;
        } while ( Loop < nbrSquares );

        // Marks the puzzle as saved and turns the Restore button green once both copies are
        // filled.
        puzzleHasBeenSaved = true;
        ShowPuzzle(null, null);
        CheckMark.Text = "\u2714";      // \u2714 ✔ GreenCheckMark
        CheckMark.Visible = true;

        RestorePuzzle.BackColor = Color.SpringGreen;
    }

    /// <summary>
    /// Same steps as SavePuzzle_Click, but without the red-button check, so it saves even when Save
    /// is blocked.
    /// </summary>
    private void SaveChallengePuzzle(object sender, EventArgs e)
    {
        AlertMsg.Visible = false;
        ElapsedTime.Text = "    ";

        if (!chessboardHasBeenScanned
        &&  Gv.UserChallenged == false)                  // No chessboard has been scanned
        {
            SolveCP.BackColor = Color.Red;
            MessageBeep(0x00000030);

            ReasonMsg ReasonMsg = new ReasonMsg();
            ReasonMsg.StartPosition = FormStartPosition.Manual;
            ReasonMsg.Location = new Point(Gv.MBLocX - 46, Gv.MBLocY + 94);
            ReasonMsg.ReasonText.Text = "               Please Scan Chessboard";
            ReasonMsg.ShowDialog();
            return;
        }

        Loop = 0;
        do {
            Gv.OriginalChessPuzzle[Loop] = Gv.valueOfSquares[Loop];
            Gv.saveChessPuzzle[Loop] = Gv.valueOfSquares[Loop];
            Loop++;
        } while ( Loop < nbrSquares );

        puzzleHasBeenSaved = true;
          ShowPuzzle(null,null);
        CheckMark.Text = "\u2714";      // \u2714 ✔ GreenCheckMark
        CheckMark.Visible = true;

        RestorePuzzle.BackColor = Color.SpringGreen;
    }
}
