using System;

/// <summary>
/// The method reports through its return value and through Gv: it sets continueSlide,
/// ReasonForInvalidMove, pawnPromoOccured, WhiteKingIsInCheck and ckMateHasBeenFound for the
/// current ply. Every path assigns flagTestForLegalMove before returning, so its value left from an
/// earlier call is never returned. All fields are static, so calls must not overlap.
/// </summary>
public class LMforWhiteBR
{
    private static bool flagTestForLegalMove = true;
    
    /// <summary>
    /// Square byte layout used below: bits 0-2 hold the piece value (1 King, 2 Pawn, 3 Knight, 4
    /// Bishop, 5 Rook, 6 Queen, 0 empty), bit 5 the en passant flag, bit 6 (mask 64) the
    /// original-position flag, and bit 7 the color.
    /// </summary>
    private static readonly Byte maskValue = 7;
    private static readonly Byte maskColor = 1;
    private static readonly Byte maskEPbit = 1;
    private static readonly Byte maskOP = 64;
    private static int valueOPatCurLoc = 0;
    private static int valueCPatCurLoc = 0;
    private static int colorCPatCurLoc = 0;
    private static int valueCPatNewLoc = 0;
    private static int colorCPatNewLoc = 0;
    private static int curlocSquareBits = 0;
    private static int newlocSquareBits = 0;
    private static Byte testSquareBits = 0;
    
    private static int curPPvalue = 0;
    private static int Loop = 0;
    
    private static Byte bitVal = 0;

    private static int attackNewLoc = 0;
    

    /// <summary>
    /// Checks one candidate move for the current ply: from LocOfCP to newLocValue using the step
    /// currentIncrem. Sliding pieces are called once per square as the step is repeated outward. A
    /// true result means the move is legal and leaves the white king out of check.
    /// </summary>
    public static bool TestForLegalMoveForWhiteBR(Byte[] tBoard)
    {
        int curLoc = Gv.LocOfCP[Gv.currentPly];
        int newLoc = Gv.newLocValue[Gv.currentPly];
        int incremPly = Gv.currentIncrem[Gv.currentPly];

        Gv.pawnPromoOccured[Gv.currentPly] = false;
        
        // The move is tried on Gv.legalBoard, an 80-square copy, so en passant and promotion can
        // change squares without touching tBoard. tBoard must hold at least 80 entries.
        Loop = 0;
        do
        {
            Gv.legalBoard[Loop] = tBoard[Loop];
            Loop += 1;
        }
        while (Loop < Constants.MaxNumOfSquares);       

        curlocSquareBits = Gv.legalBoard[curLoc];

        valueCPatCurLoc = curlocSquareBits & maskValue;
        colorCPatCurLoc = (curlocSquareBits >> 7) & maskColor;
        // The en passant flag is read only for pawns. For other pieces Gv.enPassant keeps its
        // earlier value, but only pawns reach the test that uses it.
        if (valueCPatCurLoc == 2)
        {
            // The flag is taken from the moving pawn's own square byte (bit 5), not from the pawn
            // being captured.
            Gv.enPassant = Convert.ToBoolean((curlocSquareBits >> 5) & maskEPbit);
        }
        
        newlocSquareBits = Gv.legalBoard[newLoc];

        valueCPatNewLoc = newlocSquareBits & maskValue;
        colorCPatNewLoc = (newlocSquareBits >> 7) & maskColor;

        // An empty target has value 0 and passes here whatever its color bit. Any own piece on the
        // target stops a slide at once.
        if ((valueCPatNewLoc > 0) && (colorCPatNewLoc == colorCPatCurLoc))
        {
            Gv.continueSlide[Gv.currentPly] = 0;   //Stop checking more squares to new location
            Gv.ReasonForInvalidMove = "Reason: White chess piece tried to move to a square occupied by same color chess piece.";
            goto returnFalse;
        }

        switch (valueCPatCurLoc)
        {
            case 1:   // King
                Gv.continueSlide[Gv.currentPly] = 0;   //Stop checking more squares to new location
                // Non-castling king moves fall through Case_6 into the testKnightMove switch. That
                // switch has no King case, so they go straight to the final king-in-check test.
                goto Case_6;     //King moves are checked for castling

            case 2:   // Pawn
                Gv.continueSlide[Gv.currentPly] = 0;   //Stop checking more squares to new location
                goto default;

            case 3:   // Knight
                Gv.continueSlide[Gv.currentPly] = 0;   //Stop checking more squares to new location
                // The testKnightMove switch has no Knight case either, so a knight is only checked
                // for its own color on the target and for leaving the king in check.
                goto testKnightMove;

            case 4:   // Bishop

                // A slide may go on past this square only if it is empty. A capture ends the ray.
                if (valueCPatNewLoc > 0)
                {
                    Gv.continueSlide[Gv.currentPly] = 0;   //Stop checking more squares to new location
                    goto testKnightMove;
                }

                // continueSlide = 1 lets the caller try the next square along the same step. The
                // square just behind newLoc is then checked under testKnightMove.
                Gv.continueSlide[Gv.currentPly] = 1;   //Continue checking more squares to new location "if" no chess piece is in the way
                goto testKnightMove;

            case 5:   // Rook

                if (valueCPatNewLoc > 0)
                {
                    Gv.continueSlide[Gv.currentPly] = 0;   //Stop checking more squares to new location
                    goto testKnightMove;
                }

                Gv.continueSlide[Gv.currentPly] = 1;   //Continue checking more squares to new location "if" no chess piece is in the way
                goto testKnightMove;

            case 6:   // Queen

                if (valueCPatNewLoc > 0)
                {
                    Gv.continueSlide[Gv.currentPly] = 0;   //Stop checking more squares to new location
                    goto testKnightMove;
                }

                Gv.continueSlide[Gv.currentPly] = 1;   //Continue checking more squares to new location "if" no chess piece is in the way
                goto testKnightMove;

            default:
                if ((valueCPatCurLoc > 6) || (valueCPatCurLoc < 1)) //if valueCPatCurLoc > 6 or < 1, an error has occurred and should be fixed in the game code.
                {
                    throw new MyFunctions.OutOfBoundsException(String.Format("IsMoveLegal for White : valueCPatCurLoc in error = {0}", valueCPatCurLoc));
                }
                break;
        }

        //Only pawn moves reach this point
        if ((Gv.enPassant && ((valueCPatNewLoc != 2) || (colorCPatNewLoc == 0) || (Math.Abs(incremPly) != 1))) || ((Math.Abs(incremPly) == 1) && (Gv.enPassant == false)))  //enPassant Should only equal true when capturing opponent's pawn via its en passant move
        {
            goto returnFalse;
        }

        if (Gv.enPassant)   //enPassant move occurred
        {
            // For en passant, newLoc is the captured pawn's square beside the white pawn. The
            // white pawn lands one row forward at newLoc + 10. Example: curLoc 44, incremPly 1
            // gives newLoc 45; the pawn is removed from 45 and the white pawn is placed on 55.
            Gv.legalBoard[Gv.newLocValue[Gv.currentPly]] = 0;                              //Remove captured opponent pawn 
            testSquareBits = Gv.legalBoard[curLoc];
            Gv.legalBoard[Gv.newLocValue[Gv.currentPly] + 10] = Convert.ToByte(curlocSquareBits);   //Move white pawn to forward square
            Gv.legalBoard[curLoc] = 0;                                                           //Remove pawn from original square
            goto testKnightMove;
        }

        if (incremPly != 20)
        {
            // Rows run in steps of 10, so indexes 70-79 are the last rank. Non-promoting single
            // steps and captures are handled here. Moves onto the last rank go on to the promotion
            // block.
            if (newLoc <= 69)
            {
                // A diagonal step (9 or 11) is legal only as a capture of an enemy piece.
                if (incremPly == 11 || incremPly == 9)
                {
                    if (valueCPatNewLoc == 0)
                    {
                        Gv.ReasonForInvalidMove = "Reason: White Pawn tried to move to an empty square.";
                        goto returnFalse;
                    }

                    if (colorCPatNewLoc == colorCPatCurLoc)
                    {
                        Gv.ReasonForInvalidMove = "Reason: White Pawn tried to move to a square occupied by same color chess piece.";
                        goto returnFalse;
                    }

                    goto testKnightMove;  //pawn moved diagonally and captured an enemy chess piece. 
                }

                if (incremPly == 10)
                {
                    if (valueCPatNewLoc == 0)
                    {
                        goto testKnightMove;
                    }
                    else
                    {
                        Gv.ReasonForInvalidMove = "Reason: White Pawn tried to move to an occupied square.";
                        goto returnFalse;
                    }
                }
            }
        }
                
        if (incremPly == 20)  //Pawn moving forward 2 squares on original move.
        {
            // Bit 6 (64) marks a pawn still on its starting square. Only such a pawn may make the
            // 20 step.
            valueOPatCurLoc = curlocSquareBits & maskOP;
            if (valueOPatCurLoc == 0)
            {
                Gv.ReasonForInvalidMove = "Reason: White Pawn is not in its original position.";
                goto returnFalse;
            }
            
            if (valueCPatNewLoc != 0)    //Forward square must be empty
            {
                Gv.ReasonForInvalidMove = "Reason: White Pawn tried to move to an occupied forward square.";
                goto returnFalse;
            }
            
            // Both squares must be empty: the target and the square passed over at newLoc - 10.
            // Example: curLoc 13 goes to 33, so square 23 is read. curlocSquareBits is reused
            // here, and its earlier value is not needed after this point.
            curlocSquareBits = Gv.legalBoard[newLoc - 10];       //Read square in front of pawn
            if (curlocSquareBits == 0)
            {
                goto testKnightMove;
            }
            else
            {
                Gv.ReasonForInvalidMove = "Reason: White Pawn tried to move through an occupied square.";
                goto returnFalse;
            }
        }  //end of if clause for pn first move = 20         

        if (newLoc >= 70)
        {
            if (incremPly == 11 || incremPly == 9)   //Capturing enemy chess piece on the 8th rank of chessboard
            {
                if (valueCPatNewLoc == 0)
                {
                    Gv.ReasonForInvalidMove = "Reason: White Pawn tried to move to an invalid square.";
                    goto returnFalse;
                }
            }
            else
            {
                if (incremPly == 10)   //Pawn moving ahead 1 square. Square must be empty
                {
                    if (valueCPatNewLoc > 0)
                    {
                        Gv.ReasonForInvalidMove = "Reason: White Pawn tried to move to an occupied square.";
                        goto returnFalse;
                    }
                }
            }

            // File index = curLoc - 60, range 0-7. Example: a pawn on 63 gives file 3. This relies
            // on the promoting pawn standing on row 60-67.
            Gv.currentFile = (curLoc + 10) - (70);  //70 - position to get to first comlum in a row. range = 0-7
            // The index is raised before the rotation and lowered again after the read. The count
            // for this ply and file ends the same whether the promotion succeeds or fails.
            Gv.SetPPindexForWhite[Gv.currentPly, Gv.currentFile]++;

            MyFunctions.RotatePPSet(Gv.currentPly, Gv.currentFile, incremPly, colorCPatCurLoc);

            // The promotion piece is chosen per ply, file and step: |incremPly| of 9, 10 or 11
            // picks the slot. This lets each capture direction and the straight push offer a
            // different piece.
            curPPvalue = Gv.WhitePawnPromoSet[Gv.currentPly, Gv.currentFile, Math.Abs(incremPly)];

            // No piece left to promote to means the move is rejected, with no reason text set.
            if (curPPvalue == 0) //if 0 read, no chess piece to promot to is available
            {
                Gv.SetPPindexForWhite[Gv.currentPly, Gv.currentFile]--;
                goto returnFalse;
            }
            
            //if read does not = 0, the item read must be the chess piece (value & color) to promote to
            Gv.legalBoard[newLoc] = Convert.ToByte(curPPvalue);
            //remove pawn from origons squarel
            Gv.legalBoard[curLoc] = 0;
            // This flag makes the final test use WhiteKingAttackedAtCurLoc, which does not take
            // curLoc and newLoc, in place of WhiteKingAttacked.
            Gv.pawnPromoOccured[Gv.currentPly] = true;

            Gv.SetPPindexForWhite[Gv.currentPly, Gv.currentFile]--;

            goto whitePawnTestComplete;
        }
        goto whitePawnTestComplete;

    Case_6: //King moves
        //incremPly is the recorded user input for the change from the current index to the new index
        if (Math.Abs(incremPly) == 2)   //User wants Castling -- check conditions for legal castling
        {
            valueOPatCurLoc = (Gv.legalBoard[curLoc] >> 6) & 1;
            if (valueOPatCurLoc == 0)
            {
                Gv.ReasonForInvalidMove = "Reason: Castling - White King is not in Original Position.";
                goto returnFalse;
            }

            // A king in check may not castle out of it.
            Gv.WhiteKingIsInCheck[Gv.currentPly] = WKACL.WhiteKingAttackedAtCurLoc(Gv.legalBoard, Gv.currentPly);
            if (Gv.WhiteKingIsInCheck[Gv.currentPly])
            {
                Gv.ReasonForInvalidMove = "Reason: Castling - White King is in check.";
                goto returnFalse;
            }

            if (incremPly == 2)  //Kingside Castling
            {
                // newlocSquareBits is the king's landing square. It must be empty, so its full
                // byte is compared with 0, not just its value bits.
                if (newlocSquareBits > 0)     //Square where King's Knight is located, 1 square to left of king's right rook
                {
                    Gv.ReasonForInvalidMove = "Reason: Kingside Castling - King's Knight square is occupied.";
                    goto returnFalse;
                }

                // For +2, the rook sits at newLoc + 1 and the only square passed over is newLoc -
                // 1.
                testSquareBits = Gv.legalBoard[newLoc + 1];                    //right rook is 1 square to left of newLoc
                bitVal = Convert.ToByte(testSquareBits & maskValue);
                if (bitVal != 5)                                         //5 is the value of a rook  (0 to 7 range starting at the rook)
                {
                    Gv.ReasonForInvalidMove = "Reason: Kingside Castling - King's Rook square has no rook.";
                    goto returnFalse;
                }

                // The rook must also keep its original-position bit. A rook that moved and came
                // back does not qualify.
                bitVal = Convert.ToByte((Gv.legalBoard[newLoc + 1] >> 6) & 1);
                if (bitVal != 1)
                {
                    Gv.ReasonForInvalidMove = "Reason: Kingside Castling - King's Rook is not in Original Position.";
                    goto returnFalse;
                }

                testSquareBits = Gv.legalBoard[newLoc - 1];                    //King's Bishop is 1 square to right of newLoc
                if (testSquareBits != 0)
                {
                    Gv.ReasonForInvalidMove = "Reason: Kingside Castling - King's Bishop square is occupied.";
                    goto returnFalse;
                }

                // Attacks are tested on the square passed over first, then on the landing square.
                // Either one rejects the castle.
                attackNewLoc = newLoc - 1;          //Square to right of to-be New Loc location of King
                Gv.WhiteKingIsInCheck[Gv.currentPly] = WKA.WhiteKingAttacked(Gv.legalBoard, Gv.currentPly, curLoc, attackNewLoc);

                if (Gv.WhiteKingIsInCheck[Gv.currentPly])    //White King would have castled through check (Square to right of newLoc)
                {
                    Gv.ReasonForInvalidMove = "Reason: Kingside Castling - King moved through check.";
                    goto returnFalse;
                }

                attackNewLoc = newLoc;
                Gv.WhiteKingIsInCheck[Gv.currentPly] = WKA.WhiteKingAttacked(Gv.legalBoard, Gv.currentPly, curLoc, attackNewLoc);

                if (Gv.WhiteKingIsInCheck[Gv.currentPly])   //White King would have castled into check  
                {
                    Gv.ReasonForInvalidMove = "Reason: Kingside Castling - King moved into check.";
                    goto returnFalse;
                }

                goto whiteKingLegalMove;
            }
            else
            {
                if (newlocSquareBits > 0)     //Square where King's Queen is located, 1 square to right of Queen's left Rook
                {
                    Gv.ReasonForInvalidMove = "Reason: Queenside Castling; Queen's Bishop square is occupied.";
                    goto returnFalse;
                }

                // For -2, the rook sits at newLoc - 2. newLoc - 1 must be empty for the rook to
                // pass, and newLoc + 1 must be empty for the king. Only newLoc + 1 and newLoc are
                // tested for attack.
                testSquareBits = Gv.legalBoard[newLoc - 2];                     //Queen's left rook is 2 squares to right of newLoc
                bitVal = Convert.ToByte(testSquareBits & maskValue);      
                if (bitVal != 5)                                              //5 is the value of a rook
                {
                    Gv.ReasonForInvalidMove = "Reason: Queenside Castling; Queen's Rook square has no rook.";
                    goto returnFalse;
                }

                bitVal = Convert.ToByte((Gv.legalBoard[newLoc - 2] >> 6) & 1);
                if (bitVal != 1)
                {
                    Gv.ReasonForInvalidMove = "Reason: Queenside Castling; Queen's Rook is not in Original Position.";
                    goto returnFalse;
                }

                testSquareBits = Gv.legalBoard[newLoc - 1];                     //Queen's Knight is 1 square to left of newLoc
                if (testSquareBits != 0)
                {
                    Gv.ReasonForInvalidMove = "Reason: Queenside Castling; Queen's Knight square is occupied.";
                    goto returnFalse;
                }

                testSquareBits = Gv.legalBoard[newLoc + 1];                    //Queen is 1 squares to left of newLoc
                if (testSquareBits != 0)
                {
                    Gv.ReasonForInvalidMove = "Reason: Queenside Castling; Queen's square is occupied.";
                    goto returnFalse;
                }

                attackNewLoc = newLoc + 1;      //Square to left of to-be New Loc location of King
                Gv.WhiteKingIsInCheck[Gv.currentPly] = WKA.WhiteKingAttacked(Gv.legalBoard, Gv.currentPly, curLoc, attackNewLoc);

                if (Gv.WhiteKingIsInCheck[Gv.currentPly])    //White King would have castled through check (Square to right of newLoc)
                {
                    Gv.ReasonForInvalidMove = "Reason: Queenside Castling - King moved through check.";
                    goto returnFalse;
                }

                attackNewLoc = newLoc;
                Gv.WhiteKingIsInCheck[Gv.currentPly] = WKA.WhiteKingAttacked(Gv.legalBoard, Gv.currentPly, curLoc, attackNewLoc);

                if (Gv.WhiteKingIsInCheck[Gv.currentPly])   //White King would have castled into check  
                {
                    Gv.ReasonForInvalidMove = "Reason: Queenside Castling - King moved into check.";
                    goto returnFalse;
                }

                goto whiteKingLegalMove;
            }
        }

    // Only bishops, rooks and queens have cases here. The check looks one step back from newLoc
    // toward curLoc. Earlier squares on the ray were accepted by earlier calls, so one square is
    // enough. The mover's own square is excluded so the first step is never blocked.
    testKnightMove:
        switch (valueCPatCurLoc)
        {
            case 4:   //Bishop

                switch (incremPly)
                {
                    case 9:   //Down Right
                        // Example: bishop on 22 stepping 9: the call for 40 reads square 31. If 31
                        // holds a piece, the ray was blocked before reaching 40.
                        curlocSquareBits = Gv.legalBoard[newLoc - incremPly];

                        if ((curlocSquareBits > 0) && ((newLoc - incremPly) != curLoc))
                        {
                            Gv.ReasonForInvalidMove = "Reason: White Bishop tried to move through an occupied square.";
                            // Once a square is found blocked, every farther square on the ray is
                            // blocked too, so the slide is stopped.
                            Gv.continueSlide[Gv.currentPly] = 0;
                            goto returnFalse;
                        }

                        break;

                    case 11:   //Down Left
                        curlocSquareBits = Gv.legalBoard[newLoc - incremPly];

                        if ((curlocSquareBits > 0) && ((newLoc - incremPly) != curLoc))
                        {
                            Gv.ReasonForInvalidMove = "Reason: White Bishop tried to move through an occupied square.";
                            Gv.continueSlide[Gv.currentPly] = 0;
                            goto returnFalse;
                        }

                        break;

                    case -11:   //Up Right
                        // For negative steps the square behind newLoc is newLoc + |incremPly|.
                        curlocSquareBits = Gv.legalBoard[newLoc + Math.Abs(incremPly)];

                        if ((curlocSquareBits > 0) && ((newLoc + Math.Abs(incremPly)) != curLoc))
                        {
                            Gv.continueSlide[Gv.currentPly] = 0;
                            Gv.ReasonForInvalidMove = "Reason: White Bishop tried to move through an occupied square.";
                            goto returnFalse;
                        }

                        break;

                    case -9:    //Up Left
                        curlocSquareBits = Gv.legalBoard[newLoc + Math.Abs(incremPly)];

                        if ((curlocSquareBits > 0) && ((newLoc + Math.Abs(incremPly)) != curLoc))
                        {
                            Gv.continueSlide[Gv.currentPly] = 0;
                            Gv.ReasonForInvalidMove = "Reason: White Bishop tried to move through an occupied square.";
                            goto returnFalse;
                        }

                        break;
                }  //end of switch
                break;

            case 5:   //Rook

                switch (incremPly)
                {
                    case 1:   //Down move
                        curlocSquareBits = Gv.legalBoard[newLoc - incremPly];   

                        if ((curlocSquareBits > 0) && ((newLoc - incremPly) != curLoc))   //Down move
                        {
                            Gv.ReasonForInvalidMove = "Reason: White Rook tried to move through an occupied square.";
                            Gv.continueSlide[Gv.currentPly] = 0;
                            goto returnFalse;
                        }

                        break;

                    case 10:   //Right move
                        curlocSquareBits = Gv.legalBoard[newLoc - incremPly];

                        if ((curlocSquareBits > 0) && ((newLoc - incremPly) != curLoc))
                        {
                            Gv.ReasonForInvalidMove = "Reason: White Rook tried to move through an occupied square.";
                            Gv.continueSlide[Gv.currentPly] = 0;
                            goto returnFalse;
                        }

                        break;

                    case -1:    //Up move
                        curlocSquareBits = Gv.legalBoard[newLoc + Math.Abs(incremPly)];
                        
                        if ((curlocSquareBits > 0) && ((newLoc + Math.Abs(incremPly)) != curLoc))
                        {
                            Gv.ReasonForInvalidMove = "Reason: White Rook tried to move through an occupied square.";
                            Gv.continueSlide[Gv.currentPly] = 0;
                            goto returnFalse;
                        }

                        break;

                    case -10:    //Left move
                        curlocSquareBits = Gv.legalBoard[newLoc + Math.Abs(incremPly)];

                        if ((curlocSquareBits > 0) && ((newLoc + Math.Abs(incremPly)) != curLoc))
                        {
                            Gv.ReasonForInvalidMove = "Reason: White Rook tried to move through an occupied square.";
                            Gv.continueSlide[Gv.currentPly] = 0;
                            goto returnFalse;
                        }
                        
                        break;
                }  //end of switch
                break;

            case 6:   //Queen

                switch (incremPly)
                {
                    //Queen moves down
                    case 1:   //Down or ... move
                        curlocSquareBits = Gv.legalBoard[newLoc - incremPly];

                        if ((curlocSquareBits > 0) && ((newLoc - incremPly) != curLoc))
                        {
                            Gv.ReasonForInvalidMove = "Reason: White Queen tried to move through an occupied square.";
                            Gv.continueSlide[Gv.currentPly] = 0;
                            goto returnFalse;
                        }

                        break;

                    case 10:   //right or ... move
                        curlocSquareBits = Gv.legalBoard[newLoc - incremPly];

                        if ((curlocSquareBits > 0) && ((newLoc - incremPly) != curLoc))
                        {
                            Gv.ReasonForInvalidMove = "Reason: White Queen tried to move through an occupied square.";
                            Gv.continueSlide[Gv.currentPly] = 0;
                            goto returnFalse;
                        }

                        break;

                    case 9:    //Down right or ... move
                        curlocSquareBits = Gv.legalBoard[newLoc - incremPly];

                        if ((curlocSquareBits > 0) && ((newLoc - incremPly) != curLoc))
                        {
                            Gv.ReasonForInvalidMove = "Reason: White Queen tried to move through an occupied square.";
                            Gv.continueSlide[Gv.currentPly] = 0;
                            goto returnFalse;
                        }

                        break;

                    case 11:    //Down Left or ... move
                        curlocSquareBits = Gv.legalBoard[newLoc - incremPly];

                        if ((curlocSquareBits > 0) && ((newLoc - incremPly) != curLoc))
                        {
                            Gv.ReasonForInvalidMove = "Reason: White Queen tried to move through an occupied square.";
                            Gv.continueSlide[Gv.currentPly] = 0;
                            goto returnFalse;
                        }

                        break;

                    //Queen moves up
                    case -1:    //Up or .. move
                        curlocSquareBits = Gv.legalBoard[newLoc + Math.Abs(incremPly)];

                        if ((curlocSquareBits > 0) && ((newLoc + Math.Abs(incremPly)) != curLoc))
                        {
                            Gv.ReasonForInvalidMove = "Reason: White Queen tried to move through an occupied square.";
                            Gv.continueSlide[Gv.currentPly] = 0;
                            goto returnFalse;
                        }

                        break;

                    case -10:    //Left
                        curlocSquareBits = Gv.legalBoard[newLoc + Math.Abs(incremPly)];

                        if ((curlocSquareBits > 0) && ((newLoc + Math.Abs(incremPly)) != curLoc))
                        {
                            Gv.ReasonForInvalidMove = "Reason: White Queen tried to move through an occupied square.";
                            Gv.continueSlide[Gv.currentPly] = 0;
                            goto returnFalse;
                        }

                        break;

                    case -9:    //Up right or ... move
                        curlocSquareBits = Gv.legalBoard[newLoc + Math.Abs(incremPly)];

                        if ((curlocSquareBits > 0) && ((newLoc + Math.Abs(incremPly)) != curLoc))
                        {
                            Gv.ReasonForInvalidMove = "Reason: White Queen tried to move through an occupied square.";
                            Gv.continueSlide[Gv.currentPly] = 0;
                            goto returnFalse;
                        }

                        break;

                    case -11:    //Up left move
                        curlocSquareBits = Gv.legalBoard[newLoc + Math.Abs(incremPly)];

                        if ((curlocSquareBits > 0) && ((newLoc + Math.Abs(incremPly)) != curLoc))
                        {
                            Gv.ReasonForInvalidMove = "Reason: White Queen tried to move through an occupied square.";
                            Gv.continueSlide[Gv.currentPly] = 0;
                            goto returnFalse;
                        }

                        break;
                }  //end of switch
                break;

        }  //end of switch

        whitePawnTestComplete:
            LK.StoreLocationOfKings(Gv.legalBoard, Gv.currentPly);

            if (Gv.pawnPromoOccured[Gv.currentPly])
            {
                Gv.WhiteKingIsInCheck[Gv.currentPly] = WKACL.WhiteKingAttackedAtCurLoc(Gv.legalBoard, Gv.currentPly); //True or false tells if white King is in check. 
            }
            else
            {
                Gv.WhiteKingIsInCheck[Gv.currentPly] = WKA.WhiteKingAttacked(Gv.legalBoard, Gv.currentPly, curLoc, newLoc); //True or false tells if white King is in check. 
            }

            if (Gv.WhiteKingIsInCheck[Gv.currentPly])
            {
                Gv.ReasonForInvalidMove = "Reason: Move would have resulted in the White King being in Check!";
                goto returnFalse;
            }
            else
            {
                // A legal move clears the checkmate flag for this ply.
                Gv.ckMateHasBeenFound[Gv.currentPly] = false;
                flagTestForLegalMove = true;
                goto returnFlagTestForLegalMove;
            }

    // Legal castles rejoin the common path. The king is not moved on legalBoard here; newLoc is
    // passed to WhiteKingAttacked.
    whiteKingLegalMove:
            goto whitePawnTestComplete;

    returnFalse:
        flagTestForLegalMove = false;

    returnFlagTestForLegalMove:
        return flagTestForLegalMove;
    }  
}
