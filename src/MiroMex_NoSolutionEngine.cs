using System;
using System.Windows.Forms;
using System.Drawing;
using System.Linq;

#nullable disable

/// <summary>
/// Depth-first search written as a state machine: each Trap value is a step, and every step sets
/// the next one. All search state lives in Gv arrays indexed by ply. Counting from ply 0, white
/// moves on even plies and black on odd plies.
/// </summary>
public class MiroMex_NoSolutionEngine
{
    // Steps of the depth first search.
    private enum Trap
    {
        /// <summary>
        /// Declaration order has no meaning; every transition names its target step explicitly.
        /// </summary>
        Edge,
        Trap10,
        Trap20,
        Trap30,
        Trap40,
        Trap60,
        Edge2,
        Trap25,
        Trap50,
        Trap70,
        Trap80,
        Trap90,
        Trap110,
        Trap115,
        Edge3,
        Trap200,
        Trap260
    }

    /// <summary>
    /// Runs until one of the two exits and reports only through Gv fields. Each call lowers
    /// Gv.maxPly by 2 again, so the value on entry is taken as the full depth.
    /// </summary>
    public static void BrasarelEngineFindNoSolution()
    {
        Gv.currentPly = 0;

        // Brasarel Start Color is White.  
        Gv.currentColor = 0;

        // Move CurrentPieceBoard to currentboard[0,]- initial setup of pieces on the Board.
        int i = 0;
        for (i = 0; i < Constants.MaxNumOfSquares; i++)
        {
            Gv.currentBoard[0, i] = Gv.TestBoard[i]; // move the setup of the initial pieces on the Board      
        }
        // After this, white's last ply is maxPly - 2 and black's last is maxPly - 1. With maxPly 6
        // on entry it becomes 4: white moves at plies 0 and 2, black at 1 and 3.
        Gv.maxPly -= 2; // Step back 1 WhitePly and 1 BlackPly after Start.
        Gv.dBug = true;

        Trap step = Trap.Trap10;

        while (true)
        {
            switch (step)
            {
                case Trap.Edge:
                    // All white pieces have been tried at this ply: step back a full move, or stop at the start.
                    if (Gv.currentPly == 0)
                    {
                        // Every white first move has been tried without reaching Trap260.
                        step = Trap.Trap200;
                        break;
                    }
                    // The earlier white ply kept its piece, direction and slide counters, so
                    // Trap60 resumes with that piece's next slide.
                    Gv.currentPly -= 2;
                    step = Trap.Trap60;
                    break;

                case Trap.Trap10:
                    MyFunctions.WhitePawnIncrementSet();

                    // Set one above the highest type because Trap20 decrements before use: types 6
                    // down to 1 are tried, and 0 ends the ply.
                    Gv.ValueOfCP[Gv.currentPly] = 7;  // white pieces are + numbers, nest from highest to lowest 
                    step = Trap.Trap20;
                    break;

                case Trap.Trap20:
                    // Start check on Piece Values Being Moved.
                    Gv.currentColor = 0;
                    Gv.ValueOfCP[Gv.currentPly]--;

                    // white pieces are + values, black pieces are - values
                    // at end of each white piece type, decrement by one, algo starts at 6 (qeen) down to 1
                    if (Gv.ValueOfCP[Gv.currentPly] == 0)
                    {
                        step = Trap.Edge;
                        break;
                    }

                    // For the curent whit piece colr, locate the parameter stting the qty and location of all whit pieces.
                    // This  is the start of the whole set of valid moves to be checked for each white piece, per the rules
                    // of all the chess pieces.
                    Gv.maxLocOfCP[Gv.currentPly] = LCP.LocateCP(ref Gv.currentBoard, Gv.currentColor, Gv.currentPly, Gv.ValueOfCP[Gv.currentPly]);

                    if (Gv.maxLocOfCP[Gv.currentPly] == 0)
                    {
                        step = Trap.Trap20;    // if white is off the board, go back to toggle to next white chess piece in order
                        break;
                    }

                    //Prepare for white promotion.
                    MyFunctions.PopulateWhitePromoSets(Gv.currentPly);

                    // Trap30 increments before reading, so locationsOfCP is read from index 1 up
                    // to maxLocOfCP inclusive.
                    Gv.countLocOfCP[Gv.currentPly] = 0;
                    step = Trap.Trap30;
                    break;

                case Trap.Trap30:
                    Gv.countLocOfCP[Gv.currentPly]++;

                    if (Gv.countLocOfCP[Gv.currentPly] > Gv.maxLocOfCP[Gv.currentPly])
                    {
                        step = Trap.Trap20; // white chess pieces are no longer found so go to the next white piece type
                        break;
                    }

                    // Locate current value of currently observed numbder of white pieces in the white set.
                    Gv.LocOfCP[Gv.currentPly] = Gv.locationsOfCP[Gv.currentPly, Gv.countLocOfCP[Gv.currentPly]];

                    // For the curent white piece, locate the parameter setting the max qty and relative parameters of all white piece moves.
                    Gv.maxIncremCP[Gv.currentPly] = Gv.IncrementSet[Gv.currentPly, Gv.ValueOfCP[Gv.currentPly], 1];

                    // For the Curently observed white piece, locate the parameter setting the max sliding square move distance.
                    Gv.maxSlideCP[Gv.currentPly] = Gv.IncrementSet[Gv.currentPly, Gv.ValueOfCP[Gv.currentPly], 0];

                    // IncrementSet columns per ply and piece value: column 0 is the longest slide,
                    // column 1 the number of directions, and direction k sits in column k + 1.
                    // Both counters start at 0 and are raised before use.
                    Gv.indexIncrem[Gv.currentPly] = 0;
                    step = Trap.Trap40;
                    break;

                case Trap.Trap40:
                    // Next loop - Begin the increment move of all its good moves.
                    Gv.indexIncrem[Gv.currentPly]++;

                    // Unique for every white chess piece.
                    if (Gv.indexIncrem[Gv.currentPly] > Gv.maxIncremCP[Gv.currentPly])
                    {
                        step = Trap.Trap30;
                        break;
                    }

                    Gv.currentSlide[Gv.currentPly] = 0;
                    step = Trap.Trap60;
                    break;

                case Trap.Trap60:
                    Gv.currentSlide[Gv.currentPly]++;

                    if (Gv.currentSlide[Gv.currentPly] > Gv.maxSlideCP[Gv.currentPly])
                    {
                        step = Trap.Trap40;   // Go to increment method
                        break;
                    }

                    // Unique for every white chess piece.
                    Gv.currentIncrem[Gv.currentPly] = Gv.IncrementSet[Gv.currentPly, Gv.ValueOfCP[Gv.currentPly], Gv.indexIncrem[Gv.currentPly] + 1];

                    // The target is origin plus direction times slide: origin 23, increment 10 and
                    // slide 2 give 43.
                    Gv.newLocValue[Gv.currentPly] = Gv.LocOfCP[Gv.currentPly] + (Gv.currentIncrem[Gv.currentPly] * Gv.currentSlide[Gv.currentPly]);

                    // Check for state of new White piece location - Is this new increment move even on the board?
                    if ((Gv.newLocValue[Gv.currentPly] < 0) | (Gv.newLocValue[Gv.currentPly] > 77))
                    {
                        step = Trap.Trap40;     // Go to increment method
                        break;
                    }

                    // Check for state of new White piece location - Does this new increment move take a white piece out of bounds?
                    if (Array.IndexOf(Gv.OutOfBoundsTable, Gv.newLocValue[Gv.currentPly]) > 0)
                    {
                        step = Trap.Trap40;    // Go to increment method
                        break;
                    }

                    // Finish he testBoard with the latest oldest ply.
                    for (i = 0; i < Constants.MaxNumOfSquares; i++)
                    {
                        // Reloaded for every candidate, so each one starts from the position saved
                        // at this ply and not from the previous candidate's move.
                        Gv.TestBoard[i] = Gv.currentBoard[Gv.currentPly, i];
                    }
                    Gv.dBug = true;

                    Gv.WhiteKingIsInCheck[Gv.currentPly] = WKACL.WhiteKingAttackedAtCurLoc(Gv.TestBoard, Gv.currentPly);

                    // New location of current, while piece is open square or capture.
                    Gv.LegalMove[Gv.currentPly] = LMforWhite.TestForLegalMoveForWhite(Gv.TestBoard);

                    if (Gv.LegalMove[Gv.currentPly] == false)
                    {
                        // A continueSlide of 1 keeps going in the same direction past an illegal
                        // square; any other value drops to the next direction below.
                        if (Gv.continueSlide[Gv.currentPly] == 1)
                        {
                            step = Trap.Trap60; // continue to the next valid square move for the same white chess piece.
                            break;
                        }
                    }

                    Gv.dBug = true;

                    if (Gv.LegalMove[Gv.currentPly] == false)
                    {
                        step = Trap.Trap40; // got to the next validsquare move for the same while chess piece.
                        break;
                    }

                    // Applied to TestBoard only; currentBoard for this ply stays as the base for
                    // later candidates.
                    MWCP.MoveWhiteCPtoNewLoc(Gv.TestBoard, Gv.LocOfCP[Gv.currentPly], Gv.newLocValue[Gv.currentPly], Gv.currentIncrem[Gv.currentPly]);

                    // On white's last ply, a move goes deeper only when BlackKingIsInCheck at this
                    // ply reads true; otherwise the next slide is tried.
                    if (Gv.currentPly == Gv.maxPly - 2)
                    {
                        if (Gv.BlackKingIsInCheck[Gv.currentPly] == false)
                        {
                            step = Trap.Trap60;
                            break;
                        }
                    }

                    Gv.dBug = true;

                    Gv.currentPly++;

                    MyFunctions.ResetVarsOnBlackAdvance();

                    // Copied after the ply advance, so the new black ply starts from the position
                    // after white's move.
                    for (i = 0; i < Constants.MaxNumOfSquares; i++)
                    {
                        Gv.currentBoard[Gv.currentPly, i] = Gv.TestBoard[i]; // Save last Gv.TestBoard at the new currentPly
                    }

                    step = Trap.Trap25;  // search for black pieces to move - rest of game tree anal.
                    break;

                // Reached once black has tried every piece type at this ply, or after a mate is
                // recorded. At ply 1 this ends the search as solved. Deeper, it returns to the
                // previous black ply and resumes that ply's slide loop on its saved board.
                case Trap.Edge2:
                    if (Gv.currentPly == 1)
                    {
                        step = Trap.Trap260;
                        break;
                    }

                    Gv.currentPly -= 2;
                    Gv.currentColor = 1;    // Black ct = col 2.  (white = col 1)

                    for (i = 0; i < Constants.MaxNumOfSquares; i++)
                    {
                        Gv.TestBoard[i] = Gv.currentBoard[Gv.currentPly, i];
                    }

                    step = Trap.Trap90;   // Black pieces sliding moves. 
                    break;

                case Trap.Trap25:
                    Gv.dBug = true;

                    // Black types are also counted from 6 down to 1; the colour is passed to
                    // LocateCP separately.
                    Gv.ValueOfCP[Gv.currentPly] = 7;
                    step = Trap.Trap50;
                    break;

                case Trap.Trap50:
                    Gv.currentColor = 1;

                    // Taken from TestBoard on every pass, before the type changes, so the king
                    // step below sees the current position.
                    Gv.BlackKingIsInCheck[Gv.currentPly] = BKACL.BlackKingAttackedAtCurLoc(Gv.TestBoard, Gv.currentPly);

                    Gv.ValueOfCP[Gv.currentPly]--;

                    if (Gv.ValueOfCP[Gv.currentPly] == 0)
                    {
                        step = Trap.Edge2;  // go back to look for new piece to move.
                        break;
                    }

                    // Is black king ready to be replayed or still in check?
                    if (Gv.ValueOfCP[Gv.currentPly] == 1)
                    {
                        if (Gv.BlackKingIsInCheck[Gv.currentPly] == true)
                        {
                            // Black king is still in Check;
                            Gv.BlackKingIsStillinCheck[Gv.currentPly] = true;
                        }
                        else
                        {
                            // Black king is no longer in check, so
                            //  reset black king status for next line of search.
                            Gv.BlackKingIsStillinCheck[Gv.currentPly] = false;
                            Gv.ckMateHasBeenFound[Gv.currentPly] = false;
                        }
                    }

                    // For the curent black piece, locate the parameter settting the qty and location of all black pieces.
                    Gv.maxLocOfCP[Gv.currentPly] = LCP.LocateCP(ref Gv.currentBoard, Gv.currentColor, Gv.currentPly, Gv.ValueOfCP[Gv.currentPly]);

                    if (Gv.maxLocOfCP[Gv.currentPly] == 0)
                    {
                        step = Trap.Trap50;    // if black is off the board, go back to toggle to next black chess piece in order
                        break;
                    }

                    // Prepare for black promotion.
                    MyFunctions.PopulateBlackPromoSets(Gv.currentPly);
                    MyFunctions.BlackPawnIncrementSet();

                    Gv.countLocOfCP[Gv.currentPly] = 0;
                    step = Trap.Trap70;
                    break;

                case Trap.Trap70:
                    Gv.countLocOfCP[Gv.currentPly]++;

                    if (Gv.countLocOfCP[Gv.currentPly] > Gv.maxLocOfCP[Gv.currentPly])
                    {
                        step = Trap.Trap50; // black chess pieces are no longer found so go to the next black piece type
                        break;
                    }

                    // Locate current value of currently observed numbder of black pieces in the black set.
                    Gv.LocOfCP[Gv.currentPly] = Gv.locationsOfCP[Gv.currentPly, Gv.countLocOfCP[Gv.currentPly]];

                    // For the curent black piece, locate the parameter setting the max qty and relative parameters of all black piece moves.
                    Gv.maxIncremCP[Gv.currentPly] = Gv.IncrementSet[Gv.currentPly, Gv.ValueOfCP[Gv.currentPly], 1];

                    // For the Curently observed black piece, locate the parameter setting the max sliding square move distance.
                    Gv.maxSlideCP[Gv.currentPly] = Gv.IncrementSet[Gv.currentPly, Gv.ValueOfCP[Gv.currentPly], 0];

                    Gv.indexIncrem[Gv.currentPly] = 0;
                    step = Trap.Trap80;
                    break;

                case Trap.Trap80:
                    // Next loop - Begin the increment move of all currently observed black chess piece's increment good moves.
                    Gv.indexIncrem[Gv.currentPly]++;

                    if (Gv.indexIncrem[Gv.currentPly] > Gv.maxIncremCP[Gv.currentPly])
                    {
                        step = Trap.Trap70;
                        break;
                    }

                    Gv.currentSlide[Gv.currentPly] = 0;
                    step = Trap.Trap90;
                    break;

                case Trap.Trap90:
                    // black pieces sliding moves
                    Gv.dBug = true;
                    Gv.currentSlide[Gv.currentPly]++;

                    if (Gv.currentSlide[Gv.currentPly] > Gv.maxSlideCP[Gv.currentPly])
                    {
                        step = Trap.Trap80;   // Go to increment method
                        break;
                    }

                    // Unique for every black chess piece.
                    Gv.currentIncrem[Gv.currentPly] = Gv.IncrementSet[Gv.currentPly, Gv.ValueOfCP[Gv.currentPly], Gv.indexIncrem[Gv.currentPly] + 1];

                    Gv.newLocValue[Gv.currentPly] = Gv.LocOfCP[Gv.currentPly] + (Gv.currentIncrem[Gv.currentPly] * Gv.currentSlide[Gv.currentPly]);

                    // Check for state of new black piece location - Is this new increment move even on the board?
                    if ((Gv.newLocValue[Gv.currentPly] < 0) | (Gv.newLocValue[Gv.currentPly] > 77))
                    {
                        // Off-board king targets are marked 1 and counted, while targets rejected
                        // by the legality test are marked but not counted. A count of 10 hands
                        // over to Trap110.
                        if (Gv.ValueOfCP[Gv.currentPly] == 1)
                        {
                            Gv.BlackKingIMcount[Gv.currentPly] += 1;
                            Gv.resultBlackKingMoveAtPlyIncrem[Gv.currentPly, Gv.indexIncrem[Gv.currentPly]] = 1;
                        }
                        if (Gv.BlackKingIMcount[Gv.currentPly] >= 10)
                        {
                            step = Trap.Trap110;
                            break;
                        }
                        Gv.continueSlide[Gv.currentPly] = 0;
                        Gv.LegalMove[Gv.currentPly] = false;
                        step = Trap.Trap80;     // Go to increment method
                        break;
                    }

                    // New location takes the black piece out of bounds.
                    if (Array.IndexOf(Gv.OutOfBoundsTable, Gv.newLocValue[Gv.currentPly]) > 0)
                    {
                        if (Gv.ValueOfCP[Gv.currentPly] == 1)
                        {
                            Gv.BlackKingIMcount[Gv.currentPly] += 1;
                            Gv.resultBlackKingMoveAtPlyIncrem[Gv.currentPly, Gv.indexIncrem[Gv.currentPly]] = 1;
                        }
                        if (Gv.BlackKingIMcount[Gv.currentPly] >= 10)
                        {
                            step = Trap.Trap110;
                            break;
                        }
                        Gv.continueSlide[Gv.currentPly] = 0;
                        Gv.LegalMove[Gv.currentPly] = false;
                        step = Trap.Trap80;    // Go to increment method
                        break;
                    }

                    // Finish the testBoard with teh latest last ply.
                    for (i = 0; i < Constants.MaxNumOfSquares; i++)
                    {
                        Gv.TestBoard[i] = Gv.currentBoard[Gv.currentPly, i];
                    }

                    // New location of current, while piece is open square or capture.
                    Gv.LegalMove[Gv.currentPly] = LMforBlack.TestForLegalMoveForBlack(Gv.TestBoard);

                    if ((Gv.LegalMove[Gv.currentPly] == false) & (Gv.ValueOfCP[Gv.currentPly] == 1))
                    {
                        Gv.resultBlackKingMoveAtPlyIncrem[Gv.currentPly, Gv.indexIncrem[Gv.currentPly]] = 1;
                    }

                    step = Trap.Trap110;
                    break;

                case Trap.Trap110:
                    // Judged only once the king count is 10 or more and the current move is
                    // illegal. In check, a mate (3) is recorded under the current direction index;
                    // otherwise a stalemate (2) is recorded.
                    if ((Gv.BlackKingIMcount[Gv.currentPly] >= 10) & (Gv.LegalMove[Gv.currentPly] == false))
                    {
                        if (Gv.BlackKingIsInCheck[Gv.currentPly] == true)
                        {
                            Gv.resultBlackKingMoveAtPlyIncrem[Gv.currentPly, Gv.indexIncrem[Gv.currentPly]] = 3;
                            Gv.StoreBlackKingCMAtPly[Gv.currentPly, Gv.indexIncrem[Gv.currentPly]] = 3;

                            // A mate at the first black reply ends the search as solved.
                            if (Gv.currentPly == 1)
                            {
                                step = Trap.Trap260;
                                break;
                            }

                            // Deeper, return to the previous black ply, flag it as in mate, and
                            // resume its slide loop.
                            Gv.currentPly -= 2;
                            Gv.currentColor = 1;    // Black ct = col 2.  (white = col 1)

                            for (i = 0; i < Constants.MaxNumOfSquares; i++)
                            {
                                Gv.TestBoard[i] = Gv.currentBoard[Gv.currentPly, i];
                            }

                            Gv.BlackKingCurrentlyInCM[Gv.currentPly] = true;
                            step = Trap.Trap90;
                            break;
                        }
                        else
                        {
                            Gv.resultBlackKingMoveAtPlyIncrem[Gv.currentPly, Gv.indexIncrem[Gv.currentPly]] = 2;
                            Gv.StoreBlackKingSMAtPly[Gv.currentPly, Gv.indexIncrem[Gv.currentPly]] = 2;

                            // At the first black reply only, a mate mark in column 10 of certain
                            // deeper black plies ends the search as solved. With maxPly 8 it
                            // checks ply 7, then ply 5 (which needs maxPly - 3 above 1), then ply
                            // 3 (only when maxPly is 8).
                            if (((Gv.resultBlackKingMoveAtPlyIncrem[Gv.maxPly - 1, 10] == 3) && (Gv.currentPly == 1)) || ((Gv.maxPly - 3) > 1 && (Gv.resultBlackKingMoveAtPlyIncrem[Gv.maxPly - 3, 10] == 3) && (Gv.currentPly == 1)) || ((Gv.maxPly == 8) && (Gv.resultBlackKingMoveAtPlyIncrem[Gv.maxPly - 5, 10] == 3) && (Gv.currentPly == 1)))
                            {
                                step = Trap.Trap260;
                                break;
                            }

                            // Mark [move-num, 10] 1=kinginmove, 2=gotSM, 3=gotCM.
                            if (Gv.currentPly > 1 && Gv.resultBlackKingMoveAtPlyIncrem[Gv.maxPly - 3, 10] == 3)
                            { // it is CM so look into ot.
                                Gv.currentPly -= 2;
                                Gv.currentColor = 1;    // Black ct = col 2.  (white = col 1)

                                for (i = 0; i < Constants.MaxNumOfSquares; i++)
                                {
                                    Gv.TestBoard[i] = Gv.currentBoard[Gv.currentPly, i];
                                }

                                Gv.BlackKingCurrentlyInCM[Gv.currentPly] = true;
                                step = Trap.Trap90;
                                break;
                            }
                            if (((Gv.maxPly - 3) > 1) && (Gv.resultBlackKingMoveAtPlyIncrem[Gv.maxPly - 1, 10] == 3) && ((Gv.resultBlackKingMoveAtPlyIncrem[Gv.maxPly - 3, 10]) > 1))
                            {
                                Gv.currentPly -= 2;
                                Gv.currentColor = 1;    // Black ct = col 2.  (white = col 1)

                                for (i = 0; i < Constants.MaxNumOfSquares; i++)
                                {
                                    Gv.TestBoard[i] = Gv.currentBoard[Gv.currentPly, i];
                                }

                                Gv.BlackKingCurrentlyInCM[Gv.currentPly] = true;
                                step = Trap.Trap90;
                                break;
                            }

                            if ((Gv.maxPly > 6 & (Gv.maxPly - 5) > 1) && (Gv.resultBlackKingMoveAtPlyIncrem[Gv.maxPly - 1, 10] == 3) && ((Gv.resultBlackKingMoveAtPlyIncrem[Gv.maxPly - 5, 10]) > 1))
                            {
                                Gv.currentPly -= 2;
                                Gv.currentColor = 1;    // Black ct = col 2.  (white = col 1)

                                for (i = 0; i < Constants.MaxNumOfSquares; i++)
                                {
                                    Gv.TestBoard[i] = Gv.currentBoard[Gv.currentPly, i];
                                }

                                Gv.BlackKingCurrentlyInCM[Gv.currentPly] = true;
                                step = Trap.Trap90;
                                break;
                            }

                            // No earlier mate mark applies, so the stalemate is recorded and Edge3
                            // returns to white's ply for its next slide.
                            Gv.BlackKingCurrentlyInSM[Gv.currentPly] = true;
                            step = Trap.Edge3;
                            break;
                        }
                    }

                    // King move illegal while in check: once the last direction has been tried,
                    // the ply counts as a mate. With maxIncremCP 8, index 8 gives 9, which passes
                    // the limit.
                    if (Gv.ValueOfCP[Gv.currentPly] == 1 & Gv.LegalMove[Gv.currentPly] == false & Gv.BlackKingIsInCheck[Gv.currentPly] == true)
                    {
                        Gv.EndOfIncSetBlackKing = Gv.indexIncrem[Gv.currentPly];
                        Gv.EndOfIncSetBlackKing++;  // not all values of maxincremcp have consecutive indexes when the king is near an edge so we need a faltening step.

                        if (Gv.EndOfIncSetBlackKing > Gv.maxIncremCP[Gv.currentPly])
                        {
                            Gv.ckMateHasBeenFound[Gv.currentPly] = true;
                            step = Trap.Edge2;
                            break;
                        }
                    }

                    // Legal moves are played. Illegal ones continue the slide when continueSlide
                    // is 1, and otherwise take the next direction.
                    if (Gv.LegalMove[Gv.currentPly] == true)
                    {
                        step = Trap.Trap115;
                    }
                    else if (Gv.continueSlide[Gv.currentPly] == 1)
                    {
                        step = Trap.Trap90;
                    }
                    else
                    {
                        step = Trap.Trap80;      // Go to increment method
                    }
                    break;

                case Trap.Trap115:
                    MBCP.MoveBlackCPtoNewLoc(Gv.TestBoard, Gv.LocOfCP[Gv.currentPly], Gv.newLocValue[Gv.currentPly], Gv.currentIncrem[Gv.currentPly]);

                    if (Gv.ValueOfCP[Gv.currentPly] == 1)
                    {
                        // Mark 0 records that the king actually moved in this direction.
                        Gv.resultBlackKingMoveAtPlyIncrem[Gv.currentPly, Gv.indexIncrem[Gv.currentPly]] = 0;
                        MyFunctions.ResetBlackKingMoveAtPlyIncrem();
                    }

                    // Below black's last ply, advance to the next white ply on the post-move
                    // board. At the last ply nothing deeper is searched, and Edge3 takes white's
                    // next slide.
                    if (Gv.currentPly != Gv.maxPly - 1)
                    {
                        Gv.currentPly = Gv.currentPly + 1;  // go back to the white pices counsting loop "Current Count +1".

                        for (i = 0; i < Constants.MaxNumOfSquares; i++)
                        {
                            Gv.currentBoard[Gv.currentPly, i] = Gv.TestBoard[i]; // Save last Gv.TestBoard at the new currentPly
                        }

                        MyFunctions.WhitePawnIncrementSet();
                        MyFunctions.ResetVarsOnWhiteAdvance();
                        step = Trap.Trap10;
                        break;
                    }

                    step = Trap.Edge3;
                    break;

                // Steps back one ply, from black to the white ply that produced this position, and
                // restores that board.
                case Trap.Edge3:
                    Gv.currentPly = Gv.currentPly - 1;
                    Gv.currentColor = 0;    // black no longer moving - white's turn again.
                    for (i = 0; i < Constants.MaxNumOfSquares; i++)
                    {
                        Gv.TestBoard[i] = Gv.currentBoard[Gv.currentPly, i];
                    }

                    MyFunctions.WhitePawnIncrementSet();
                    step = Trap.Trap60;  // continue to the next valid square move for the same white chess piece.
                    break;

                case Trap.Trap200:
                    //depth first search exhausted - done
                    Gv.dBug = true;
                    Gv.WhiteAddToSolutionCharString = " ";

                    Gv.PuzzleSolution = "No Solution";

                    Gv.BrasarelSolutionFound = false;
                    // ThreadHasFinished is written after the result fields in both exits.
                    Gv.ThreadHasFinished = true;
                    return;

                case Trap.Trap260:
                    Gv.WhiteAddToSolutionCharString = " ";
                    Gv.PuzzleSolution = "";
                    Gv.BrasarelSolutionFound = true;
                    Gv.ThreadHasFinished = true;
                    return;
            }
        }
    }
}
