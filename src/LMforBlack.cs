using System;

/// <summary>
/// Validates one proposed Black move on a scratch copy of the board and records the check status of
/// both kings for the current ply. Move data comes from the Gv arrays indexed by Gv.currentPly, and
/// results are written back there.
/// </summary>
public class LMforBlack
{

    /// <summary>
    /// All working fields are static, so calls to this method must not overlap.
    /// </summary>
    private static bool flagTestForLegalMove = true;    // Flag indicasting the method will return true or false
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
    /// Returns true only when the move leaves the Black king unattacked. On every false path,
    /// BlackKingIsInCheck is recomputed from the untouched tBoard, so it reflects the position
    /// before the move.
    /// </summary>
    public static bool TestForLegalMoveForBlack(byte[] tBoard)
    {
        int currentLoc = Gv.LocOfCP[Gv.currentPly];
        int newLoc = Gv.newLocValue[Gv.currentPly];
        // delLoc is the step between squares. Plus or minus 10 is one row, plus or minus 1 is one
        // column, and 9 or 11 are diagonals. A black pawn moves with negative steps.
        int delLoc = Gv.currentIncrem[Gv.currentPly];
        Gv.pawnPromoOccured[Gv.currentPly] = false;

        // Only the first 80 entries are copied. Every square index used below, including offsets
        // such as newLoc + 10, must stay below 80.
        Loop = 0;
        // Copy the contents of tBoard to legalBoard
        do
        {
            Gv.legalBoard[Loop] = tBoard[Loop];
            Loop++;
        } while (Loop < Constants.MaxNumOfSquares);

        curlocSquareBits = Gv.legalBoard[currentLoc];
        valueCPatCurLoc = curlocSquareBits & maskValue;
        // Bit 7 holds the colour, bits 0 to 2 hold the piece code, bit 6 is the not-yet-moved flag
        // and bit 5 is the en passant flag.
        colorCPatCurLoc = (curlocSquareBits >> 7) & maskColor;
        if (valueCPatCurLoc == 2)       // Pawn
        {
            // Gv.enPassant is only refreshed for pawns. For other pieces it keeps its previous
            // value, but those pieces never reach the en passant test because every non-pawn case
            // jumps away first.
            Gv.enPassant = Convert.ToBoolean((curlocSquareBits >> 5) & maskEPbit);
        }
        newlocSquareBits = Gv.legalBoard[newLoc];
        valueCPatNewLoc = newlocSquareBits & maskValue;
        // An empty square has piece code 0. The colour bit is only meaningful when the code is
        // greater than 0.
        colorCPatNewLoc = (newlocSquareBits >> 7) & maskColor;

        // Treat this as an illegal move if the color of destination square is the same as
        // the color of the piece being moved
        if (valueCPatNewLoc > 0 && colorCPatNewLoc == colorCPatCurLoc)
        {
            Gv.continueSlide[Gv.currentPly] = 0;
            // An own-piece destination exits through TestForLegalMoveHasCompleted rather than
            // MoveIsIllegal. Both paths return false and record the same state.
            goto TestForLegalMoveHasCompleted;
        }

        // continueSlide is 1 only when a sliding piece lands on an empty square. This lets the
        // caller keep extending the slide in the same direction, and a capture or a blocked path
        // stops it.
        switch (valueCPatCurLoc)
        {
            case 4:     // Bishop
                if (valueCPatNewLoc > 0)    // If the destination square is not empty ..
                {
                    Gv.continueSlide[Gv.currentPly] = 0;
                }
                else                        // If the destination is an empty square
                {
                    Gv.continueSlide[Gv.currentPly] = 1;
                }
                // The bishop shares the RooksMove section, where the inner switch selects diagonal
                // steps by piece code.
                goto RooksMove;

            case 1:     // King
                Gv.continueSlide[Gv.currentPly] = 0;
                goto KingsMove;

            case 3:     // Knight
                Gv.continueSlide[Gv.currentPly] = 0;
                // A knight needs no path test, so only the king-safety check follows.
                goto CheckStatusOfWhiteKing;

            case 2:     // Pawn
                Gv.continueSlide[Gv.currentPly] = 0;
                break;

            case 6:     // Queen
                if (valueCPatNewLoc > 0)    // If the destination square is not empty ..
                {
                    Gv.continueSlide[Gv.currentPly] = 0;
                }
                else                        // If the destination is an empty square
                {
                    Gv.continueSlide[Gv.currentPly] = 1;
                }
                goto QueensMove;

            case 5:     // Rook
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
            default:
                // Codes 1 to 6 are all handled by the cases above, so reaching here means the
                // square held an invalid code.
                if (valueCPatCurLoc > 6 || valueCPatCurLoc < 1)
                {
                    // Throw if any unexpected value was found
                    throw new MyFunctions.OutOfBoundsException
                        (string.Format("IsMoveLegal for Black : valueCPatCurLoc in error = {0}", valueCPatCurLoc));
                }
                break;

        }  // End Switch


        // A pawn's sideways move is only legal as an en passant capture of an enemy pawn
        if ((Gv.enPassant == true && (valueCPatNewLoc != 2 || colorCPatNewLoc == 1 || Math.Abs(delLoc) != 1)) ||
            (Math.Abs(delLoc) == 1 && Gv.enPassant == false))
        {
            goto MoveIsIllegal;
        }

        // Process BLACK En Passant
        if (Gv.enPassant == true)
        {
            // Empty destination square for later escape key operation
            Gv.legalBoard[Gv.newLocValue[Gv.currentPly]] = 0;

            // Capture the square so the pieces color can be maintained
            testSquareBits = Gv.legalBoard[currentLoc];

            // Put the En passant pawn captured by an enemy piece in its new legal location
            // Once complete, this location becomes an empty square
            Gv.legalBoard[Gv.newLocValue[Gv.currentPly] - 10] = (byte)curlocSquareBits;

            // Once the move has been made and stored, make the captured location an empty square
            Gv.legalBoard[currentLoc] = 0;
            goto CheckStatusOfWhiteKing;
        }

        // The following steps are taken for a pawn's single square moves
        if (delLoc != -20)
        {
            // Destinations 0 to 7 form Black's last row, so any move landing there goes to
            // promotion handling.
            if (newLoc < 8)
            {
                goto WhitePawnPromoChoice;
            }
            switch (delLoc)
            {
                case -9:
                case -11:
                    {
                        if (newLoc > 7)
                        {
                            if (valueCPatNewLoc == 0)        // If the destination square is an empty square ..
                            {
                                // A diagonal pawn step onto an empty square is illegal, because
                                // only en passant allows that and it was handled above.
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
                case -10:
                    {
                        // If the destination is an empty square
                        if (valueCPatNewLoc == 0)
                        {
                            goto CheckStatusOfWhiteKing;
                        }
                        else                        // If the destination square is not empty ..
                        {
                            goto MoveIsIllegal;
                        }
                    }
            }
        }

        // Check for first time black pawn moves forward 2 squares
        if (delLoc == -20)
        {
            // Check is black pawn marked as capable of making first move forward 2 squares
            // and the destination square is empty
            valueOPatCurLoc = curlocSquareBits & maskOP;
            if (valueOPatCurLoc == 0 || valueCPatNewLoc != 0)
                goto MoveIsIllegal;

            // Check path is clear of obstruction
            curlocSquareBits = Gv.legalBoard[newLoc + 10];
            if (curlocSquareBits == 0)
                goto CheckStatusOfWhiteKing;

            goto MoveIsIllegal;
        }

        WhitePawnPromoChoice:
        // Only a pawn reaching the last row is promoted
        if (newLoc > 7)
            goto CheckStatusOfWhiteKing;

        // Process Black Pawn Promotion Choice (if valid location)
        // A diagonal move is only a valid promotion if it is an attack, a straight move only onto an empty square
        if ((delLoc == -11 || delLoc == -9) && valueCPatNewLoc == 0
            || (delLoc == -10 && valueCPatNewLoc > 0))
            goto MoveIsIllegal;

        // Take black pawn promo rotated
        Gv.currentFile = currentLoc - 10;
        // The index is raised before RotatePPSet and lowered again after a successful promotion,
        // so a finished promotion leaves it unchanged. On the illegal path (curPPvalue 0), the
        // raised value stays.
        Gv.SetPPindexForBlack[Gv.currentPly, Gv.currentFile]++;
        MyFunctions.RotatePPSet(Gv.currentPly, Gv.currentFile, delLoc, colorCPatCurLoc);
        // The set is read with Math.Abs(delLoc), so 9, 10 and 11 each select their own promotion
        // entry.
        curPPvalue = Gv.BlackPawnPromoSet[Gv.currentPly, Gv.currentFile, Math.Abs(delLoc)];
        // A zero entry means there is no promotion piece left for this step, so the move is
        // rejected.
        if (curPPvalue == 0)
            goto MoveIsIllegal;

        Gv.legalBoard[newLoc] = (byte)curPPvalue;
        Gv.legalBoard[currentLoc] = 0;
        // This flag makes the final check use the king's stored location instead of treating the
        // move as a king move.
        Gv.pawnPromoOccured[Gv.currentPly] = true;
        Gv.SetPPindexForBlack[Gv.currentPly, Gv.currentFile]--;
        goto CheckStatusOfWhiteKing;

        // Kings code section
        KingsMove:
        // If king's delLoc is 2 or -2 see if castling is valid
        if (Math.Abs(delLoc) == 2)     // Then calculate king and rook castle moves
        {
            // Check King has not already moved
            valueOPatCurLoc = Gv.legalBoard[currentLoc] >> 6 & 1;
            if (valueOPatCurLoc == 0)
                goto MoveIsIllegal;
            // Check King is not in check now
            Gv.BlackKingIsInCheck[Gv.currentPly] = BKACL.BlackKingAttackedAtCurLoc(Gv.legalBoard, Gv.currentPly);
            if (Gv.BlackKingIsInCheck[Gv.currentPly])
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

                // Check status of Black King at temporary removed location
                attackNewLoc = newLoc - 1;
                Gv.BlackKingIsInCheck[Gv.currentPly] = BKA.BlackKingAttacked(Gv.legalBoard, Gv.currentPly, currentLoc, attackNewLoc);
                if (Gv.BlackKingIsInCheck[Gv.currentPly])
                    goto MoveIsIllegal;

                // Check status of Black King at current presumed legal location
                attackNewLoc = newLoc;
                Gv.BlackKingIsInCheck[Gv.currentPly] = BKA.BlackKingAttacked(Gv.legalBoard, Gv.currentPly, currentLoc, attackNewLoc);
                if (Gv.BlackKingIsInCheck[Gv.currentPly])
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

            // Check status of Black King at temporary removed location
            attackNewLoc = newLoc + 1;
            Gv.BlackKingIsInCheck[Gv.currentPly] = BKA.BlackKingAttacked(Gv.legalBoard, Gv.currentPly, currentLoc, attackNewLoc);
            if (Gv.BlackKingIsInCheck[Gv.currentPly])
                goto MoveIsIllegal;

            // Check status of Black King at current presumed legal location
            attackNewLoc = newLoc;
            Gv.BlackKingIsInCheck[Gv.currentPly] = BKA.BlackKingAttacked(Gv.legalBoard, Gv.currentPly, currentLoc, attackNewLoc);
            if (Gv.BlackKingIsInCheck[Gv.currentPly])
                goto MoveIsIllegal;

            goto CheckStatusOfWhiteKing;
        }
        goto CheckStatusOfWhiteKing;

        QueensMove: ;
        goto RooksMove;

        // Test for squares in the row's or column's path and diagonal path
        RooksMove: ;
        // Only the square just before the destination is tested. This is enough only if the caller
        // builds slides one step at a time, stopping when continueSlide is 0. The test skips the
        // origin square itself.
        switch (valueCPatCurLoc)
        {
            case 6:     // Queen
                {
                    // Negative steps are tested at newLoc + |delLoc|. For example, with delLoc -10
                    // and newLoc 45, square 55 is tested.
                    switch (delLoc)
                    {
                        case 1:
                        case 10:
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
                        case -1:
                        case -10:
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
                    }
                    break;
                }
            case 5:     // Rook
                {
                    switch (delLoc)
                    {
                        case 1:
                        case 10:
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
                    }
                    break;
                }
        }  // End Switch 

        // Despite its name, this label first tests the Black king. StoreLocationOfKings must run
        // first so that the attack tests see the kings' positions after the move.
        CheckStatusOfWhiteKing: ;
        LK.StoreLocationOfKings(Gv.legalBoard, Gv.currentPly);
        if (Gv.pawnPromoOccured[Gv.currentPly])
        {
            Gv.BlackKingIsInCheck[Gv.currentPly] = BKACL.BlackKingAttackedAtCurLoc(Gv.legalBoard, Gv.currentPly);
        }
        else
        {
            // currentLoc and newLoc are passed so that a moving king is evaluated on its new
            // square.
            Gv.BlackKingIsInCheck[Gv.currentPly] = BKA.BlackKingAttacked(Gv.legalBoard, Gv.currentPly, currentLoc, newLoc);
        }

        if (Gv.BlackKingIsInCheck[Gv.currentPly])       // If move executed would put the player's king in check
        {
            // The flag BKisStillInCheck is true if this move would leave the player's king in check
            Gv.BlackKingIsStillinCheck[Gv.currentPly] = true;
        }
        else   // The move is a valid move
        {
            // Initialize ckMateHasBeenFound[gv.currentPly] to not found so calling
            // routine can know the current state of the calculations.
            Gv.ckMateHasBeenFound[Gv.currentPly] = false;
            // The flag BKisStillInCheck is false if this move leaves the black King unattacked
            Gv.BlackKingIsStillinCheck[Gv.currentPly] = false;

            // Update board move status to white king is in check
            Gv.WhiteKingIsInCheck[Gv.currentPly] = WKACL.WhiteKingAttackedAtCurLoc(Gv.legalBoard, Gv.currentPly);
            flagTestForLegalMove = true;
            return flagTestForLegalMove;

        }

        TestForLegalMoveHasCompleted: ;
        flagTestForLegalMove = false;
        // Failed attempts by the king (code 1) are counted per ply in BlackKingIMcount.
        if (Gv.ValueOfCP[Gv.currentPly] == 1)
            Gv.BlackKingIMcount[Gv.currentPly]++;   // Record that invalid move has been made for King In Motion
        Gv.BlackKingIsInCheck[Gv.currentPly] = BKACL.BlackKingAttackedAtCurLoc(tBoard, Gv.currentPly);
        return flagTestForLegalMove;

        MoveIsIllegal: ;
        flagTestForLegalMove = false;
        if (Gv.ValueOfCP[Gv.currentPly] == 1)
            Gv.BlackKingIMcount[Gv.currentPly]++;   // Record that invalid move has been made for King In Motion
        Gv.BlackKingIsInCheck[Gv.currentPly] = BKACL.BlackKingAttackedAtCurLoc(tBoard, Gv.currentPly);
        return flagTestForLegalMove;
    }
}
