/*
 * Runs the main window as a user would: its private click handlers are invoked by reflection, and
 * a timer answers every modal dialog they open. Each test gets a new window, and the constructor
 * first clears static state that earlier tests in the same process left behind. Place,
 * SetUpAndSolve and KeyMove chain the handlers in the order a user clicks, and after each call
 * Pump runs the message loop so that timers and awaited work finish before the asserts. The dialog
 * texts are collected in dialogTexts in the order the dialogs appear.
 */
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;

namespace MiroMex.Tests;

/// <summary>
/// Drives the real main window, shown on the display (Xvfb), through its own handlers.
/// </summary>
public class FormTests : IDisposable
{
    /// <summary>
    /// Handlers and controls are private instance members of MiroMexForm; Do and Get look them up
    /// with these flags.
    /// </summary>
    const BindingFlags Private = BindingFlags.NonPublic | BindingFlags.Instance;
    readonly MiroMexForm form;
    /// <summary>
    /// A Windows Forms timer, so Tick runs on this thread, also inside a modal dialog's own message
    /// loop; this is how it reaches a dialog that a handler is blocked on.
    /// </summary>
    readonly System.Windows.Forms.Timer answerer = new() { Interval = 100 };
    readonly List<string> dialogTexts = [];
    /// <summary>
    /// Name of the MsgBoxYN button to click; a test sets "NoBtn" before acting in order to decline.
    /// </summary>
    string answer = "YesBtn";
    /// <summary>
    /// Name of the PawnPromotion button to click; the promotion test expects the knight.
    /// </summary>
    string promotion = "Knight";

    public FormTests()
    {
        // A new process starts with these cleared: the window's static square flags and the shared
        // state that a search or a challenge leaves behind.
        Array.Clear(Gv.valueOfSquares, 0, Gv.valueOfSquares.Length);
        // Clears every static bool field of the window class, whatever its name.
        foreach (var flag in typeof(MiroMexForm).GetFields(BindingFlags.NonPublic | BindingFlags.Static))
            if (flag.FieldType == typeof(bool)) flag.SetValue(null, false);
        Gv.LockOutMateInX = Gv.UserChallenged = Gv.KeyMoveIsInProgress = Gv.whiteKeyMoveSelectedSquare = Gv.whiteKeyMoveDestinationSquare = false;
        // Answers each modal dialog the handlers open: MsgBoxYN with the chosen button, ReasonMsg
        // by closing it; the texts are kept.
        answerer.Tick += (s, e) =>
        {
            // The last open form is the topmost dialog; with no dialog open it is the main window,
            // which matches none of the cases below.
            var f = Application.OpenForms[Application.OpenForms.Count - 1];
            // Buttons are found by name in Controls, so YesBtn and NoBtn must be direct children
            // of the dialog.
            if (f is MsgBoxYN yn) { dialogTexts.Add(yn.YesNoText.Text); ((Button)yn.Controls[answer]).PerformClick(); }
            if (f is ReasonMsg r) { dialogTexts.Add(r.ReasonText.Text); r.Close(); }
            // Promotion picks add nothing to dialogTexts, so the indexes into it count only
            // questions and reasons.
            if (f is PawnPromotion p) ((Button)p.Controls[promotion]).PerformClick();
        };
        answerer.Start();
        form = new MiroMexForm();
        form.Show();
        // Lets the window finish showing and drawing before any test clicks.
        Pump();
    }

    public void Dispose()
    {
        // Disposing the timer stops it before the window it inspects is disposed.
        answerer.Dispose();
        form.Dispose();
    }

    static void Pump(int milliseconds = 200)
    {
        // Calls DoEvents every 10 ms until the time is up; the default 200 ms spans at least one
        // answerer tick at 100 ms.
        for (var end = DateTime.Now.AddMilliseconds(milliseconds); DateTime.Now < end; Thread.Sleep(10))
            Application.DoEvents();
    }

    /// <summary>
    /// Calls a private handler by name, e.g. "D4_Click", with a null sender, then pumps messages so
    /// that whatever it queued runs.
    /// </summary>
    void Do(string handler)
    {
        // As under Application.Run: what a handler awaits comes back on the window's thread.
        SynchronizationContext.SetSynchronizationContext(new WindowsFormsSynchronizationContext());
        typeof(MiroMexForm).GetMethod(handler, Private).Invoke(form, [null, EventArgs.Empty]);
        Pump();
    }

    /// <summary>
    /// Reads a private field of the window by name; the cast fails if the field is not a T.
    /// </summary>
    T Get<T>(string name) => (T)typeof(MiroMexForm).GetField(name, Private).GetValue(form);

    Color Back(string control) => Get<Control>(control).BackColor;

    /// <summary>Clicks the square (it turns green), then the palette piece.</summary>
    void Place(string square, string piece)
    {
        Do(square + "_Click");
        Assert.Equal(Color.SpringGreen, Back(square));
        Do(piece + "_Click");
    }

    /// <summary>
    /// Form-board index from an upper-case square name, by rank from A1 = 1; e.g. "D4" is 3*8 + 3 +
    /// 1 = 28.
    /// </summary>
    static int N(string square) => (square[1] - '1') * 8 + square[0] - 'A' + 1;

    [Fact]
    public void Start_shows_empty_board_palette_buttons_and_footer()
    {
        for (var n = 1; n <= 64; n++)
        {
            // Square controls are named by file letter and rank, "A1" for n = 1 up to "H8" for n =
            // 64.
            var square = Get<PictureBox>($"{"ABCDEFGH"[(n - 1) % 8]}{(n - 1) / 8 + 1}");
            Assert.Null(square.Image);
            // An even file + rank sum, counted from A1, is a dark square: A1 is Chocolate and B1
            // is PapayaWhip.
            Assert.Equal(((n - 1) / 8 + (n - 1) % 8) % 2 == 0 ? Color.Chocolate : Color.PapayaWhip, square.BackColor);
        }
        foreach (var piece in new[] { "WhiteKing", "WhiteQueen", "WhiteRook", "WhiteBishop", "WhiteKnight", "WhitePawn", "BlackKing", "BlackQueen", "BlackRook", "BlackBishop", "BlackKnight", "BlackPawn" })
            Assert.NotNull(Get<PictureBox>(piece).Image);
        foreach (var button in new[] { "ScanCB", "SolveCP", "SavePuzzle", "RestorePuzzle" })
            Assert.Equal(Color.Red, Back(button));
        // Depth 1 starts highlighted.
        Assert.Equal(Color.SpringGreen, Back("Mate1"));
        Assert.Contains("MiroMex", Get<Label>("AllRights").Text);
    }

    [Fact]
    public void Start_shows_how_to_use_text_in_information_panel()
    {
        var howToUse = (string)typeof(MiroMexForm).Assembly.GetType("MiroMex.Properties.Resources")
            .GetProperty("BrasarelInfoHowToUse", BindingFlags.NonPublic | BindingFlags.Static).GetValue(null);
        Assert.False(string.IsNullOrWhiteSpace(howToUse));
        // The resource has Windows line ends but a RichTextBox keeps only "\n", so the expected
        // text is converted before comparing.
        Assert.Equal(howToUse.Replace("\r\n", "\n"), Get<RichTextBox>("BrasarelInfo").Text);
    }

    [Fact]
    public void Place_piece_on_square()
    {
        Place("D4", "WhiteQueen");
        Assert.Equal(Gv.WhiteQueenValue, Gv.valueOfSquares[N("D4")]);
        Assert.Same(Get<PictureBox>("WhiteQueen").Image, Get<PictureBox>("D4").Image);
        // Once the piece is placed, the square drops from green back to its board colour; D4 is
        // dark (3 + 3 is even).
        Assert.Equal(Color.Chocolate, Back("D4"));
    }

    [Fact]
    public void King_on_home_square_in_original_position_on_yes()
    {
        Place("E1", "WhiteKing");
        Assert.Contains("Original Position", dialogTexts[0]);
        // Answering Yes to the Original Position question adds 64, the same has-not-moved bit that
        // Board.Engine writes as 0x40.
        Assert.Equal(Gv.WhiteKingValue + 64, Gv.valueOfSquares[N("E1")]);
    }

    [Theory]
    [InlineData("H8", "BlackRook")]
    [InlineData("A1", "WhiteRook")]
    public void Rook_on_home_square_plain_on_no(string square, string rook)
    {
        answer = "NoBtn";
        Place(square, rook);
        // Exactly one question is asked, and No keeps the plain piece value on the rook's home
        // square.
        Assert.Contains("Original Position", Assert.Single(dialogTexts));
        Assert.Equal(Get<PictureBox>(rook).Image, Get<PictureBox>(square).Image);
        Assert.Equal(rook == "WhiteRook" ? Gv.WhiteRookValue : Gv.BlackRookValue, Gv.valueOfSquares[N(square)]);
    }

    [Fact]
    public void Pawn_on_first_rank_refused()
    {
        Place("C1", "WhitePawn");
        Assert.Contains("Invalid square for White Pawn", dialogTexts[0]);
        // A refused pawn leaves the square empty both in the value array and in the picture.
        Assert.Equal(0, Gv.valueOfSquares[N("C1")]);
        Assert.Null(Get<PictureBox>("C1").Image);
    }

    [Fact]
    public void Clear_square_and_clear_board()
    {
        Place("A1", "WhiteKing");
        Place("B2", "BlackKnight");
        // SqDelete follows a fresh click on B2, so it acts on the square just selected.
        Do("B2_Click");
        Do("SqDelete_Click");
        Assert.Equal(0, Gv.valueOfSquares[N("B2")]);
        Assert.Null(Get<PictureBox>("B2").Image);
        Do("ClearCB_Click");
        Assert.All(Gv.valueOfSquares, v => Assert.Equal(0, v));
        Assert.Null(Get<PictureBox>("A1").Image);
    }

    [Fact]
    public void Mate_buttons_set_depth()
    {
        // Counting down makes each click change the depth, and after each click only the chosen
        // button is green.
        for (var x = 4; x >= 1; x--)
        {
            Do($"Mate{x}_Click");
            Assert.Equal(x, Gv.MateInX);
            for (var m = 1; m <= 4; m++)
                Assert.Equal(m == x ? Color.SpringGreen : Color.Red, Back($"Mate{m}"));
        }
    }

    [Fact]
    public void Scan_bad_setup_shows_reason()
    {
        Place("H8", "BlackKing");
        Do("ScanCB_Click");
        // A refused scan shows its reason and leaves Solve red.
        Assert.Contains("The White King is missing", Assert.Single(dialogTexts));
        Assert.Equal(Color.Red, Back("SolveCP"));
    }

    [Fact]
    public void Scan_good_setup_turns_solve_yellow_and_saves()
    {
        Place("A1", "WhiteKing");
        Place("H7", "BlackKing");
        Do("ScanCB_Click");
        Assert.Empty(dialogTexts);
        Assert.Equal(Color.Yellow, Back("SolveCP"));
        Assert.True(Get<TextBox>("CheckMark").Visible);
        Assert.Equal("\u2714", Get<TextBox>("CheckMark").Text);
        // A good scan also copies the board into saveChessPuzzle, which RestorePuzzle later puts
        // back.
        Assert.Equal(Gv.BlackKingValue, Gv.saveChessPuzzle[N("H7")]);
    }

    [Fact]
    public void Restore_puts_saved_setup_back()
    {
        Place("A1", "WhiteKing");
        Place("H7", "BlackKing");
        Do("ScanCB_Click");
        Place("C3", "WhiteKnight");
        // Restore removes the knight added after the scan and brings back the two saved kings.
        Do("RestorePuzzle_Click");
        Assert.Equal(0, Gv.valueOfSquares[N("C3")]);
        Assert.Null(Get<PictureBox>("C3").Image);
        Assert.Equal(Gv.WhiteKingValue, Gv.valueOfSquares[N("A1")]);
        Assert.Equal(Gv.BlackKingValue, Gv.valueOfSquares[N("H7")]);
        Assert.NotNull(Get<PictureBox>("H7").Image);
    }

    [Fact]
    public void Exit_ends_the_program()
    {
        // Exit ends the whole process, so it runs in a program of its own that shows the window
        // and clicks Exit; exit code 3 would mean the window closed without ending the program.
        var dir = AppDomain.CurrentDomain.BaseDirectory;
        // Written next to MiroMex.exe so that the new program can load the window class from it.
        var exe = Path.Combine(dir, "ExitMiroMex.exe");
        var source = @"using System; using System.Reflection; using System.Windows.Forms;
            static class ExitMiroMex { [STAThread] static int Main() {
                var form = new MiroMex.MiroMexForm();
                form.Shown += (s, e) => typeof(MiroMex.MiroMexForm).GetMethod(""QuitMiroMex_Click"", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, new object[] { null, EventArgs.Empty });
                Application.Run(form);
                return 3; } }";
        // References MiroMex.exe as a library; GenerateExecutable makes a program whose entry
        // point is the Main above.
        var options = new CompilerParameters(["System.dll", "System.Windows.Forms.dll", Path.Combine(dir, "MiroMex.exe")], exe) { GenerateExecutable = true };
        var compiled = new Microsoft.CSharp.CSharpCodeProvider().CompileAssemblyFromSource(options, source);
        Assert.False(compiled.Errors.HasErrors);
        // Runs under mono; a run that does not end within 60 seconds fails the test.
        using var run = Process.Start(new ProcessStartInfo("mono", $"\"{exe}\"") { UseShellExecute = false });
        Assert.True(run.WaitForExit(60000));
        Assert.Equal(0, run.ExitCode);
    }

    /// <summary>Places the pieces ("Kf6 Ra1 kh8"), picks the depth, scans and solves.</summary>
    void SetUpAndSolve(string pieces, int mateIn)
    {
        // Starts from an empty board, so each call within a test sets up afresh.
        Do("ClearCB_Click");
        foreach (var p in pieces.Split(' '))
            Place(p.Substring(1).ToUpper(), (char.IsUpper(p[0]) ? "White" : "Black") + new Dictionary<char, string> { ['K'] = "King", ['Q'] = "Queen", ['R'] = "Rook", ['B'] = "Bishop", ['N'] = "Knight", ['P'] = "Pawn" }[char.ToUpper(p[0])]);
        Do($"Mate{mateIn}_Click");
        // Scans first; a good scan is what turns Solve yellow before it is clicked.
        Do("ScanCB_Click");
        Do("SolveCP_Click");
        // A disabled SolveCP is taken to mean the search is still running, and the loop waits up
        // to 60 seconds for it to be enabled again.
        for (var end = DateTime.Now.AddSeconds(60); DateTime.Now < end && !Get<Button>("SolveCP").Enabled;)
            Pump();
        // One more pump lets dialogs and texts that come after re-enabling appear, such as the
        // challenge question.
        Pump();
    }

    /// <summary>Clicks the key move's piece, then its destination; the board is redrawn after a pause.</summary>
    void KeyMove(string from, string to)
    {
        Do(from + "_Click");
        // A key-move piece shows red once picked, unlike the green of a set-up selection.
        Assert.Equal(Color.Red, Back(from));
        Do(to + "_Click");
        // LeftArrow becoming visible marks the end of the redraw; the wait is capped at 60
        // seconds.
        for (var end = DateTime.Now.AddSeconds(60); DateTime.Now < end && !Get<Control>("LeftArrow").Visible;)
            Pump();
    }

    string Text(string control) => Get<Control>(control).Text;

    Image Image(string control) => Get<PictureBox>(control).Image;

    [Fact]
    public void Solve_shows_key_move_and_keeps_the_depth_asked()
    {
        // A back-rank mate asked at depth 2 is found at depth 1, and the alert reports the shorter
        // mate.
        SetUpAndSolve("Kg1 Ra1 kg8 pf7 pg7 ph7", 2);
        Assert.Contains("Rook a1 - a8", Text("BrasarelSolution"));
        Assert.Matches(@"\d\d:\d\d\.\d\d\d", Text("ElapsedTime"));
        Assert.True(Get<Control>("AlertMsg").Visible);
        Assert.Contains("White mates in 1", Text("AlertMsg"));

        // This position has no mate in one, so the move shown is the first of a two-move mate.
        SetUpAndSolve("Kf6 Ra1 kh8", 2);
        Assert.Contains("King f6 - g6", Text("BrasarelSolution"));
    }

    [Theory]
    [InlineData("Kf6 Ra7 kh8", "A7", "H7", "WhiteRook", "Rook a7 - h7", "H8", "King h8 - g8")]
    [InlineData("Kf6 Nh7 kh8", "H7", "G5", "WhiteKnight", "Knight h7 - g5", "H8", "King h8 - g8")]  // White leaves H7
    [InlineData("Kf6 Rb1 kh7", "B1", "H1", "WhiteRook", "Rook b1 - h1", "H7", "King h7 - g8")]      // Black leaves H7
    public void Challenge_shows_key_move_black_response_and_both_moves(string pieces, string from, string to, string piece, string keyMove, string blackFrom, string response)
    {
        // Each position has no mate in one, so the challenge question is asked once and answered
        // Yes.
        SetUpAndSolve(pieces, 1);
        Assert.Contains("No Solution for White to Mate in 1", Text("BrasarelSolution"));
        Assert.Equal(" Challenge 'No Solution' ?", Assert.Single(dialogTexts));

        KeyMove(from, to);

        Assert.Contains(keyMove, Text("UserKeyMove"));
        Assert.Contains(response, Text("BlacksResponse"));
        // The redrawn board holds both moves: the white piece on its destination, the black king
        // on G8, and both start squares empty.
        Assert.Same(Image(piece), Image(to));
        Assert.Same(Image("BlackKing"), Image("G8"));
        Assert.Null(Image(from));
        Assert.Null(Image(blackFrom));
        Assert.Null(Image("H6"));
    }

    [Fact]
    public void Challenge_declined_restores_the_puzzle()
    {
        // Declining the challenge lights RestorePuzzle and leaves the set-up in place.
        answer = "NoBtn";
        SetUpAndSolve("Kf6 Ra7 kh8", 1);
        Assert.Equal(Color.SpringGreen, Back("RestorePuzzle"));
        Assert.Equal(Gv.WhiteRookValue, Gv.valueOfSquares[N("A7")]);
        Assert.False(Gv.UserChallenged);
    }

    [Theory]
    [InlineData("D4", null, "Reason: The selected square is empty.")]
    [InlineData("H8", null, "Reason: The selected chess piece is not White.")]
    [InlineData("A7", "B5", "Reason: White Rook cannot move to b5.")]
    public void Invalid_key_move_pick_tells_why_and_unlocks(string from, string to, string reason)
    {
        SetUpAndSolve("Kf6 Ra7 kh8", 1);
        Do(from + "_Click");
        if (to != null) Do(to + "_Click");

        // dialogTexts[0] is the challenge question, so the refusal reason is the second text.
        Assert.Equal(reason, dialogTexts[1]);
        Assert.Equal(Color.SpringGreen, Back("RestorePuzzle"));
        // After a refusal Solve is no longer red, so the user can act again.
        Assert.NotEqual(Color.Red, Back("SolveCP"));
        Assert.Equal(Gv.WhiteRookValue, Gv.valueOfSquares[N("A7")]);
    }

    [Fact]
    public void Promoting_key_move_places_the_piece_chosen()
    {
        // With no mate in one the challenge is offered, and pushing b7-b8 opens PawnPromotion,
        // which the answerer answers with Knight.
        SetUpAndSolve("Ka1 Pb7 kh5", 1);
        KeyMove("B7", "B8");
        Assert.Equal(Gv.WhiteKnightValue, Gv.valueOfSquares[N("B8")]);
        Assert.Same(Image("WhiteKnight"), Image("B8"));
    }
}
