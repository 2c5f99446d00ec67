/*
 * Holds part of the chessboard-puzzle form: its control and state fields, a constructor that loads
 * the piece bitmaps and colours the 64 squares, and two handlers that save the current position.
 * Both save handlers refuse to act until a board has been scanned or Gv.UserChallenged is set.
 * Otherwise they copy the 65 entries of Gv.valueOfSquares into Gv.OriginalChessPuzzle and
 * Gv.saveChessPuzzle, set puzzleHasBeenSaved, call ShowPuzzle, show a check mark and turn
 * RestorePuzzle green.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace MiroMex;
public partial class MiroMexForm : System.Windows.Forms.Form

{
    /// <summary>
    /// Public counter that the save handlers reuse as the index of their copy loops.
    /// </summary>
    public int Loop;
    /// <summary>
    /// The copy loops run from index 0 through 64, so square numbers 1..64, as computed in the
    /// constructor, index these arrays directly.
    /// </summary>
    public const int nbrSquares = 65;
    /// <summary>
    /// Read by both save handlers: while false and Gv.UserChallenged is also false, saving is
    /// refused with a "Please Scan Chessboard" dialog.
    /// </summary>
    private static bool chessboardHasBeenScanned;

    /// <summary>
    /// Set true after each successful save, whichever handler did it.
    /// </summary>
    private static bool puzzleHasBeenSaved;

    private System.Windows.Forms.Button RestorePuzzle;
    private System.Windows.Forms.Button SavePuzzle;
    private System.Windows.Forms.Button SolveCP;

    private System.Windows.Forms.RichTextBox AlertMsg;
    private System.Windows.Forms.RichTextBox ElapsedTime;

    private System.Windows.Forms.TextBox CheckMark;
    private System.Windows.Forms.PictureBox BlackPawn, BlackKnight, BlackBishop, BlackRook, BlackQueen, BlackKing, WhitePawn, WhiteKnight, WhiteBishop, WhiteRook, WhiteQueen, WhiteKing;
    private System.Windows.Forms.PictureBox H1, G1, F1, E1, D1, C1, B1, A1, H2, G2, F2, E2;
    private System.Windows.Forms.PictureBox C2, B2, A2, H3, G3, E3, D3, C3, B3, A3, H4, G4;
    private System.Windows.Forms.PictureBox F4, E4, D4, C4, B4, A4, H5, G5, F5, E5, D5, C5;
    private System.Windows.Forms.PictureBox B5, A5, H6, G6, F6, E6, D6, C6, B6, A6, H7, G7;
    private System.Windows.Forms.PictureBox F7, E7, D7, C7, B7, A7, H8, G8, F8, E8, D8, C8;
    private System.Windows.Forms.PictureBox B8, A8, D2, F3;
    private System.Windows.Forms.Button ScanCB, QuitMiroMex, ValidateKeyMove, ClearCB, SqDelete, UserKeyMove, BlacksResponse, BrasarelSolution, Mate1, Mate2, Mate3, Mate4;
    private System.Windows.Forms.RichTextBox BrasarelInfo, UserKeyMoveChessPiece, SqUserKeyMovedToo;
    private System.Windows.Forms.Label lblH, lblG, lblF, lblE, lblD, lblC, lblB, lblA, CBHeader, WMtitle, MateText, alt0;
    private System.Windows.Forms.Label Alt60, alt10, alt20, alt30, alt40, alt50, alt70, LabelForKeyMove, LabelForUserKeyMove, LabelForBlackResponse, AllRights;
    private System.Windows.Forms.TextBox LeftArrow;
    private System.ComponentModel.IContainer components = null;

    /// <summary>
    /// Square toggle state shared by the square and palette handlers: seletedSquare is the square
    /// number (1..64) last clicked, imageUpdateAllowed is true while that square shows green.
    /// </summary>
    private bool imageUpdateAllowed;
    private bool imageHasChanged;
    private int seletedSquare;
    private int SqValue;
    private int Index;
    private string CurentYear;
    private bool ErrorInScan;

    // Per square: a repaint request for its Paint handler, and whether green (ready for a piece)
    // is wanted.
    private static bool forceA1repaint, forceB1repaint, forceC1repaint, forceD1repaint, forceE1repaint, forceF1repaint, forceG1repaint, forceH1repaint;
    private static bool forceA2repaint, forceB2repaint, forceC2repaint, forceD2repaint, forceE2repaint, forceF2repaint, forceG2repaint, forceH2repaint;
    private static bool forceA3repaint, forceB3repaint, forceC3repaint, forceD3repaint, forceE3repaint, forceF3repaint, forceG3repaint, forceH3repaint;
    private static bool forceA4repaint, forceB4repaint, forceC4repaint, forceD4repaint, forceE4repaint, forceF4repaint, forceG4repaint, forceH4repaint;
    private static bool forceA5repaint, forceB5repaint, forceC5repaint, forceD5repaint, forceE5repaint, forceF5repaint, forceG5repaint, forceH5repaint;
    private static bool forceA6repaint, forceB6repaint, forceC6repaint, forceD6repaint, forceE6repaint, forceF6repaint, forceG6repaint, forceH6repaint;
    private static bool forceA7repaint, forceB7repaint, forceC7repaint, forceD7repaint, forceE7repaint, forceF7repaint, forceG7repaint, forceH7repaint;
    private static bool forceA8repaint, forceB8repaint, forceC8repaint, forceD8repaint, forceE8repaint, forceF8repaint, forceG8repaint, forceH8repaint;
    private static bool insertImageA1, insertImageB1, insertImageC1, insertImageD1, insertImageE1, insertImageF1, insertImageG1, insertImageH1;
    private static bool insertImageA2, insertImageB2, insertImageC2, insertImageD2, insertImageE2, insertImageF2, insertImageG2, insertImageH2;
    private static bool insertImageA3, insertImageB3, insertImageC3, insertImageD3, insertImageE3, insertImageF3, insertImageG3, insertImageH3;
    private static bool insertImageA4, insertImageB4, insertImageC4, insertImageD4, insertImageE4, insertImageF4, insertImageG4, insertImageH4;
    private static bool insertImageA5, insertImageB5, insertImageC5, insertImageD5, insertImageE5, insertImageF5, insertImageG5, insertImageH5;
    private static bool insertImageA6, insertImageB6, insertImageC6, insertImageD6, insertImageE6, insertImageF6, insertImageG6, insertImageH6;
    private static bool insertImageA7, insertImageB7, insertImageC7, insertImageD7, insertImageE7, insertImageF7, insertImageG7, insertImageH7;
    private static bool insertImageA8, insertImageB8, insertImageC8, insertImageD8, insertImageE8, insertImageF8, insertImageG8, insertImageH8;

    /// <summary>
    /// A square's number is 8*(rank-1) + file + 1, so A1 is 1, H1 is 8, A2 is 9 and H8 is 64. Its
    /// colour comes from the parity of its two name characters: 'A'+'1' is 65+49=114, even, so
    /// Chocolate, and B1 is 115, odd, so PapayaWhip.
    /// </summary>
    public MiroMexForm()
    {
        // Must run first, because the loops that follow read the PictureBoxes it creates.
        InitializeComponent();
        // Each palette piece shows the bitmap of its own name.
        foreach (PictureBox piece in new[] { WhiteKing, WhiteQueen, WhiteRook, WhiteBishop, WhiteKnight, WhitePawn, BlackKing, BlackQueen, BlackRook, BlackBishop, BlackKnight, BlackPawn })
            piece.Image = (Image)Properties.Resources.ResourceManager.GetObject(piece.Name);
        // Squares take the named colours the handlers compare with (A1 dark), also kept by square
        // number for the key-move redraws.
        foreach (Control square in Controls)
            if (square is PictureBox && square.Name.Length == 2)
                square.BackColor = Gv.BackColorsMiroMexChessboardSquares[8 * (square.Name[1] - '1') + square.Name[0] - 'A' + 1] =
                    (square.Name[0] + square.Name[1]) % 2 == 0 ? Color.Chocolate : Color.PapayaWhip;
    }

    private void SavePuzzle_Click(object sender, EventArgs e)
    {
        // A red SavePuzzle marks the button as unavailable, so the click is ignored and nothing is
        // touched.
        if (SavePuzzle.BackColor == Color.Red) return;

        AlertMsg.Visible = false;
        ElapsedTime.Text = "    ";

        // Saving needs either a scanned board or a user challenge; without both, SolveCP is marked
        // red and the user is warned.
        if (!chessboardHasBeenScanned
        &&  Gv.UserChallenged == false)                  // No chessboard has been scanned
        {
            SolveCP.BackColor = Color.Red;
            MessageBeep(MB_ICONWARNING);

            ReasonMsg ReasonMsg = new ReasonMsg();
            ReasonMsg.StartPosition = FormStartPosition.Manual;
            // The dialog is placed at a fixed offset from Gv.MBLocX/Gv.MBLocY rather than centred.
            ReasonMsg.Location = new Point(Gv.MBLocX - 46, Gv.MBLocY + 94);
            ReasonMsg.ReasonText.Text = "               Please Scan Chessboard";
            ReasonMsg.ShowDialog();
            // A form shown with ShowDialog is only hidden when it closes, so it is disposed
            // explicitly here.
            ReasonMsg.Dispose();
            return;
        }

        // The current position is copied into two arrays at once, so that after a save,
        // OriginalChessPuzzle and saveChessPuzzle hold identical values for indices 0 through 64.
        Loop = 0;
        do {
                Gv.OriginalChessPuzzle[Loop] = Gv.valueOfSquares[Loop];
                Gv.saveChessPuzzle[Loop] = Gv.valueOfSquares[Loop];
                Loop++;
        } while ( Loop < nbrSquares );

        // Only set after the copy has finished, so the flag never marks a half-copied position.
        puzzleHasBeenSaved = true;
        ShowPuzzle(null, null);
        CheckMark.Text = "\u2714";      // \u2714 ✔ GreenCheckMark
        CheckMark.Visible = true;

        // Green on RestorePuzzle is the visual sign that a saved position now exists.
        RestorePuzzle.BackColor = Color.SpringGreen;
    }

    /// <summary>
    /// Follows the same steps as SavePuzzle_Click, except that it has no check on SavePuzzle's
    /// colour, so it saves even while that button is red.
    /// </summary>
    private void SaveChallengePuzzle(object sender, EventArgs e)
    {
        AlertMsg.Visible = false;
        ElapsedTime.Text = "    ";

        if (!chessboardHasBeenScanned
        &&  Gv.UserChallenged == false)                  // No chessboard has been scanned
        {
            SolveCP.BackColor = Color.Red;
            MessageBeep(MB_ICONWARNING);

            ReasonMsg ReasonMsg = new ReasonMsg();
            ReasonMsg.StartPosition = FormStartPosition.Manual;
            ReasonMsg.Location = new Point(Gv.MBLocX - 46, Gv.MBLocY + 94);
            ReasonMsg.ReasonText.Text = "               Please Scan Chessboard";
            ReasonMsg.ShowDialog();
            ReasonMsg.Dispose();
            return;
        }

        // As in SavePuzzle_Click, both arrays receive the same 65 values from Gv.valueOfSquares.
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
