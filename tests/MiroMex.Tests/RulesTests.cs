/*
 * Checks the set-up scan and the single-move rules on hand-built positions. The scan tests call
 * CPL.ChessPieceLocations on the form board, where true means refused and the reason is left in
 * ScanCBerrorDescription. The move tests fill the ply-0 fields (piece, from, to and step, in
 * engine squares) before calling the white or the black legality test.
 */
using static MiroMex.Tests.Board;

namespace MiroMex.Tests;

public class RulesTests
{
    [Theory]
    [InlineData("", "The Chessboard is blank!")]
    [InlineData("ke8", "The White King is missing")]
    [InlineData("Ke1 Qd1 Qd2 ke8", "Only 1 White Queen Allowed at Start")]
    [InlineData("Ke1 Bc1 Bf4 ke8", "White Bishops cannot be on the same color squares.")]
    [InlineData("Ke1 Re2 ke8", "The Black King cannot be in Check at Start")]
    public void ScanRefusesABadSetUp(string pieces, string reason)
    {
        // Form("") would split into one empty token and fail on p[0], so a blank board is built
        // directly.
        Gv.valueOfSquares = pieces == "" ? new int[65] : Form(pieces);
        // True means the set-up was refused.
        Assert.True(CPL.ChessPieceLocations(Gv.valueOfSquares));
        // Compared trimmed, so surrounding spaces do not count.
        Assert.Equal(reason, Gv.ScanCBerrorDescription.Trim());
    }

    [Fact]
    public void ScanAcceptsALegalSetUp()
    {
        // Bc1 and Bf1 stand on different-coloured squares, unlike the refused Bc1 Bf4.
        Assert.False(CPL.ChessPieceLocations(Form("Ke1* Rh1* Bc1 Bf1 Pe2* ke8 pd7")));
    }

    static bool Legal(string pieces, string from, string to, int step)
    {
        byte[] board = Engine(pieces);
        Gv.currentPly = 0;
        // The attack tables are built before any legality test runs.
        CAT.CombineAttackTables();
        // Promotion sets are filled for ply 0 so that a move to the last rank can be tested.
        MyFunctions.PopulateWhitePromoSets(0);
        MyFunctions.PopulateBlackPromoSets(0);
        Gv.LocOfCP[0] = Sq(from);
        // & 7 removes the colour bit (0x80) and the unmoved bit (0x40), leaving the piece kind
        // 1..6.
        Gv.ValueOfCP[0] = board[Sq(from)] & 7;
        Gv.newLocValue[0] = Sq(to);
        // The step is the square difference at 10 per rank: e2-e4 is 20, e2-d3 is 9, e1-g1 is 2,
        // and black moves down, so e7-e5 is -20.
        Gv.currentIncrem[0] = step;
        // Bit 0x80 marks a black piece and picks which side's test runs.
        return (board[Sq(from)] & 0x80) == 0 ? LMforWhite.TestForLegalMoveForWhite(board) : LMforBlack.TestForLegalMoveForBlack(board);
    }

    [Theory]
    [InlineData("Ke1 Pe2 ne3 ke8", "e2", "e3", 10, false)]       // push onto a piece
    [InlineData("Ke1 Pe2* ke8", "e2", "e4", 20, true)]
    [InlineData("Ke1 Pe2 ke8", "e2", "e4", 20, false)]           // moved before
    [InlineData("Ke1 Pe2* Ne3 ke8", "e2", "e4", 20, false)]      // path blocked
    [InlineData("Ke1 Pe2 nd3 ke8", "e2", "d3", 9, true)]
    [InlineData("Ke1 Pe2 ke8", "e2", "d3", 9, false)]            // diagonal onto an empty square
    [InlineData("Ke1 Be2 re8 kh8", "e2", "d3", 9, false)]        // pinned
    [InlineData("Ke1 rd8 kh8", "e1", "d1", -1, false)]           // into check
    [InlineData("Ke1 rd8 kh8", "e1", "f1", 1, true)]
    [InlineData("Ke1* Rh1* ke8", "e1", "g1", 2, true)]
    [InlineData("Ke1 Rh1* ke8", "e1", "g1", 2, false)]           // the king has moved
    [InlineData("Ke1* Rh1* rf8 ka8", "e1", "g1", 2, false)]      // through an attacked square
    [InlineData("Ke1* Rh1* re8 ka8", "e1", "g1", 2, false)]      // out of check
    [InlineData("Ke1* Ra1* ke8", "e1", "c1", -2, true)]
    [InlineData("Ke1 Pa7 kh8", "a7", "a8", 10, true)]            // promotion
    [InlineData("Ke1 pe7* ke8", "e7", "e5", -20, true)]
    [InlineData("Ke1 pe7 Ne6 ke8", "e7", "e6", -10, false)]
    [InlineData("Ke1 Bb5 nd7 ke8", "d7", "f6", -11, false)]      // pinned
    [InlineData("Ke1 ke8* rh8*", "e8", "g8", 2, true)]
    [InlineData("Ke1 Rf1 ke8* rh8*", "e8", "g8", 2, false)]
    [InlineData("Ka1 Re2 ke8* rh8*", "e8", "g8", 2, false)]      // out of check
    [InlineData("Ke1 pb2 kh8", "b2", "b1", -10, true)]
    public void MoveRules(string pieces, string from, string to, int step, bool legal)
    {
        Assert.Equal(legal, Legal(pieces, from, to, step));
    }

    [Fact]
    public void PromotionPutsAQueenOnTheLastRank()
    {
        Assert.True(Legal("Ke1 Pa7 kh8", "a7", "a8", 10));
        // After a legal move, Gv.legalBoard holds the resulting position, with the pawn replaced
        // by a queen.
        Assert.Equal(Gv.WhiteQueenValue, Gv.legalBoard[Sq("a8")]);
        Assert.Equal(0, Gv.legalBoard[Sq("a7")]);
    }

    [Theory]
    [InlineData("Ke1 Be2 re8 kh8", "e2", "d3", 9, "Reason: Move would have resulted in the White King being in Check!")]
    [InlineData("Ke1* Rh1* re8 ka8", "e1", "g1", 2, "Reason: Castling - White King is in check.")]
    public void KeyMoveTestGivesTheReason(string pieces, string from, string to, int step, string reason)
    {
        byte[] board = Engine(pieces);
        Gv.currentPly = 0;
        CAT.CombineAttackTables();
        Gv.LocOfCP[0] = Sq(from);
        Gv.newLocValue[0] = Sq(to);
        Gv.currentIncrem[0] = step;
        // This variant leaves a readable reason in ReasonForInvalidMove when it refuses a move.
        Assert.False(LMforWhiteBR.TestForLegalMoveForWhiteBR(board));
        Assert.Equal(reason, Gv.ReasonForInvalidMove);
    }
}
