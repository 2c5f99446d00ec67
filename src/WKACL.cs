using System;
using static MiroMex.MyFunctions;
using static System.Net.Mime.MediaTypeNames;

/// <summary>
/// Like WKA, but checks the white king where it stands, without moving any piece first.
/// </summary>
public class WKACL
{
    static Int32 indexBlackCP = 0;
    static Int32 ValueOfBlackCP = 0;

    static int incrementValue = 0;

    private static bool flagSquareAttack;

    private static int LocOfBlackCP;

    static int multiplyer;
    static int MoveAlong;

    private static readonly int maskColor = 1;
    private static readonly int maskValue = 7; 

    private static int colorAtNewLoc;
    public static byte[] tempBoard = new byte[Constants.MaxNumOfSquares];
    private static int Loop;
    private static int SquareBits;
    private static int valueCPatNextLoc;

    // Check if the white King is in check on its current location
    public static bool WhiteKingAttackedAtCurLoc(byte[] tBoard, int Ply)
    {
        flagSquareAttack = false;

        // Copy tBoard to tempBoard
        Loop = 0;
        // The board is copied so the scan below works on a private snapshot.
        do
        {
            tempBoard[Loop] = tBoard[Loop];
            Loop++;
        } while (Loop < Constants.MaxNumOfSquares);

        // The lists must be rebuilt before the loop, since it reads king and piece locations for
        // this ply.
        SL.StoreLocationsOfCP(tempBoard, Ply);
        LK.StoreLocationOfKings(tempBoard, Ply);

        indexBlackCP = 0;

    // Black pieces are walked 1-based, matching the list filled by SL.StoreLocationsOfCP.
    NextBlackCP:
        indexBlackCP++;

        // Running past the last black piece without a hit means the king is not attacked.
        if (indexBlackCP > Gv.TotalBlackCPonCurrBoard[Ply])
        {
            goto EndOfMethod;
        }

        ValueOfBlackCP = Gv.ValueOfNextBlackCPonCurrBoard[Ply, indexBlackCP];

        LocOfBlackCP = Gv.LocOfNextBlackCPonCurrBoard[Ply, indexBlackCP];

        switch (ValueOfBlackCP)
        {
            case Constants.BPnum:
                // A nonzero table entry alone means check, as no path is involved.
                incrementValue = Gv.blackPawnAttackTable[LocOfBlackCP, Gv.whiteKingLocation[Ply]];

                if (incrementValue != 0)
                {
                    // The king is in check
                    flagSquareAttack = true;
                    goto EndOfMethod;
                }
                else
                {
                    goto NextBlackCP;
                }

            case Constants.BKnum:
                incrementValue = Gv.kingAttackTable[LocOfBlackCP, Gv.whiteKingLocation[Ply]];

                if (incrementValue != 0)
                {
                    flagSquareAttack = true;
                    goto EndOfMethod;
                }
                else
                {
                    goto NextBlackCP;
                }

            case Constants.BNnum:
                incrementValue = Gv.knightAttackTable[LocOfBlackCP, Gv.whiteKingLocation[Ply]];

                if (incrementValue != 0)
                {
                    flagSquareAttack = true;
                    goto EndOfMethod;
                }
                else
                {
                    goto NextBlackCP;
                }

            case Constants.BBnum:

                // A piece cannot move to where the king is - including a black piece on the same color square
                if (LocOfBlackCP == Gv.whiteKingLocation[Ply])
                {
                    // A black piece standing on the king's square counts as an attack here.
                    flagSquareAttack = true;
                    goto EndOfMethod;
                }

                incrementValue = Gv.bishopAttackTable[LocOfBlackCP, Gv.whiteKingLocation[Ply]];

                // Zero means the king is not on any line this piece can reach.
                if (incrementValue == 0)
                {
                    goto NextBlackCP;
                }

                multiplyer = 0;

                do
                {
                    multiplyer++;
                    MoveAlong = LocOfBlackCP + incrementValue * multiplyer;

                    // Any square beyond 0 to 77 stops with an exception rather than reading a
                    // wrong square.
                    if (MoveAlong > 77 || MoveAlong < 0)
                    {
                        throw new OutOfBoundsException("WhiteKingAttackedAtCurLoc: MoveAlong Out of Bounds = " + MoveAlong);
                    }

                    SquareBits = tempBoard[MoveAlong];

                    // Mask it with a Chess Piece mask, to get the chess piece value

                    valueCPatNextLoc = SquareBits & maskValue;

                    // Mask of the color of the Chess Piece
                    //   Piece is white if = 0:                			   
                    //   Piece is black if = 1:                		   
                    //

                    colorAtNewLoc = ((SquareBits >> 7) & maskColor);

                    // Unlike WKA, this has no nonzero test: colour 1 needs bit 7, so an empty
                    // square reads as colour 0 and is never taken as black.
                    if (colorAtNewLoc == Constants.blackCP)
                    {
                        // Cannot jump any piece - go to next black CP
                        goto NextBlackCP;
                    }

                    // Reaching a white king along the line is a check.
                    if (valueCPatNextLoc == Constants.WKing)
                    {
                        flagSquareAttack = true;
                        goto EndOfMethod;
                    }


                    // Can't jump any piece
                    if (valueCPatNextLoc != Constants.noCP)
                    {
                        goto NextBlackCP;
                    }

                } while (MoveAlong != Gv.whiteKingLocation[Ply]);

                // The loop only ends by reaching the king square, which the checks above handle,
                // so this line ends the method.
                goto EndOfMethod;

            // Same walk as the bishop, using the rook table.
            case Constants.BRnum:

                if (LocOfBlackCP == Gv.whiteKingLocation[Ply])
                {
                    flagSquareAttack = true;
                    goto EndOfMethod;
                }

                incrementValue = Gv.rookAttackTable[LocOfBlackCP, Gv.whiteKingLocation[Ply]];

                if (incrementValue == 0)
                {
                    goto NextBlackCP;
                }

                multiplyer = 0;

                do
                {
                    multiplyer++;
                    MoveAlong = LocOfBlackCP + incrementValue * multiplyer;

                    if (MoveAlong > 77 || MoveAlong < 0)
                    {
                        throw new OutOfBoundsException("WhiteKingAttackedAtCurLoc: MoveAlong Out of Bounds = " + MoveAlong);
                    }

                    SquareBits = tempBoard[MoveAlong];

                    // Mask it with a Chess Piece mask, to get the chess piece value

                    valueCPatNextLoc = SquareBits & maskValue;

                    // Mask of the color of the Chess Piece
                    //   Piece is white if = 0:                			   
                    //   Piece is black if = 1:                		   
                    //

                    colorAtNewLoc = ((SquareBits >> 7) & maskColor);

                    if (colorAtNewLoc == Constants.blackCP)
                    {
                        // Cannot jump any piece - go to next black CP
                        goto NextBlackCP;
                    }

                    if (valueCPatNextLoc == Constants.WKing)
                    {
                        flagSquareAttack = true;
                        goto EndOfMethod;
                    }

                    // Can't jump any piece
                    if (valueCPatNextLoc != Constants.noCP)
                    {
                        goto NextBlackCP;
                    }

                } while (MoveAlong != Gv.whiteKingLocation[Ply]);

                goto EndOfMethod;

            // Same walk as the bishop, using the queen table.
            case Constants.BQnum:
                if (LocOfBlackCP == Gv.whiteKingLocation[Ply])
                {
                    // Piece is ON the White King, that's in check.
                    flagSquareAttack = true;

                    goto EndOfMethod;
                }

                incrementValue = Gv.queenAttackTable[LocOfBlackCP, Gv.whiteKingLocation[Ply]];

                if (incrementValue == 0)
                {
                    goto NextBlackCP;
                }

                multiplyer = 0;

                do
                {
                    multiplyer++;
                    MoveAlong = LocOfBlackCP + incrementValue * multiplyer;

                    if (MoveAlong > 77 || MoveAlong < 0)
                    {
                        throw new OutOfBoundsException("WhiteKingAttackedAtCurLoc: MoveAlong Out of Bounds = " + MoveAlong);
                    }

                    SquareBits = tempBoard[MoveAlong];

                    // Mask it with a Chess Piece mask, to get the chess piece value

                    valueCPatNextLoc = SquareBits & maskValue;

                    // Mask of the color of the Chess Piece
                    //   Piece is white if = 0:                			   
                    //   Piece is black if = 1:                		   
                    //

                    colorAtNewLoc = ((SquareBits >> 7) & maskColor);

                    if (colorAtNewLoc == Constants.blackCP)
                    {
                        // Cannot jump any piece - go to next black CP
                        goto NextBlackCP;
                    }

                    if (valueCPatNextLoc == Constants.WKing)
                    {
                        flagSquareAttack = true;
                        goto EndOfMethod;
                    }

                    // Can't jump any piece
                    if (valueCPatNextLoc != Constants.noCP)
                    {
                        goto NextBlackCP;
                    }

                } while (MoveAlong != Gv.whiteKingLocation[Ply]);

                goto EndOfMethod;

            default:
                // Values outside the black king to queen range are rejected; values inside it with
                // no case here are skipped.
                if (ValueOfBlackCP > Constants.BQnum || ValueOfBlackCP < Constants.BKnum)
                {
                    // BAD VALUE
                    goto BadValue;
                }

                goto NextBlackCP;

        }

        // SHOULD NOT GET TO THIS POINT!

    BadValue:
        throw new OutOfBoundsException("WhiteKingAttackedAtCurLoc: ValueOfBlackCP in error = " + ValueOfBlackCP);

    EndOfMethod:
        return flagSquareAttack;
    }

}
