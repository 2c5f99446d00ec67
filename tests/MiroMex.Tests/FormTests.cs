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
    const BindingFlags Private = BindingFlags.NonPublic | BindingFlags.Instance;
    readonly MiroMexForm form;
    readonly System.Windows.Forms.Timer answerer = new() { Interval = 100 };
    readonly List<string> dialogTexts = [];
    string answer = "YesBtn";

    public FormTests()
    {
        Array.Clear(Gv.valueOfSquares, 0, Gv.valueOfSquares.Length);
        // Answers each modal dialog the handlers open: MsgBoxYN with the chosen button, ReasonMsg
        // by closing it; the texts are kept.
        answerer.Tick += (s, e) =>
        {
            var f = Application.OpenForms[Application.OpenForms.Count - 1];
            if (f is MsgBoxYN yn) { dialogTexts.Add(yn.YesNoText.Text); ((Button)yn.Controls[answer]).PerformClick(); }
            if (f is ReasonMsg r) { dialogTexts.Add(r.ReasonText.Text); r.Close(); }
        };
        answerer.Start();
        form = new MiroMexForm();
        form.Show();
        Pump();
    }

    public void Dispose()
    {
        answerer.Dispose();
        form.Dispose();
    }

    static void Pump()
    {
        for (var end = DateTime.Now.AddMilliseconds(200); DateTime.Now < end; Thread.Sleep(10))
            Application.DoEvents();
    }

    void Do(string handler)
    {
        typeof(MiroMexForm).GetMethod(handler, Private).Invoke(form, [null, EventArgs.Empty]);
        Pump();
    }

    T Get<T>(string name) => (T)typeof(MiroMexForm).GetField(name, Private).GetValue(form);

    Color Back(string control) => Get<Control>(control).BackColor;

    /// <summary>Clicks the square (it turns green), then the palette piece.</summary>
    void Place(string square, string piece)
    {
        Do(square + "_Click");
        Assert.Equal(Color.SpringGreen, Back(square));
        Do(piece + "_Click");
    }

    static int N(string square) => (square[1] - '1') * 8 + square[0] - 'A' + 1;

    [Fact]
    public void Start_shows_empty_board_palette_buttons_and_footer()
    {
        for (var n = 1; n <= 64; n++)
        {
            var square = Get<PictureBox>($"{"ABCDEFGH"[(n - 1) % 8]}{(n - 1) / 8 + 1}");
            Assert.Null(square.Image);
            Assert.Equal(((n - 1) / 8 + (n - 1) % 8) % 2 == 0 ? Color.Chocolate : Color.PapayaWhip, square.BackColor);
        }
        foreach (var piece in new[] { "WhiteKing", "WhiteQueen", "WhiteRook", "WhiteBishop", "WhiteKnight", "WhitePawn", "BlackKing", "BlackQueen", "BlackRook", "BlackBishop", "BlackKnight", "BlackPawn" })
            Assert.NotNull(Get<PictureBox>(piece).Image);
        foreach (var button in new[] { "ScanCB", "SolveCP", "SavePuzzle", "RestorePuzzle" })
            Assert.Equal(Color.Red, Back(button));
        Assert.Equal(Color.SpringGreen, Back("Mate1"));
        Assert.Contains("MiroMex", Get<Label>("AllRights").Text);
    }

    [Fact]
    public void Place_piece_on_square()
    {
        Place("D4", "WhiteQueen");
        Assert.Equal(Gv.WhiteQueenValue, Gv.valueOfSquares[N("D4")]);
        Assert.Same(Get<PictureBox>("WhiteQueen").Image, Get<PictureBox>("D4").Image);
        Assert.Equal(Color.Chocolate, Back("D4"));
    }

    [Fact]
    public void King_on_home_square_in_original_position_on_yes()
    {
        Place("E1", "WhiteKing");
        Assert.Contains("Original Position", dialogTexts[0]);
        Assert.Equal(Gv.WhiteKingValue + 64, Gv.valueOfSquares[N("E1")]);
    }

    [Fact]
    public void Rook_on_home_square_plain_on_no()
    {
        answer = "NoBtn";
        Place("H8", "BlackRook");
        Assert.Contains("Original Position", dialogTexts[0]);
        Assert.Equal(Gv.BlackRookValue, Gv.valueOfSquares[N("H8")]);
    }

    [Fact]
    public void Pawn_on_first_rank_refused()
    {
        Place("C1", "WhitePawn");
        Assert.Contains("Invalid square for White Pawn", dialogTexts[0]);
        Assert.Equal(0, Gv.valueOfSquares[N("C1")]);
        Assert.Null(Get<PictureBox>("C1").Image);
    }

    [Fact]
    public void Clear_square_and_clear_board()
    {
        Place("A1", "WhiteKing");
        Place("B2", "BlackKnight");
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
        Assert.Equal(Gv.BlackKingValue, Gv.saveChessPuzzle[N("H7")]);
    }

    [Fact]
    public void Restore_puts_saved_setup_back()
    {
        Place("A1", "WhiteKing");
        Place("H7", "BlackKing");
        Do("ScanCB_Click");
        Place("C3", "WhiteKnight");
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
        var exe = Path.Combine(dir, "ExitMiroMex.exe");
        var source = @"using System; using System.Reflection; using System.Windows.Forms;
            static class ExitMiroMex { [STAThread] static int Main() {
                var form = new MiroMex.MiroMexForm();
                form.Shown += (s, e) => typeof(MiroMex.MiroMexForm).GetMethod(""QuitMiroMex_Click"", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, new object[] { null, EventArgs.Empty });
                Application.Run(form);
                return 3; } }";
        var options = new CompilerParameters(["System.dll", "System.Windows.Forms.dll", Path.Combine(dir, "MiroMex.exe")], exe) { GenerateExecutable = true };
        var compiled = new Microsoft.CSharp.CSharpCodeProvider().CompileAssemblyFromSource(options, source);
        Assert.False(compiled.Errors.HasErrors);
        using var run = Process.Start(new ProcessStartInfo("mono", $"\"{exe}\"") { UseShellExecute = false });
        Assert.True(run.WaitForExit(60000));
        Assert.Equal(0, run.ExitCode);
    }
}
