using System;

/// <summary>
/// This is the White counterpart of LMforBlack. White moves with positive steps, promotes on
/// squares 70 to 79, and marks colour 0.
/// </summary>
public class LMforWhite
{
    /// <summary>
    /// The static working fields make this method non-reentrant.
    /// </summary>
    private static bool flagTestForLegalMove = true;    // Flag indicating the method will return true or false
    private static readonly byte maskValue = 0x07;       // 0x07 = 00000111 (for board storage bits)
    private static readonly byte maskColor = 0x01;       // 0x01 = 00000001 (for board storage bits)
    private static readonly byte maskEPbit = 0x01;       // 0x01 = 00000001 (for board storage bits)
    private static readonly byte maskOP = 0x40;          // 0d64 = 0x40 = 01000000 (for board storage bits)

    private static int valueOPatCurLoc = 0;
    private static int valueCPatCurLoc = 0;
    private static int colorCPatCurLoc = 0;
    private static int valueCPatNewLoc = 0;
    private static int colorCPatNewLoc = 0;
    private static int curlocSquareBits = 0;
    private static int newlocSquareBits = 0;
    private static byte testSquareBits = 0;
    private static int curPPvalue = 0;
    private static int Loop = 0;
    private static byte bitVal = 0;
    private static int attackNewLoc = 0;   // The last move before attacking King
    
    /// <summary>
    /// Returns true only when the White king is unattacked after the move. Unlike the Black
    /// version, the false paths do not recompute the king's status from tBoard and do not count
    /// king attempts.
    /// </summary>
    public static bool TestForLegalMoveForWhite(byte[] tBoard)
    {
        int currentLoc = Gv.LocOfCP[Gv.currentPly];
        int newLoc = Gv.newLocValue[Gv.currentPly];
        int delLoc = Gv.currentIncrem[Gv.currentPly];
        Gv.pawnPromoOccured[Gv.currentPly] = false;

        Loop = 0;
        // Only 80 squares are copied, so every index and offset below must stay within 0 to 79.
        do
        {
            Gv.legalBoard[Loop] = tBoard[Loop];
            Loop++;
        } while (Loop < Constants.MaxNumOfSquares);

        curlocSquareBits = Gv.legalBoard[currentLoc];
        valueCPatCurLoc = curlocSquareBits & maskValue;
        colorCPatCurLoc = (curlocSquareBits >> 7) & maskColor;
        if (valueCPatCurLoc == 2)       // Pawn
        {
            // The en passant flag is read only for pawns. Other pieces leave the earlier value
            // unchanged, but they branch away before it is used.
            Gv.enPassant = Convert.ToBoolean((curlocSquareBits >> 5) & maskEPbit);
        }
        newlocSquareBits = Gv.legalBoard[newLoc];
        valueCPatNewLoc = newlocSquareBits & maskValue;
        colorCPatNewLoc = (newlocSquareBits >> 7) & maskColor;

        // If (for any reason) the move is to the same location that the piece is currently
        // occupying, then this is an illegal move. This would most likely be caused by some
        // false logic while determining the continueSlide condition after a recent
        // but unsuccessful move was attempted
        if (valueCPatNewLoc > 0 && colorCPatNewLoc == colorCPatCurLoc)
        {
            Gv.continueSlide[Gv.currentPly] = 0;
            // A destination holding the mover's own colour returns false with continueSlide
            // cleared, so the caller stops sliding in that direction.
            goto TestForLegalMoveHasCompleted;
        }

        // continueSlide is set to 1 only for a slider landing on an empty square.
        switch (valueCPatCurLoc)
        {
            case 4:     // Bishop
                {
                    if (valueCPatNewLoc > 0)    // If the destination square is not empty ..
                    {
                        Gv.continueSlide[Gv.currentPly] = 0;
                    }
                    else                        // If the destination is an empty square
                    {
                        Gv.continueSlide[Gv.currentPly] = 1;
                    }
                    goto RooksMove;
                }
            case 1:     // King
                {
                    Gv.continueSlide[Gv.currentPly] = 0;
                    goto KingsMove;
                }
            case 3:     // Knight
                {
                    Gv.continueSlide[Gv.currentPly] = 0;
                    goto CheckStatusOfWhiteKing;
                }
            case 2:     // Pawn
                {
                    Gv.continueSlide[Gv.currentPly] = 0;
                    break;
                }
            case 6:     // Queen
                {
                    if (valueCPatNewLoc > 0)    // If the destination square is not empty ..
                    {
                        Gv.continueSlide[Gv.currentPly] = 0;
                    }
                    else                        // If the destination is an empty square
                    {
                        Gv.continueSlide[Gv.currentPly] = 1;
                    }
                    goto QueensMove;
                }
            case 5:     // Rook
                {
                    if (valueCPatNewLoc > 0)    // If the destination square is not empty ..
                    {
                        Gv.continueSlide[Gv.currentPly] = 0;
                        goto RooksMove;
                    }
                    else                        // If the destination is an empty square
                    {
                        Gv.continueSlide[Gv.currentPly] = 1;
                        goto RooksMove;
                    }
                }
            default:
                if (valueCPatCurLoc > 6 || valueCPatCurLoc < 1)
                {
                    // Throw if any unexpected value was found
                    throw new MyFunctions.OutOfBoundsException
                        (string.Format("IsMoveLegal for White : valueCPatCurLoc in error = {0}", valueCPatCurLoc));
                }
                break;
        }

        // A pawn's sideways move is only legal as an en passant capture of an enemy pawn
        if ((Gv.enPassant == true && (valueCPatNewLoc != 2 || colorCPatNewLoc == 0 || Math.Abs(delLoc) != 1)) ||
            (Math.Abs(delLoc) == 1 && Gv.enPassant == false))
        {
            goto MoveIsIllegal;
        }

        // Process WHITE En Passant
        if (Gv.enPassant)
        {
            // Empty destination square for later escape key operation
            Gv.legalBoard[Gv.newLocValue[Gv.currentPly]] = 0;

            // Capture the square so the pieces color can be maintained
            testSquareBits = Gv.legalBoard[currentLoc];

            // Put the En passant pawn captured by an enemy piece in its new legal location
            // Once complete, this location becomes an empty square
            Gv.legalBoard[Gv.newLocValue[Gv.currentPly] + 10] = (byte)curlocSquareBits;

            // Once the move has been made and stored, make the captured location an empty square
            Gv.legalBoard[currentLoc] = 0;
            goto CheckStatusOfWhiteKing;
        }

        // The following steps are taken for a pawn's single square moves
        if (delLoc != 20)
        {
            // Squares 70 to 79 are White's last row, so any move there goes to promotion handling.
            if (newLoc > 69)
            { 
                goto BlackPawnPromoChoice;
            }
            switch (delLoc)
            {
                case 11:
                case 9:
                {
                    if (newLoc < 70)
                    {
                        if (valueCPatNewLoc == 0)        // If the destination square is an empty square ..
                        {
                            goto MoveIsIllegal;
                        }
                        if (colorCPatNewLoc != colorCPatCurLoc)         // Else if destination is an enemy piece ..
                        {
                            goto CheckStatusOfWhiteKing;
                        }
                        goto MoveIsIllegal;
                    }
                    break;
                }
                case 10:
                {
                    if (valueCPatNewLoc == 0)        // If the destination square is an empty square ..
                    {
                        goto CheckStatusOfWhiteKing;
                    }
                    else                        // Else if the destination is occupied ..
                    {
                        goto MoveIsIllegal;
                    }
                }
            }
        }

        // Check for first time white pawn moves forward 2 squares
        if (delLoc == 20)
        {
            // Check is white pawn marked as capable of making first move forward 2 squares
            // and the destination square is empty
            valueOPatCurLoc = curlocSquareBits & maskOP;
            if (valueOPatCurLoc == 0 || valueCPatNewLoc != 0)
                goto MoveIsIllegal;

            // Check path is clear of obstruction
            curlocSquareBits = Gv.legalBoard[newLoc - 10];
            if (curlocSquareBits == 0)
                goto CheckStatusOfWhiteKing;

            goto MoveIsIllegal;
        }

        BlackPawnPromoChoice:
        // Only a pawn reaching the last row is promoted
        if (newLoc < 70)
            goto CheckStatusOfWhiteKing;

        // Process White Pawn Promotion Choice (if valid location)
        // A diagonal move is only a valid promotion if it is an attack, a straight move only onto an empty square
        if ((delLoc == 11 || delLoc == 9) && valueCPatNewLoc == 0 
            || (delLoc == 10 && valueCPatNewLoc > 0))
            goto MoveIsIllegal;

        // Take white pawn promo rotated
        Gv.currentFile = currentLoc + 10 - 70;
        Gv.SetPPindexForWhite[Gv.currentPly, Gv.currentFile]++;
        MyFunctions.RotatePPSet(Gv.currentPly, Gv.currentFile, delLoc, colorCPatCurLoc);
        // The promotion entry is chosen by step size: 9, 10 or 11.
        curPPvalue = Gv.WhitePawnPromoSet[Gv.currentPly, Gv.currentFile, Math.Abs(delLoc)];
        if (curPPvalue == 0)
            goto MoveIsIllegal;

        Gv.legalBoard[newLoc] = (byte)curPPvalue;
        Gv.legalBoard[currentLoc] = 0;
        Gv.pawnPromoOccured[Gv.currentPly] = true;
        // The index goes back to its value before the attempt only after a successful promotion.
        Gv.SetPPindexForWhite[Gv.currentPly, Gv.currentFile]--;
        goto CheckStatusOfWhiteKing;

        // Kings code section
        KingsMove:
        // If king's delLoc is 2 or -2 see if castling is valid
        if (Math.Abs(delLoc) == 2)     // Then calculate king and rook caslte moves
        {
            // Check King has not already moved
            valueOPatCurLoc = Gv.legalBoard[currentLoc] >> 6 & 1;
            if (valueOPatCurLoc == 0)
                goto MoveIsIllegal;
            // Check King is not in check now
            Gv.WhiteKingIsInCheck[Gv.currentPly] = WKACL.WhiteKingAttackedAtCurLoc(Gv.legalBoard, Gv.currentPly);
            if (Gv.WhiteKingIsInCheck[Gv.currentPly])
                goto MoveIsIllegal;

            // It is a right hand castle move
            if (delLoc == 2)
            {
                // Check destination square is empty
                if (newlocSquareBits > 0)
                    goto MoveIsIllegal;
                // check rook is there and has not moved yet too
                testSquareBits = Gv.legalBoard[newLoc + 1];
                // Get value code at this location
                bitVal = Convert.ToByte(testSquareBits & maskValue);
                if (bitVal != 5)    // Rook
                    goto MoveIsIllegal;
                else              // Check rook has not already moved
                {
                    bitVal = Convert.ToByte((Gv.legalBoard[newLoc + 1] >> 6) & 1);
                    if (bitVal != 1)
                        goto MoveIsIllegal;
                }
                // Check destination square is empty
                testSquareBits = Gv.legalBoard[newLoc - 1];
                if (testSquareBits != 0)
                    goto MoveIsIllegal;

                // Check status of White King at temporary removed location
                attackNewLoc = newLoc - 1;
                Gv.WhiteKingIsInCheck[Gv.currentPly] = WKA.WhiteKingAttacked(Gv.legalBoard, Gv.currentPly, currentLoc, attackNewLoc);
                if (Gv.WhiteKingIsInCheck[Gv.currentPly])
                    goto MoveIsIllegal;

                // Check status of White King at current presumed legal location
                attackNewLoc = newLoc;
                Gv.WhiteKingIsInCheck[Gv.currentPly] = WKA.WhiteKingAttacked(Gv.legalBoard, Gv.currentPly, currentLoc, attackNewLoc);
                if (Gv.WhiteKingIsInCheck[Gv.currentPly])
                    goto MoveIsIllegal;

                goto CheckStatusOfWhiteKing;
            }

            // It is a left hand castle move
            if (newlocSquareBits > 0)
                goto MoveIsIllegal;
            // check rook is there and has not moved yet too
            testSquareBits = Gv.legalBoard[newLoc - 2];
            // Get value code at this location
            bitVal = Convert.ToByte(testSquareBits & maskValue);
            if (bitVal != 5)    // Rook
                goto MoveIsIllegal;
            else              // Check rook has not already moved
            {
                bitVal = Convert.ToByte((Gv.legalBoard[newLoc - 2] >> 6) & 1);
                if (bitVal != 1)
                    goto MoveIsIllegal;
            }

            // Check destination square is empty
            testSquareBits = Gv.legalBoard[newLoc - 1];
            if (testSquareBits != 0)
                goto MoveIsIllegal;
            // Check destination square is empty
            testSquareBits = Gv.legalBoard[newLoc + 1];
            if (testSquareBits != 0)
                goto MoveIsIllegal;

            // Check status of White King at temporary removed location
            attackNewLoc = newLoc + 1;
            Gv.WhiteKingIsInCheck[Gv.currentPly] = WKA.WhiteKingAttacked(Gv.legalBoard, Gv.currentPly, currentLoc, attackNewLoc);
            if (Gv.WhiteKingIsInCheck[Gv.currentPly])
                goto MoveIsIllegal;

            // Check status of White King at current presumed legal location
            attackNewLoc = newLoc;
            Gv.WhiteKingIsInCheck[Gv.currentPly] = WKA.WhiteKingAttacked(Gv.legalBoard, Gv.currentPly, currentLoc, attackNewLoc);
            if (Gv.WhiteKingIsInCheck[Gv.currentPly])
                goto MoveIsIllegal;

            goto CheckStatusOfWhiteKing;
        }   // End of White King's Castle Calculations
        goto CheckStatusOfWhiteKing;

        QueensMove: ;
        goto RooksMove;

        // Test for squares in the row's or column's path and diagonal path
        RooksMove: ;
        // Only the square next to the destination is checked for blocking, so correctness depends
        // on the caller extending slides one square at a time.
        switch (valueCPatCurLoc)
        {
            case 6:     // Queen
                {
                    switch (delLoc)
                    {
                        case 1:
                        case 10:
                        case 11:
                        case 9:
                            {
                                // Check the square before the destination does not block the path
                                curlocSquareBits = Gv.legalBoard[newLoc - delLoc];
                                if (curlocSquareBits > 0 && newLoc - delLoc != currentLoc)
                                {
                                    Gv.continueSlide[Gv.currentPly] = 0;
                                    goto MoveIsIllegal;
                                }
                                break;
                            }
                        case -1:
                        case -10:
                        case -11:
                        case -9:
                            {
                                // Check the square before the destination does not block the path
                                curlocSquareBits = Gv.legalBoard[newLoc + Math.Abs(delLoc)];
                                if (curlocSquareBits > 0 && newLoc + Math.Abs(delLoc) != currentLoc)
                                {
                                    Gv.continueSlide[Gv.currentPly] = 0;
                                    goto MoveIsIllegal;
                                }
                                break;
                            }
                        default:
                            break;
                    }
                    break;
                }
            case 5:     // Rook
                {
                    switch (delLoc)
                    {
                        case 10:
                        case 1:
                            {
                                // Check the square before the destination does not block the path
                                curlocSquareBits = Gv.legalBoard[newLoc - delLoc];
                                if (curlocSquareBits > 0 && newLoc - delLoc != currentLoc)
                                {
                                    Gv.continueSlide[Gv.currentPly] = 0;
                                    goto MoveIsIllegal;
                                }
                                break;
                            }
                        case -10:
                        case -1:
                            {
                                // Check the square before the destination does not block the path
                                curlocSquareBits = Gv.legalBoard[newLoc + Math.Abs(delLoc)];
                                if (curlocSquareBits > 0 && newLoc + Math.Abs(delLoc) != currentLoc)
                                {
                                    Gv.continueSlide[Gv.currentPly] = 0;
                                    goto MoveIsIllegal;
                                }
                                break;
                            }
                        default:
                            break;
                    }
                    break;
                }
            case 4:     // Bishop
                {
                    switch (delLoc)
                    {
                        case 9:
                        case 11:
                            {
                                // Check the square before the destination does not block the path
                                curlocSquareBits = Gv.legalBoard[newLoc - delLoc];
                                if (curlocSquareBits > 0 && newLoc - delLoc != currentLoc)
                                {
                                    Gv.continueSlide[Gv.currentPly] = 0;
                                    goto MoveIsIllegal;
                                }
                                break;
                            }
                        case -9:
                        case -11:
                            {
                                // Check the square before the destination does not block the path
                                curlocSquareBits = Gv.legalBoard[newLoc + Math.Abs(delLoc)];
                                if (curlocSquareBits > 0 && newLoc + Math.Abs(delLoc) != currentLoc)
                                {
                                    Gv.continueSlide[Gv.currentPly] = 0;
                                    goto MoveIsIllegal;
                                }
                                break;
                            }
                        default:
                            break;
                    }
                    break;
                }
        }  // End Switch 

        // Here the White king's check status is computed after the move. Promotion uses the stored
        // king location, and other moves pass origin and destination so a moving king is evaluated
        // on its new square.
        CheckStatusOfWhiteKing: ;
        LK.StoreLocationOfKings(Gv.legalBoard, Gv.currentPly);
        if (Gv.pawnPromoOccured[Gv.currentPly])
        {
            Gv.WhiteKingIsInCheck[Gv.currentPly] = WKACL.WhiteKingAttackedAtCurLoc(Gv.legalBoard, Gv.currentPly);
        }
        else
        {
            Gv.WhiteKingIsInCheck[Gv.currentPly] = WKA.WhiteKingAttacked(Gv.legalBoard, Gv.currentPly, currentLoc, newLoc);
        }

        if (!Gv.WhiteKingIsInCheck[Gv.currentPly])       // If move executed would NOT put the player's king in check
        {
            // Set only on the legal path, which resets the checkmate flag for this ply.
            Gv.ckMateHasBeenFound[Gv.currentPly] = false;
            flagTestForLegalMove = true;
            return flagTestForLegalMove;
        }

        TestForLegalMoveHasCompleted: ;
        flagTestForLegalMove = false;
        return flagTestForLegalMove;

        MoveIsIllegal: ;
        flagTestForLegalMove = false;
        return flagTestForLegalMove;
    }
}
