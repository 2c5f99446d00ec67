using static MiroMex.Gv;
using static MiroMex.MyFunctions;

namespace MiroMex
{
    /// <summary>
    /// Static helper that checks whether the black king is attacked in the position as given,
    /// without playing a move first.
    /// </summary>
    public class  BKACL
    {
        private static int indexWhiteCP = 0;
        private static int ValueOfWhiteCP = 0;
        private static int incrementValue = 0;
        private static readonly int maskColor = 0x1;
        private static readonly int maskValue = 0x7;   // this value is to mask away bit 8 (color) to value CP at MoveAlong

        /// <summary>
        /// All working state is static, so calls must not overlap.
        /// </summary>
        private static bool flagSquareAttack;
        private static int LocOfWhiteCP;
        private static int multiplyer;
        private static int MoveAlong;
        private static int SquareBits;
        private static int valueCPatNextLoc;
        private static int colorAtNewLoc;

        /// <summary>
        /// Rebuilds piece and king locations for Ply from tBoard and returns true at the first
        /// white piece that reaches blackKingLocation[Ply]. tBoard is only read here.
        /// </summary>
        public static bool BlackKingAttackedAtCurLoc(byte[] tBoard, int Ply)
        {
            flagSquareAttack = false;


            // The location tables for Ply are overwritten here, so later readers of them at this
            // ply see tBoard's layout.
            SL.StoreLocationsOfCP(tBoard, Ply); LK.StoreLocationOfKings(tBoard, Ply);
            
            indexWhiteCP = 0;
            NextWhiteCP: while (true)
            {
               // Pieces are indexed from 1; when the count is zero the loop ends at once and the
               // result is false.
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
                     // Pawn, king and knight attacks depend only on the two squares, so a table
                     // lookup decides them.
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
                     // Equal squares mean the king stands on this white piece's square; this
                     // counts as attacked with no ray walk.
                     if (LocOfWhiteCP == blackKingLocation[Ply])  // this case can occur when king is moved next to bishop of opposite color
                     {
                        flagSquareAttack = true;
                        goto done;
                     }
                     // A non-zero entry gives the per-square step along the line from the bishop
                     // to the king; zero means they share no bishop line.
                     incrementValue = bishopAttackTable[LocOfWhiteCP, blackKingLocation[Ply]];
                     if (incrementValue != 0)
                     {
                        multiplyer = 0;
                        do
                        {
                            multiplyer++;
                            // Example: step -9 from square 40 visits 31, 22, 13 and so on, until
                            // it meets a piece or the king square.
                            MoveAlong = LocOfWhiteCP + (incrementValue * multiplyer);
                            // Keeps the walk inside squares 0..77 of the board array; an invalid
                            // step raises an exception instead of reading past the end.
                            if ((MoveAlong > 77) || (MoveAlong < 0))
                                    throw new OutOfBoundsException(string.Format("BlackKingAttackedAtCurLoc: MoveAlong Out of Bounds = {0}", MoveAlong));

                            SquareBits = tBoard[MoveAlong];   
                            valueCPatNextLoc = (SquareBits & maskValue);      // mask away bit 7, the color bit; and just get CP value
                            colorAtNewLoc = (SquareBits >> 7) & maskColor;       // right shift value 7 bits and mask all but low bit to obtain color
                            // colorAtNewLoc can be 0 or 1.  The only way colorAtNewLoc can be 0 and yet be empty is when the MoveAlong is the blackKingLocation
                            if (colorAtNewLoc == 0)  // check if we have own color
                            {
                                 // Unlike BlackKingAttacked, this tests the masked value, so a
                                 // byte with only upper bits set and color bit clear counts as
                                 // empty here.
                                 if (valueCPatNextLoc > 0)       // if CPvalue > 0 then we have own color CP
                                    goto NextWhiteCP;
                            }
                            // Value 1 on the line is reached before any blocker, so the king is
                            // attacked.
                            if (valueCPatNextLoc == 1)       // when value is 1, then a King is found
                            {
                                flagSquareAttack = true;
                                goto done;
                            }
                            // Any other piece stands between attacker and king and blocks this
                            // line.
                            if (valueCPatNextLoc != 0)       // if non-zero and non-one then it must be a CP of opposite color and not a King
                                    goto NextWhiteCP;       // CP blocks any potential attack

                         // Can continue along if loop while end conditions not met
                        } while (MoveAlong != blackKingLocation[Ply]);   //  loop while MoveAlong CP is not a King for Black
                        // Leaving the walk on the king square without a hit returns false and
                        // skips the remaining white pieces.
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
                                    throw new OutOfBoundsException(string.Format("BlackKingAttackedAtCurLoc: MoveAlong Out of Bounds = {0}", MoveAlong));

                            SquareBits = tBoard[MoveAlong];
                            valueCPatNextLoc = (SquareBits & maskValue);      // mask away bit 7, the color bit; and just get CP value
                            colorAtNewLoc = (SquareBits >> 7) & maskColor;       // right shift value 7 bits and mask all but low bit to obtain color
                            if (colorAtNewLoc == 0)  // check if we have own color
                            {
                                 if (valueCPatNextLoc > 0)       // if CPvalue > 0 then we have own color CP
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
                                    throw new OutOfBoundsException(string.Format("BlackKingAttackedAtCurLoc: MoveAlong Out of Bounds = {0}", MoveAlong));

                            SquareBits = tBoard[MoveAlong];
                            valueCPatNextLoc = (SquareBits & maskValue);      // mask away bit 7, the color bit; and just get CP value
                            colorAtNewLoc = (SquareBits >> 7) & maskColor;       // right shift value 7 bits and mask all but low bit to obtain color
                            if (colorAtNewLoc == 0)  // check if we have own color
                            {
                                 if (valueCPatNextLoc > 0)       // if CPvalue > 0 then we have own color CP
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
                     // Only values outside 1..6 reach the throw; such a value means the piece list
                     // holds an unknown code.
                     if ((ValueOfWhiteCP > 6) || (ValueOfWhiteCP < 1))
                        throw new OutOfBoundsException(string.Format("BlackKingAttackedAtCurLoc: ValueOfBlackCP in error = {0}", ValueOfWhiteCP));
                     break;
               }
            }
            done:
            return flagSquareAttack;
        } // end method BlackKingAttackedAtCurLoc
    }
}
