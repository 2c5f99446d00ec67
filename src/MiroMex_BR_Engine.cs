using System;
using MiroMex;

/// <summary>
/// A variant search that resumes from a single stored White move (the BR* fields) and examines
/// Black's replies to it.
/// </summary>
public class MiroMex_BR_Engine
{

/// <summary>
/// It restores the saved ply state, plays the stored White move, then searches Black replies. Each
/// legal reply is handed to the no-solution engine.
/// </summary>
public static void MiroMexBREngine()
{

    int i;

    Gv.currentPly = 0;
    Gv.currentColor = 0;

    // MateInX typed by user in Textbox

    Gv.maxPly = Gv.MateInX * 2;  // maxply is maximum number of pots to solve the puzzle

    MyFunctions.ResetGlobalVariables();
    MyFunctions.PopulatePBwithVOS();
    MyFunctions.CombineIncrementsSets();
    CAT.CombineAttackTables();

    i = 0;
    do
    {
        Gv.currentBoard[Gv.currentPly, i] = Gv.primaryBoard[i];
        i += 1;
    }
    while (i < Constants.MaxNumOfSquares);

    // Per-ply counters are overwritten with the BR* snapshot so that the loops continue from the
    // stored White move instead of starting over.
    Gv.currentPly = Gv.BRcurrentPly;                       // the position + 1 ply is used in this engine, white played and we use it now
    Gv.currentColor = Gv.BRcurrentColor;
    Gv.ValueOfCP[Gv.currentPly] = Gv.BRValueOfCP;
    Gv.LocOfCP[Gv.currentPly] = Gv.BRLocOfCP;
    Gv.newLocValue[Gv.currentPly] = Gv.BRnewLocValue;
    Gv.currentIncrem[Gv.currentPly] = Gv.BRcurrentIncrem;
    Gv.maxIncremCP[Gv.currentPly] = Gv.BRmaxIncremCP;
    Gv.currentSlide[Gv.currentPly] = Gv.BRcurrentSlide;
    Gv.maxSlideCP[Gv.currentPly] = Gv.BRmaxSlideCP;
    Gv.countLocOfCP[Gv.currentPly] = Gv.BRcountLocOfCP;
    Gv.maxLocOfCP[Gv.currentPly] = Gv.BRmaxLocOfCP;
    Gv.indexIncrem[Gv.currentPly] = Gv.BRindexIncrem;

    i = 0;
    do
    {
        // TestBoard must come from the restored ply's row before the stored White move is applied.
        Gv.TestBoard[i] = Gv.currentBoard[Gv.currentPly, i];
        i += 1;
    }
    while (i < Constants.MaxNumOfSquares);

    // ----------------------------------------

    var Swatch = new System.Diagnostics.Stopwatch();
    Swatch.Start();

    MyFunctions.WhitePawnIncrementSet();
    MWCPBR.MoveWhiteCPtoNewLocBR(Gv.TestBoard,
                              Gv.LocOfCP[Gv.currentPly],
                              Gv.newLocValue[Gv.currentPly],
                              Gv.currentIncrem[Gv.currentPly]);   // Move White CP to black ply Test Board
    // After the White move, the search continues at the following Black ply with its counters
    // reset.
    Gv.currentPly += 1;
    MyFunctions.ResetVarsOnBlackAdvance();

    i = 0;
    do                                                // Save TestBoard to current Board for next Black Ply (Ply = Black Move) Processing
    {
        Gv.currentBoard[Gv.currentPly, i] = Gv.TestBoard[i];
        i += 1;
    }
    while (i < Constants.MaxNumOfSquares);

    goto Label1;

    //------------------------------------------------------

Label0:

    if (Gv.currentPly == 1)
    {  // There Are no Legal White Moves guarenteed, Player did it already, the BR Engine take it from here

        goto Espace;
    }

    // Otherwise step back two plies to the previous Black ply and resume its slides.
    Gv.currentPly -= 2;
    Gv.currentColor = 1;      // 1 = Black Move   0 = White Move  

    i = 0;
    do
    {
        Gv.TestBoard[i] = Gv.currentBoard[Gv.currentPly, i];           // redo Test board with new currentply;
        i += 1;
    }
    while (i < Constants.MaxNumOfSquares);

    goto Label5;

    //-------------------------------------------------


Label1:

    // Label1 :   Start of black Ply Card Set
    //          Sequence


    Gv.dBug = true;

    // Starts above the top value so the first piece value tried is 6. This is the same countdown
    // as in the main engine.
    Gv.ValueOfCP[Gv.currentPly] = 7;                                                  // Start with CP of highest value ( 7 = Queen ), NO Pawns
                                                                          // ' CP only How Many forward White Move Cards in a specified
                                                                          // ' sequence are Played
Label2:

    Gv.currentColor = 1;

    Gv.BlackKingIsInCheck[Gv.currentPly] = BKACL.BlackKingAttackedAtCurLoc(Gv.TestBoard, Gv.currentPly); // again after white moves

    Gv.ValueOfCP[Gv.currentPly] -= 1;                                                 // back off to subordinate CP :: 7 to 2
    Gv.dBug = true;

    if (Gv.ValueOfCP[Gv.currentPly] == 0)
    {                                                                // Label0 :  Back Off to Previous White Ply and Generate a New Sqeuence

        goto Label0;

    }



    if (Gv.ValueOfCP[Gv.currentPly] == 1)
    {                                                                  // The only purpose of ValueOfCP = 1 ==> King
                                                                       // is to force a Legal Move to continue to a CheckMate

        if (Gv.BlackKingIsInCheck[Gv.currentPly])
        {

            Gv.BlackKingIsStillinCheck[Gv.currentPly] = true;
        }                                   // King is in check, loop back

        else
        {

            Gv.BlackKingIsStillinCheck[Gv.currentPly] = false;
            Gv.ckMateHasBeenFound[Gv.currentPly] = false;
        }                                   // King is not in check, skips CheckMate Incrementing
    }


    Gv.maxLocOfCP[Gv.currentPly] = LCP.LocateCP(ref Gv.currentBoard, Gv.currentColor, Gv.currentPly, Gv.ValueOfCP[Gv.currentPly]);
                                                                                // Locate pieces ( hightest value first )
                                                                                // and how many pieces

    if (Gv.maxLocOfCP[Gv.currentPly] == 0)
    {                                                                  // No pieces of this kind on the board

        goto Label2;                                                             // Back off to subordinate piece

    }

    MyFunctions.PopulateBlackPromoSets(Gv.currentPly);
    MyFunctions.BlackPawnIncrementSet();

    Gv.countLocOfCP[Gv.currentPly] = 0;


Label3:

    Gv.countLocOfCP[Gv.currentPly] += 1;

    if (Gv.countLocOfCP[Gv.currentPly] > Gv.maxLocOfCP[Gv.currentPly])
    {                         // Go to next piece of this type, ex: next Pawn
        goto Label2;

    }

    Gv.LocOfCP[Gv.currentPly] = Gv.locationsOfCP[Gv.currentPly, Gv.countLocOfCP[Gv.currentPly]];                       // Current Location of CP

    Gv.maxIncremCP[Gv.currentPly] = Gv.IncrementSet[Gv.currentPly, Gv.ValueOfCP[Gv.currentPly], 1];

    Gv.maxSlideCP[Gv.currentPly] = Gv.IncrementSet[Gv.currentPly, Gv.ValueOfCP[Gv.currentPly], 0];               // Max Slides for this Piece



    Gv.indexIncrem[Gv.currentPly] = 0;                                               // index into Increm for look into the InCS array

Label4:

    Gv.indexIncrem[Gv.currentPly] += 1;

    if (Gv.indexIncrem[Gv.currentPly] > Gv.maxIncremCP[Gv.currentPly])
    {                           //  Go Back for Next Current Location of Current CP  
        goto Label3;

    }


    Gv.currentSlide[Gv.currentPly] = 0;





Label5:

                               // currentSlide is Initialized here for first move forward ( It allows for one additional Slide )
                               // currentSlide is Initialized at Label4 for the next Current Location of Current CP
    while (true)
    {
        Gv.dBug = true;

        Gv.currentSlide[Gv.currentPly] += 1;

        if (Gv.currentSlide[Gv.currentPly] > Gv.maxSlideCP[Gv.currentPly])
        {                                 // Go Back for Next Increment[0, 1,...xx] ( Direction to move ) Sequence
            goto Label4;

        }


        Gv.currentIncrem[Gv.currentPly] = Gv.IncrementSet[Gv.currentPly, Gv.ValueOfCP[Gv.currentPly], Gv.indexIncrem[Gv.currentPly] + 1];            // Go To Another Increment[0, 1,...xx] Current CP Location, All Plys

        Gv.newLocValue[Gv.currentPly] = Gv.LocOfCP[Gv.currentPly] + ((Gv.currentIncrem[Gv.currentPly] * Gv.currentSlide[Gv.currentPly]));          // Position at New Location after moving Increments & Slides

        Gv.dBug = true;

        // King off-board directions are counted exactly as in the main engine. Reaching 10 jumps
        // to the verdict at Label6.
        if (Gv.newLocValue[Gv.currentPly] < 0 || Gv.newLocValue[Gv.currentPly] > 77)
        {   //  added check to avoid out of bounds error (2)


            if (Gv.ValueOfCP[Gv.currentPly] == 1)
            {           //  KING is OUT-OF-BOUNDS

                Gv.BlackKingIMcount[Gv.currentPly] += 1;

                Gv.resultBlackKingMoveAtPlyIncrem[Gv.currentPly, Gv.indexIncrem[Gv.currentPly]] = 1;          //  KING is OOB = 1  (Fired in  White's Position)
            }

            if (Gv.BlackKingIMcount[Gv.currentPly] >= 10)
            {                               //  if 10 or more Black Count then

                //  Go Calculate Black King's Moves

                goto Label6;
            }

            Gv.continueSlide[Gv.currentPly] = 0;  //  Disallow More Increment Sliding

            Gv.LegalMove[Gv.currentPly] = false;

            goto Label4;

        }

        if (Array.IndexOf(Gv.OutOfBoundsTable, Gv.newLocValue[Gv.currentPly]) > 0)    // added check to avoid out of bounds error (3)
        {

            if (Gv.ValueOfCP[Gv.currentPly] == 1)
            {           // KING is OUT-OF-BOUNDS

                Gv.BlackKingIMcount[Gv.currentPly] += 1;

                Gv.resultBlackKingMoveAtPlyIncrem[Gv.currentPly, Gv.indexIncrem[Gv.currentPly]] = 1;          //  KING is OOB = 1  (Fired in  White's Position)
            }

            if (Gv.BlackKingIMcount[Gv.currentPly] >= 10)
            {                               //  if 10 or more Black Count then

                //  Go Calculate Black King's Moves

                goto Label6;
            }

            Gv.continueSlide[Gv.currentPly] = 0;  //  Disallow More Increment Sliding

            Gv.LegalMove[Gv.currentPly] = false;

            goto Label4;                                 // Out-Out-Of-Bounds, false ( not a legal move ), So go back for next Increment position
        }

        i = 0;
        do
        {
            Gv.TestBoard[i] = Gv.currentBoard[Gv.currentPly, i];   // Copy original black board to Test position
            i += 1;
        }
        while (i < Constants.MaxNumOfSquares);

        Gv.LegalMove[Gv.currentPly] = LMforBlack.TestForLegalMoveForBlack(Gv.TestBoard);                     // Test for Legal Move


        if (!Gv.LegalMove[Gv.currentPly])
        {

            if (Gv.ValueOfCP[Gv.currentPly] == 1)  // ply is odd by default
            {
                Gv.resultBlackKingMoveAtPlyIncrem[Gv.currentPly, Gv.indexIncrem[Gv.currentPly]] = 1;                  // KING has no Legal Move 
            }
        }


// Same codes: 3 = mate, 2 = stalemate. Mate at ply 1 ends at Espace, which throws.
Label6:              //   Label Added to skip button Slide ( when KING is OOB )

        if (Gv.BlackKingIMcount[Gv.currentPly] >= 10 && !Gv.LegalMove[Gv.currentPly])
        {               //  if Black Move Count is 10 then do Checkmeate determination
                        //  else 2 = SM, and 1 = Kings OOB

            //   No Legal Move for Black

            if (Gv.BlackKingIsInCheck[Gv.currentPly])
            {

                Gv.resultBlackKingMoveAtPlyIncrem[Gv.currentPly, Gv.indexIncrem[Gv.currentPly]] = 3;           //  3 = CheckMate  
                Gv.StoreBlackKingCMAtPly[Gv.currentPly, Gv.indexIncrem[Gv.currentPly]] = 3;

                Gv.dBug = true;


                if (Gv.currentPly == 1)
                {
                    goto Espace;
                }
                // If currentply = 1 ( Terminate White's Ply for High reason, Brasarel Mate found )

                Gv.currentPly -= 2;
                Gv.currentColor = 1;      // 1 = Black Move   0 = White Move  

                i = 0;
                do
                {
                    Gv.TestBoard[i] = Gv.currentBoard[Gv.currentPly, i];   // Copy original black board to Test position
                    i += 1;
                }
                while (i < Constants.MaxNumOfSquares);

                // If currentply is > 1 ( Go back to Black's Ply and Advance Pieces

                Gv.BlackKingCurrentlyInCM[Gv.currentPly] = true;                            // Boolean for Tallying Final Sequences
                goto Label5;
            }
            else                                       // Further Diagnostics for Stalemate Need to Resolve Error Messages in Label instructions
            {

                Gv.resultBlackKingMoveAtPlyIncrem[Gv.currentPly, Gv.indexIncrem[Gv.currentPly]] = 2;
                Gv.StoreBlackKingSMAtPly[Gv.currentPly, Gv.indexIncrem[Gv.currentPly]] = 2;            // KING has no Legal Move ( Fired as Black's Ply )


                if (Gv.currentPly == 1)
                {                   // If currentPly = 1, then there has nowhere to escape 
                                    // So try other combinations for check  mate ( 1, 3, 5, (7 ) )
                    if (Gv.resultBlackKingMoveAtPlyIncrem[Gv.maxPly - 1, 10] == 3)
                    {
                        goto Espace;
                    }

                    if (1 < Gv.maxPly - 3)
                    {
                        if (Gv.resultBlackKingMoveAtPlyIncrem[Gv.maxPly - 3, 10] == 3)
                        {
                            goto Espace;
                        }
                    }

                    if (Gv.maxPly == 8 && Gv.resultBlackKingMoveAtPlyIncrem[Gv.maxPly - 5, 10] == 3)
                    {
                        goto Espace;             // ex: 53 Stalemate  6/22/2023
                    }
                }

                // Past ply 1, a recorded mate two plies before the last, or one of the mixed mate
                // and stalemate patterns below, turns this stalemate into a backtrack of two plies.
                if (Gv.currentPly > 1 && Gv.resultBlackKingMoveAtPlyIncrem[Gv.maxPly - 3, 10] == 3)
                {                   // Just to correct for dual Stalemate-Checkmate Situation

                    Gv.currentPly -= 2;
                    Gv.currentColor = 1;      // 1 = Black Move   0 = White Move  

                    i = 0;
                    do
                    {
                        Gv.TestBoard[i] = Gv.currentBoard[Gv.currentPly, i];  // Copy original black board to Test position
                        i += 1;
                    }
                    while (i < Constants.MaxNumOfSquares);

                    Gv.BlackKingCurrentlyInCM[Gv.currentPly] = true;                            // Boolean for Tallying Final Sequences

                    goto Label5;
                }
                else if (Gv.maxPly - 3 > 1 && Gv.resultBlackKingMoveAtPlyIncrem[Gv.maxPly - 1, 10] == 3 && Gv.resultBlackKingMoveAtPlyIncrem[Gv.maxPly - 3, 10] > 1)
                {
                    Gv.currentPly -= 2;
                    Gv.currentColor = 1;      // 1 = Black Move   0 = White Move  

                    i = 0;
                    do
                    {
                        Gv.TestBoard[i] = Gv.currentBoard[Gv.currentPly, i];  // Copy original black board to Test position
                        i += 1;
                    }
                    while (i < Constants.MaxNumOfSquares);

                    Gv.BlackKingCurrentlyInCM[Gv.currentPly] = true;                            // Boolean for Tallying Final Sequences

                    goto Label5;
                }
                else if (Gv.maxPly > 6 && Gv.maxPly - 5 > 1 && Gv.resultBlackKingMoveAtPlyIncrem[Gv.maxPly - 1, 10] == 3 && Gv.resultBlackKingMoveAtPlyIncrem[Gv.maxPly - 5, 10] > 1)
                {
                    Gv.currentPly -= 2;
                    Gv.currentColor = 1;      // 1 = Black Move   0 = White Move  

                    i = 0;
                    do
                    {
                        Gv.TestBoard[i] = Gv.currentBoard[Gv.currentPly, i];  // Copy original black board to Test position
                        i += 1;
                    }
                    while (i < Constants.MaxNumOfSquares);

                    Gv.BlackKingCurrentlyInCM[Gv.currentPly] = true;                            // Boolean for Tallying Final Sequences

                    goto Label5;
                }

                Gv.BlackKingCurrentlyInSM[Gv.currentPly] = true;                        // Boolean for Tallying Final Sequences

            }
        }               // Black Has No Legal Moves

        if (Gv.ValueOfCP[Gv.currentPly] == 1 && !Gv.LegalMove[Gv.currentPly] && Gv.BlackKingIsInCheck[Gv.currentPly])
        {     // If Black King is in Check and NO Legal Moves and Black King piece ( Non Pawn )
              // So that the result of EndIncrem = 9 allow other pieces up to and including KING to  
              // Slide one more, to determine Double CheckMate for Black King  ( 9/4/2022)


            Gv.EndOfIncSetBlackKing = Gv.indexIncrem[Gv.currentPly];
            Gv.EndOfIncSetBlackKing += 1;

            if (Gv.EndOfIncSetBlackKing > Gv.maxIncremCP[Gv.currentPly])
            {
                Gv.ckMateHasBeenFound[Gv.currentPly] = true;

                goto Label0;                                                             // CheckMate has been found, 
            }                                                                       // so back off for a different White Ply Sequence
        }

        if (!Gv.LegalMove[Gv.currentPly])
        {
            if (Gv.continueSlide[Gv.currentPly] == 1)
            {
                continue;
            }
        }                                      // Allows for continued search albeit on(ly) a different Increment

        Gv.dBug = true;

        if (!Gv.LegalMove[Gv.currentPly])
        {
            goto Label4;                             //  Back off and for the next Increment position
        }                                              //  Legal move is True, so continue...

        MBCP.MoveBlackCPtoNewLoc(Gv.TestBoard, Gv.LocOfCP[Gv.currentPly], Gv.newLocValue[Gv.currentPly], Gv.currentIncrem[Gv.currentPly]);

        // The state is saved before the nested engine runs, because that engine reuses the same Gv
        // fields. It is restored right after.
        MyFunctions.SaveBRVariables();      // save globals above== all Plys being here *6/30/23 


        // In mate in one, the first legal Black reply is stored as the result and the method
        // returns without the nested search.
        if (Gv.LegalMove[1] && Gv.MateInX == 1)
        {
            Gv.newLocationCP[1] = Gv.newLocValue[Gv.currentPly];
            Gv.oldLocationCP[1] = Gv.LocOfCP[Gv.currentPly];
            Gv.currentValCP[1] = Gv.ValueOfCP[Gv.currentPly];                 //  Attempt to drastically speed-up mate in one
            return;                                               // Normal Exit. No NoSolution is involved in this puzzle
        }

        // Each legal Black reply is checked by the no-solution engine, which sets
        // BrasarelSolutionFound.
        MiroMex_NoSolutionEngine.BrasarelEngineFindNoSolution();                      // Attempt to drastically speed-up noSolution for mate in two

        MyFunctions.RestoreBRVariables();

        // If any reply has no solution, the loop stops and the method returns normally.
        if (!Gv.BrasarelSolutionFound)
        {
            break;
        }

        // The nested engine lowered maxPly by two and RestoreBRVariables keeps that, so the
        // next reply is searched with maxPly as it was for this one.
        Gv.maxPly += 2;
    }                                           // start while(true) which is always true

    if (!Gv.BrasarelSolutionFound)
    {
        return;
    }

// Reached only through a mate or stalemate verdict. This path signals its result by throwing
// NoSolutionException, not by returning.
Espace:
    Gv.dBug = true;
    throw new MyFunctions.NoSolutionException($"Error occured from MiroMex-EngineBR : BrasarelSolutionFound = {Gv.BrasarelSolutionFound}");

}


}
