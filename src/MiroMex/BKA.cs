using System;
using static MiroMex.Gv;
using static MiroMex.MyFunctions;

namespace MiroMex
{
    /// <summary>
    /// Static helper that answers whether the black king would be attacked after a trial move; the
    /// move is played on a private copy so the caller's board is left unchanged.
    /// </summary>
    public class  BKA
    {
        private static int indexWhiteCP = 0;
        private static int ValueOfWhiteCP = 0;
        private static int incrementValue = 0;
        private static bool flagSquareAttack;
        private static int LocOfWhiteCP;
        private static int multiplyer;
        private static int MoveAlong;
        private static int colorAtNewLoc;
        private static int Loop;
        private static int SquareBits;
        private static int valueCPatNextLoc;
        private static readonly int maskColor = 0x1;
        private static readonly int maskValue = 0x7;   // this value is to mask away bit 8 (color) to value CP at MoveAlong
        /// <summary>
        /// Shared scratch board of 80 bytes; because it and all fields are static, concurrent calls
        /// would overwrite each other's state.
        /// </summary>
        public static byte []tempBoard =new byte[Constants.MaxNumOfSquares];
        /// <summary>
        /// Moves the byte at CPcurLoc to CPnewLoc on a copy, rebuilds piece and king locations for
        /// Ply from that copy, then tests every white piece against the black king. Returns true at
        /// the first attacker found.
        /// </summary>
        public static bool BlackKingAttacked(byte []tBoard, int Ply, int CPcurLoc, int CPnewLoc)
        {
            flagSquareAttack = false;
            Loop = 0;
            do {
                // Copies all 80 bytes so the trial move never touches tBoard; the tables rebuilt
                // below describe the copy, not the caller's board.
                tempBoard[Loop] = tBoard[Loop];
                Loop++;
            } while (Loop < Constants.MaxNumOfSquares);

            SquareBits = tempBoard[CPcurLoc];
            // Whatever stood on CPnewLoc is overwritten, so a captured piece drops out of the
            // rebuilt location lists and cannot be counted as an attacker.
            tempBoard[CPnewLoc] = Convert.ToByte(SquareBits);
            SquareBits = 0;
            // The vacated square must read as empty, or a ray through it would be blocked by the
            // piece that just left.
            tempBoard[CPcurLoc] = Convert.ToByte(SquareBits);

            // Locations must be rebuilt after the trial move; the white piece list and
            // blackKingLocation[Ply] read below come from these calls.
            SL.StoreLocationsOfCP(tempBoard, Ply); LK.StoreLocationOfKings(tempBoard, Ply);
            
            indexWhiteCP = 0;
            NextWhiteCP: while (true)
            {
               // Pre-increment means the piece lists are read from index 1 up to
               // TotalWhiteCPonCurrBoard[Ply]; a count of zero exits at once with false.
               indexWhiteCP++;
               if (indexWhiteCP > TotalWhiteCPonCurrBoard[Ply])
               {
                  goto done;
               }
               ValueOfWhiteCP = ValueOfNextWhiteCPonCurrBoard[Ply, indexWhiteCP];
               LocOfWhiteCP = LocOfNextWhiteCPonCurrBoard[Ply, indexWhiteCP];

               // ok, now start the process of searching for a white CP that can attack black's King
               switch (ValueOfWhiteCP)
               {
                  case 2:       // Pawn
                     // For leaper pieces, a non-zero table entry alone means attack; no path needs
                     // checking.
                     incrementValue = whitePawnAttackTable[LocOfWhiteCP, blackKingLocation[Ply]];
                     if (incrementValue != 0)
                     {
                        flagSquareAttack = true;
                        goto done;
                     }
                     break;
                  case 1:       // King
                     incrementValue = kingAttackTable[LocOfWhiteCP, blackKingLocation[Ply]];
                     if (incrementValue != 0)
                     {
                        flagSquareAttack = true;
                        goto done;
                     }
                     break;
                  case 3:       // Knight
                     incrementValue = knightAttackTable[LocOfWhiteCP, blackKingLocation[Ply]];
                     if (incrementValue != 0)
                     {
                        flagSquareAttack = true;
                        goto done;
                     }
                     break;
                  case 4:           // Bishop
                     // Equal squares mean the black king's move landed on this white piece; it is
                     // reported as attacked rather than scanned.
                     if (LocOfWhiteCP == blackKingLocation[Ply])  // this case can occur when king is moved next to bishop of opposite color
                     {
                        flagSquareAttack = true;
                        goto done;
                     }
                     // A non-zero entry is the step between squares along the shared line, and it
                     // is added repeatedly to walk from the bishop toward the king.
                     incrementValue = bishopAttackTable[LocOfWhiteCP, blackKingLocation[Ply]];
                     if (incrementValue != 0)
                     {
                        multiplyer = 0;
                        do
                        {
                            multiplyer++;
                            // Example: piece on 10 with step 11 visits 21, 32, 43 and so on, until
                            // a blocker or the king square is reached.
                            MoveAlong = LocOfWhiteCP + (incrementValue * multiplyer);
                            // Guards the 80-byte board; a step from the table that leaves 0..77
                            // raises an exception instead of reading out of range.
                            if ((MoveAlong > 77) || (MoveAlong < 0))
                                    throw new OutOfBoundsException(string.Format("BlackKingAttacked: MoveAlong Out of Bounds = {0}", MoveAlong));

                            SquareBits = tempBoard[MoveAlong];
                            valueCPatNextLoc = (SquareBits & maskValue);      // mask away bit 7, the color bit; and just get CP value
                            colorAtNewLoc = (SquareBits >> 7) & maskColor;       // right shift value 7 bits and mask all but low bit to obtain color
                            // colorAtNewLoc can be 0 or 1.  The only way colorAtNewLoc can be 0 and yet be empty is when the MoveAlong is the blackKingLocation
                            if (colorAtNewLoc == 0)  // check if we have own color
                            {
                                 // This tests the whole byte rather than the masked value, so any
                                 // non-zero square with the color bit clear ends this piece's
                                 // scan.
                                 if (SquareBits > 0)       // if CPvalue > 0 then we have own color CP
                                    goto NextWhiteCP;
                            }
                            if (valueCPatNextLoc == 1)       // when value is 1, then a King is found
                            {
                                flagSquareAttack = true;
                                goto done;
                            }
                            // Any other non-empty square blocks the line, so the next white piece
                            // is tried.
                            if (valueCPatNextLoc != 0)       // if non-zero and non-one then it must be a CP of opposite color and not a King
                                    goto NextWhiteCP;       // CP blocks any potential attack

                         // Can continue along if loop while end conditions not met
                        } while (MoveAlong != blackKingLocation[Ply]);   //  loop while MoveAlong CP is not a King for Black
                        // Reaching the king square without finding value 1 leaves the result false
                        // and stops checking all remaining pieces.
                        goto done;
                     }
                     break;
                  case 5:           // Rook
                     if (LocOfWhiteCP == blackKingLocation[Ply])  // this case can occur when king is moved next to rook of opposite color
                     {
                        flagSquareAttack = true;
                        goto done;
                     }
                     incrementValue = rookAttackTable[LocOfWhiteCP, blackKingLocation[Ply]];
                     if (incrementValue != 0)
                     {
                        multiplyer = 0;
                        do
                        {
                            multiplyer++;
                            MoveAlong = LocOfWhiteCP + (incrementValue * multiplyer);
                            if ((MoveAlong > 77) || (MoveAlong < 0))
                                    throw new OutOfBoundsException(string.Format("BlackKingAttacked: MoveAlong Out of Bounds = {0}", MoveAlong));

                            SquareBits = tempBoard[MoveAlong];
                            valueCPatNextLoc = (SquareBits & maskValue);      // mask away bit 7, the color bit; and just get CP value
                            colorAtNewLoc = (SquareBits >> 7) & maskColor;       // right shift value 7 bits and mask all but low bit to obtain color
                            if (colorAtNewLoc == 0)  // check if we have own color
                            {
                                 if (SquareBits > 0)       // if CPvalue > 0 then we have own color CP
                                    goto NextWhiteCP;
                            }
                            if (valueCPatNextLoc == 1)       // when value is 1, then a King is found
                            {
                                flagSquareAttack = true;
                                goto done;
                            }
                            if (valueCPatNextLoc != 0)       // if non-zero and non-one then it must be a CP of opposite color and not a King
                                    goto NextWhiteCP;       // CP blocks any potential attack

                         // Can continue along if loop while end conditions not met
                        } while (MoveAlong != blackKingLocation[Ply]);   //  loop while MoveAlong CP is not a King for Black
                        goto done;
                     }
                     break;
                  case 6:           // Queen
                     if (LocOfWhiteCP == blackKingLocation[Ply])  // this case can occur when king is moved next to queen of opposite color
                     {
                        flagSquareAttack = true;
                        goto done;
                     }
                     incrementValue = queenAttackTable[LocOfWhiteCP, blackKingLocation[Ply]];
                     if (incrementValue != 0)
                     {
                        multiplyer = 0;
                        do
                        {
                            multiplyer++;
                            MoveAlong = LocOfWhiteCP + (incrementValue * multiplyer);
                            if ((MoveAlong > 77) || (MoveAlong < 0))
                                    throw new OutOfBoundsException(string.Format("BlackKingAttacked: MoveAlong Out of Bounds = {0}", MoveAlong));

                            SquareBits = tempBoard[MoveAlong];
                            valueCPatNextLoc = (SquareBits & maskValue);      // mask away bit 7, the color bit; and just get CP value
                            colorAtNewLoc = (SquareBits >> 7) & maskColor;       // right shift value 7 bits and mask all but low bit to obtain color
                            if (colorAtNewLoc == 0)  // check if we have own color
                            {
                                 if (SquareBits > 0)       // if CPvalue > 0 then we have own color CP
                                    goto NextWhiteCP;
                            }
                            if (valueCPatNextLoc == 1)       // when value is 1, then a King is found
                            {
                                flagSquareAttack = true;
                                goto done;
                            }
                            if (valueCPatNextLoc != 0)       // if non-zero and non-one then it must be a CP of opposite color and not a King
                                    goto NextWhiteCP;       // CP blocks any potential attack

                         // Can continue along if loop while end conditions not met
                        } while (MoveAlong != blackKingLocation[Ply]);   //  loop while MoveAlong CP is not a King for Black
                        goto done;
                     }
                     break;
                  default:
                     // Values 1 to 6 are handled above, so this range check only throws for codes
                     // outside that set; an exception stops the search.
                     if ((ValueOfWhiteCP > 6) || (ValueOfWhiteCP < 1))
                        throw new OutOfBoundsException(string.Format("BlackKingAttacked: ValueOfBlackCP in error = {0}", ValueOfWhiteCP));
                     break;
               }
            }
            done:
            return flagSquareAttack;
        } // end method BlackKingAttacked
    }
}
