using System;
using static MiroMex.MyFunctions;
using static System.Net.Mime.MediaTypeNames;

/// <summary>
/// Tests whether the white king would be attacked after moving the piece at CPcurLoc to CPnewLoc;
/// tBoard is left untouched.
/// </summary>
public class WKA
{
    static Int32 indexBlackCP = 0;
    static Int32 ValueOfBlackCP = 0;

    static int incrementValue = 0;

    private static bool flagSquareAttack;

    private static int LocOfBlackCP;

    static int multiplyer;
    static int MoveAlong;

    private static readonly int maskColor = 1;
    private static readonly int maskValue = 7;          // 0000 0111 - 7 / 0x07

    private static int colorAtNewLoc;
    public static byte[] tempBoard = new byte[Constants.MaxNumOfSquares];
    private static int Loop;
    private static int SquareBits;
    private static int valueCPatNextLoc;

    public static bool WhiteKingAttacked(byte[] tBoard, int Ply, int CPcurLoc, int CPnewLoc)
    {
        // The flag is static, so it must be cleared on every call or a previous true would leak
        // through.
        flagSquareAttack = false;

        // Copy tBoard to tempBoard
        Loop = 0;
        // The move is tried on a copy, so the caller's board keeps its position whatever the
        // result.
        do
        {
            tempBoard[Loop] = tBoard[Loop];
            Loop++;
        } while (Loop < Constants.MaxNumOfSquares);

        // Get at which the Vth location is located on qBoard

        SquareBits = tempBoard[CPcurLoc];

        // Store the value in the new square

        tempBoard[CPnewLoc] = Convert.ToByte(SquareBits);

        // Old location is now zeroed out

        SquareBits = 0;

        // The source square is cleared after the destination is written; if both locations are
        // equal the piece ends up removed.
        tempBoard[CPcurLoc] = Convert.ToByte(SquareBits);

        // The piece lists and king locations for this ply are rebuilt from the moved board, so a
        // king move is checked at its new square.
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
                // Pawns, kings and knights never need a path check, so a nonzero table entry alone
                // means check.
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

            // Sliding pieces look up a step in the attack table, then walk square by square
            // towards the king.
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
                    // Example: a piece on 10 with step 9 visits 19, then 28, and so on until it
                    // reaches the king square.
                    MoveAlong = LocOfBlackCP + incrementValue * multiplyer;

                    // Any square beyond 0 to 77 means the table and the board disagree, so it
                    // stops with an exception instead of reading a wrong square.
                    if (MoveAlong > 77 || MoveAlong < 0)
                    {
                        throw new OutOfBoundsException("WhiteKingAttacked: MoveAlong Out of Bounds = " + MoveAlong);
                    }

                    SquareBits = tempBoard[MoveAlong];

                    // Mask it with a Chess Piece mask, to get the chess piece value

                    valueCPatNextLoc = SquareBits & maskValue;

                    // Mask of the color of the Chess Piece
                    //   Piece is white if = 0:                			   
                    //   Piece is black if = 1:                		   
                    //

                    colorAtNewLoc = ((SquareBits >> 7) & maskColor);

                    // Only a non-empty square blocks here; an empty byte also yields colour 0, so
                    // the extra check keeps empty squares from being treated as black.
                    if (colorAtNewLoc == Constants.blackCP)
                    {
                        // Cannot capture our own pieces!! - go to next black CP
                        if (SquareBits > 0)
                        {
                            goto NextBlackCP;
                        }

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

                // The loop only ends by reaching the king square, which the earlier checks already
                // handle, so this line ends the method.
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
                        throw new OutOfBoundsException("WhiteKingAttacked: MoveAlong Out of Bounds = " + MoveAlong);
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
                        // Cannot capture our own pieces!! - go to next black CP
                        if (SquareBits > 0)
                        {
                            goto NextBlackCP;
                        }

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
                        throw new OutOfBoundsException("WhiteKingAttacked: MoveAlong Out of Bounds = " + MoveAlong);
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
                        // Cannot capture our own pieces!! - go to next black CP
                        if (SquareBits > 0)
                        {
                            goto NextBlackCP;
                        }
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
        throw new OutOfBoundsException("WhiteKingAttacked: ValueOfBlackCP in error = " + ValueOfBlackCP);

    EndOfMethod:
        return flagSquareAttack;
    }


}
