/*
 * Exercises the challenge path without the window. After the engine finds no mate at the asked
 * depth, a white key move is picked and validated, the black-reply engine answers it, and the
 * texts and the board left behind are checked. PickKeyMove repeats the set-up calls in their
 * order, and BlackResponse runs the reply engine and builds the two move texts.
 */
using static MiroMex.Tests.Board;

namespace MiroMex.Tests;

public class ChallengeTests
{
    /// <summary>
    /// Form-board index 1..64, by rank from a1 = 1 (h1 = 8, a2 = 9); e.g. "h8" gives 7*8 + 7 + 1 =
    /// 64.
    /// </summary>
    static int FormSq(string name) => (name[1] - '1') * 8 + (name[0] - 'a') + 1;

    /// <summary>
    /// Solve finds no mate, the user says Yes to the challenge (UserChallengeFunction's set-up) and
    /// clicks the piece, then the destination.
    /// </summary>
    static void PickKeyMove(string pieces, int mateIn, string from, string to)
    {
        Solve(pieces, mateIn);
        // Every position used here must have no mate at the depth asked, or the challenge steps
        // that follow would test nothing.
        Assert.False(Gv.BrasarelSolutionFound);
        // A failed Solve leaves MateInX at OriginalMateInX + 1 (2 when asked for 1), so it is set
        // back to the depth asked.
        Gv.MateInX = mateIn;

        MyFunctions.ResetGlobalVariables();
        MyFunctions.PopulatePBwithVOS();
        // Copies primaryBoard, 80 cells in the engine layout, into the current ply's board and
        // into TestBoard.
        for (int i = 0; i < 80; i++)
        {
            Gv.currentBoard[Gv.currentPly, i] = Gv.primaryBoard[i];
            Gv.TestBoard[i] = Gv.primaryBoard[i];
        }
        MyFunctions.CombineIncrementsSets();
        MyFunctions.WhitePawnIncrementSet();

        Gv.selectedSquareKeyMove = FormSq(from);
        MyFunctions.ValidateKeyMoveSquareLocation();
        // A refused piece square ends the pick here: the destination is never validated, and
        // ReasonForInvalidMove holds the cause.
        if (!Gv.validKeyMoveSelectedSquare) return;
        Gv.destinationSquareKeyMove = FormSq(to);
        // The destination flag is preset to true, so a false afterwards comes from
        // ValidateKeyDestinationSquareLocation.
        Gv.newLocValue[Gv.currentPly] = Gv.destinationSquareKeyMove;
        Gv.validKeyMoveDestinationSquare = true;
        MyFunctions.ValidateKeyDestinationSquareLocation();
    }

    /// <summary>
    /// ValidateKeyMove_Click: the BR* snapshot, the challenge engine and the two texts.
    /// </summary>
    static string BlackResponse()
    {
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

        MiroMex_BR_Engine.MiroMexBREngine();

        MyFunctions.KeyMoveFoundString();
        MyFunctions.BlackResponseFoundString();
        // The board is copied back to the form board here, and the tests then compare it with
        // Form(...).
        MyFunctions.PopulateVOSwithtestBoard();
        return Gv.WhiteSolutionCharString + " / " + Gv.BlackSolutionCharString;
    }

    [Fact]
    public void NoMateInOneIsAnsweredByAnEscape()
    {
        PickKeyMove("Kf6 Ra1 kh8", 1, "a1", "a8");
        Assert.True(Gv.validKeyMoveSelectedSquare && Gv.validKeyMoveDestinationSquare);

        Assert.Equal("White's Key Move: Rook a1 - a8 / Black's Response: King h8 - h7", BlackResponse());
        Assert.Equal(Form("Kf6 Ra8 kh7"), Gv.valueOfSquares);
        // The black king's recorded value is compared with WhiteKingValue, not with a black value.
        Assert.Equal((FormSq("h8"), FormSq("h7"), Gv.WhiteKingValue), (Gv.BlacksSelectedSquareKeyMove, Gv.BlacksDestinationSquareKeyMove, Gv.BlackFutureValueNewLoc));
        Assert.Equal((FormSq("a1"), FormSq("a8"), Gv.WhiteRookValue), (Gv.WhitesSelectedSquareKeyMove, Gv.WhitesDestinationSquareKeyMove, Gv.WhiteFutureValueNewLoc));
    }

    [Fact]
    public void NoMateInTwoIsAnsweredByAReplyWithNoMateInOne()
    {
        // Kc7 guards b7 and b8, so the black king cannot move and black's replies are pawn moves;
        // the reply given leaves white no mate in one.
        PickKeyMove("Kc7 Nb4 ka8 pa7", 2, "b4", "d5");
        Assert.True(Gv.validKeyMoveDestinationSquare);

        Assert.Equal("White's Key Move: Knight b4 - d5 / Black's Response: Pawn a7 - a6", BlackResponse());
        Assert.Equal("No Mate in 2 for White", Gv.BlackAddToSolutionCharString);
        Assert.Equal(Form("Kc7 Nd5 ka8 pa6"), Gv.valueOfSquares);
    }

    [Fact]
    public void StalematingKeyMoveEndsAtTheNoReplyExit()
    {
        // Na6 blocks the a-pawn, and the king, boxed in by Kc7 but not in check, has no move;
        // black has no reply at all, and the reply engine throws.
        PickKeyMove("Kc7 Nb4 ka8 pa7", 1, "b4", "a6");
        Assert.True(Gv.validKeyMoveDestinationSquare);

        Assert.Throws<MyFunctions.NoSolutionException>(() => BlackResponse());
    }

    [Theory]
    [InlineData("d4", "d5", "Reason: The selected square is empty.")]
    [InlineData("h8", "h7", "Reason: The selected chess piece is not White.")]
    [InlineData("a1", "b3", "Reason: White Rook cannot move to b3.")]
    [InlineData("a1", "h1", "Reason: White Rook tried to move through an occupied square.")]
    [InlineData("f6", "g7", "Reason: Move would have resulted in the White King being in Check!")]
    public void KeyMovePicksAreRefusedWithAReason(string from, string to, string reason)
    {
        // One position serves every case: d4 is empty, h8 is black, b3 is off the rook's lines,
        // Nd1 blocks a1-h1, and g7 touches the black king on h8.
        PickKeyMove("Kf6 Ra1 Nd1 kh8", 1, from, to);
        // A refusal can come from either step, so the two flags are checked together.
        Assert.False(Gv.validKeyMoveSelectedSquare && Gv.validKeyMoveDestinationSquare);
        Assert.Equal(reason, Gv.ReasonForInvalidMove);
    }
}
