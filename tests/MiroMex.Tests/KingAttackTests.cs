using static MiroMex.Tests.Board;

namespace MiroMex.Tests;

public class KingAttackTests
{
    public KingAttackTests() => Tables();

    static bool WhiteInCheck(string pieces) => WKACL.WhiteKingAttackedAtCurLoc(Engine(pieces), 0);

    static bool BlackInCheck(string pieces) => BKACL.BlackKingAttackedAtCurLoc(Engine(pieces), 0);

    [Theory]
    [InlineData("Ke1 ra1 ke8", true)]          // rook along the rank
    [InlineData("Ke1 re7 ke8", true)]          // rook along the file
    [InlineData("Ke1 Nc1 ra1 ke8", false)]     // a piece between
    [InlineData("Ke4 qe8 kh8", true)]          // queen along the file
    [InlineData("Ke4 qh7 kh8", true)]          // queen on the diagonal
    [InlineData("Ke4 Pe6 qe8 kh8", false)]
    [InlineData("Ke1 ba5 kh8", true)]          // a5-e1 is a diagonal
    [InlineData("Kh1 ba5 kh8", false)]         // 40 - 7 = 33 = 3*11, not a diagonal
    [InlineData("Ka1 bh5 kh8", false)]         // 47 - 0 = 47, off every line
    [InlineData("Ke1 nf3 kh8", true)]
    [InlineData("Ke1 ng3 kh8", false)]
    [InlineData("Ke4 pd5 kh8", true)]          // a black pawn attacks downwards
    [InlineData("Ke4 pd3 kh8", false)]
    [InlineData("Ke4 pe5 kh8", false)]
    public void WhiteKingAttackedAtCurLoc(string pieces, bool check) => Assert.Equal(check, WhiteInCheck(pieces));

    [Theory]
    [InlineData("Ke1 Ra8 ke8", true)]
    [InlineData("Ke1 Ra8 Nb8 ke8", false)]
    [InlineData("Ke1 Bh5 ke8", true)]
    [InlineData("Ke1 Ba3 kh5", false)]         // 47 - 20 = 27 = 3*9, not a diagonal
    [InlineData("Ke1 Nd6 ke8", true)]
    [InlineData("Ke1 Pd7 ke8", true)]          // a white pawn attacks upwards
    [InlineData("Ke1 Pd8 ke7", false)]
    [InlineData("Ke1 Pe7 ke8", false)]
    [InlineData("Ke1 Qa4 ke8", true)]
    [InlineData("Kf7 ke8", true)]              // the other king
    public void BlackKingAttackedAtCurLoc(string pieces, bool check) => Assert.Equal(check, BlackInCheck(pieces));

    [Fact]
    public void MovingAPinnedPieceExposesTheKing()
    {
        byte[] white = Engine("Ke1 Be2 re8 kh8");
        Assert.True(WKA.WhiteKingAttacked(white, 0, Sq("e2"), Sq("d3")));
        Assert.False(WKA.WhiteKingAttacked(white, 0, Sq("e1"), Sq("d1")));
        Assert.Equal(Engine("Ke1 Be2 re8 kh8"), white);

        byte[] black = Engine("Ke1 Bb5 nd7 ke8");
        Assert.True(BKA.BlackKingAttacked(black, 0, Sq("d7"), Sq("f6")));
        Assert.False(BKA.BlackKingAttacked(black, 0, Sq("d7"), Sq("c6")));
    }
}
