using static MiroMex.Tests.Board;

namespace MiroMex.Tests;

public class SearchTests
{
    static string KeyMove()
    {
        MyFunctions.SolutionFoundString();
        return Gv.WhiteSolutionCharString + " / " + Gv.WhiteAddToSolutionCharString;
    }

    [Fact]
    public void MateInOneGivesItsKeyMove()
    {
        Solve("Kg1 Ra1 kg8 pf7 pg7 ph7", 1);
        Assert.True(Gv.BrasarelSolutionFound);
        Assert.Equal("White's Key Move: Rook a1 - a8 / White to Mate in 1", KeyMove());
    }

    [Fact]
    public void MateInTwoGivesItsKeyMove()
    {
        Solve("Kf6 Ra1 kh8", 2);
        Assert.True(Gv.BrasarelSolutionFound);
        Assert.Equal(2, Gv.MateInX);
        Assert.Equal("White's Key Move: King f6 - g6 / White to Mate in 2", KeyMove());
    }

    [Theory]
    [InlineData("Kf6 Ra1 kh8", 1)]             // every check lets the king out
    [InlineData("Kg1 Qd3 kh8 pg7", 1)]         // Qh7+ is taken by the king
    [InlineData("Kc7 Nb4 ka8 pa7", 2)]         // Na6 stalemates Black: no mate
    [InlineData("Ke1* Rh1* Qh7 Nd6 kf8 bb4", 1)] // castling out of check is no move
    public void NoMateEndsWithNoSolution(string pieces, int mateIn)
    {
        Solve(pieces, mateIn);
        Assert.False(Gv.BrasarelSolutionFound);
        Assert.Equal("No Solution", Gv.PuzzleSolution);
    }

    [Theory]
    [InlineData("Kf6 Ra1 kh8", 2, true)]
    [InlineData("Kc7 Nb4 ka8 pa7", 2, false)]
    public void NoSolutionEngineAgreesWithTheSearch(string pieces, int mateIn, bool mate)
    {
        // Started as the challenge engine starts it: the tables built, the position in TestBoard and
        // maxPly two plies deeper than the depth it searches.
        Gv.MateInX = mateIn;
        MyFunctions.ResetGlobalVariables();
        MyFunctions.CombineIncrementsSets();
        CAT.CombineAttackTables();
        Array.Copy(Engine(pieces), Gv.TestBoard, 80);
        Gv.maxPly = mateIn * 2 + 2;

        MiroMex_NoSolutionEngine.BrasarelEngineFindNoSolution();

        Assert.Equal(mate, Gv.BrasarelSolutionFound);
    }
}
