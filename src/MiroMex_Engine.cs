using System;
using MiroMex;

/// <summary>
/// Iterative search for a forced mate over plies 0 to maxPly-1, driven by labels instead of
/// recursion. Even plies are White, odd plies Black, and each ply keeps its own board row and loop
/// counters in the Gv arrays.
/// </summary>
public class MiroMex_Engine
{

/// <summary>
/// Entry point of the search. It ends at Escape (no solution, with timing recorded) or at Espace
/// (solution found). All results are left in Gv fields, and nothing is returned.
/// </summary>
public static void BrasarelEngine()
{

    int i;

    // Ply and colour must be zero before the reset and table builders run, because the board copy
    // below writes into row currentPly.
    Gv.currentPly = 0;
    Gv.currentColor = 0;


    // MateInX typed by user in Textbox

    Gv.maxPly = Gv.MateInX * 2;          //  maxply is maximum number of pots to solve the puzzle

    // These four calls must run in this order before any board is copied: globals are reset first,
    // then the board and increment and attack tables are built from them.
    MyFunctions.ResetGlobalVariables();
    MyFunctions.PopulatePBwithVOS();
    MyFunctions.CombineIncrementsSets();
    CAT.CombineAttackTables();


    i = 0;
    do
    {
        // Row 0 of currentBoard holds the starting position. Every later ply row is filled only by
        // copying a TestBoard forward.
        Gv.currentBoard[Gv.currentPly, i] = Gv.primaryBoard[i];
        i += 1;
    }
    while (i < Constants.MaxNumOfSquares);

    var Swatch = new System.Diagnostics.Stopwatch();
    Swatch.Start();

    // The first entry skips Label0, because the backtrack step has nothing to undo yet.
    goto Label1;                                             // goto Label1 :  whenever its called


// Reached when White has run out of piece values at this ply. Backing off from ply 0 means every
// White first move failed, so there is no solution.
Label0:                                                      // Label0 :   Ply-- (Whiit Has No Legal Moves):  Go back a black ply
    if (Gv.currentPly == 0)
    {
        goto Escape;
    }

    // Steps back two plies to the previous White ply, which is the same colour, and resumes its
    // slide loop where its counters were left.
    Gv.currentPly -= 2;

    goto Label5;




// Fresh White ply: pawn increments are rebuilt for this ply's board, then the piece value is set
// to start above the highest one.
Label1:                                                      //  Label1 :  Starting Point  to Populate InCSforWhitePromoSets, allSIsCountforWhitePromo,
                                                             //            Gv.WhitePromoSets, and WhiteIncrementSet, then
                                                             //            continue to Label2 to Locate White Chess Pieces

    MyFunctions.WhitePawnIncrementSet();                         // Needs to be run everytime for both engines

    // Set to 7 so that the decrement at Label2 makes the first value tried 6. Values are then
    // tried from 6 down to 1.
    Gv.ValueOfCP[Gv.currentPly] = 7;                                              // Value of 7 (all but Pawn), start w/  Piece with Highest Value that can Move

Label2:

    Gv.currentColor = 0;
    // Each pass through Label2 moves on to the next lower piece value. Reaching 0 means every kind
    // of White piece has been tried.
    Gv.ValueOfCP[Gv.currentPly] -= 1;                                             //  Back off to next subordinate piece

    if (Gv.ValueOfCP[Gv.currentPly] == 0)                                                // Cp is zero so no pieces left on the board of this kind
    {                                                                         // Go to Label0
        goto Label0;
    }

    // LocateCP fills locationsOfCP[ply, 1..n] and returns n. A result of 0 means no White piece of
    // this value is on the board.
    Gv.maxLocOfCP[Gv.currentPly] = LCP.LocateCP(ref Gv.currentBoard, Gv.currentColor, Gv.currentPly, Gv.ValueOfCP[Gv.currentPly]);    // Locate pieces (hightest value first and so on) and how many pieces

    if (Gv.maxLocOfCP[Gv.currentPly] == 0)                                                    // No pieces of this kind on the board
    {
        goto Label2;                                                      // Back off to subordinate piece
    }

    // Promotion sets depend on this ply's board, so they are refreshed for every piece value that
    // is actually present.
    MyFunctions.PopulateWhitePromoSets(Gv.currentPly);

    // The locations are indexed from 1, so the counter starts at 0 and is incremented before use.
    Gv.countLocOfCP[Gv.currentPly] = 0;



Label3:

    Gv.countLocOfCP[Gv.currentPly] += 1;

    if (Gv.countLocOfCP[Gv.currentPly] > Gv.maxLocOfCP[Gv.currentPly])
    {
        goto Label2;                                                      // Go to next piece of this type, ex: PawnCount > MaxPawnCount
    }

    // Picks the next square of the current piece value to move from.
    Gv.LocOfCP[Gv.currentPly] = Gv.locationsOfCP[Gv.currentPly, Gv.countLocOfCP[Gv.currentPly]];                          // Current Location222 of CP


    // IncrementSet row layout for a piece value: [0] holds the maximum slide, [1] the number of
    // directions, and [2..] the direction offsets.
    Gv.maxIncremCP[Gv.currentPly] = Gv.IncrementSet[Gv.currentPly, Gv.ValueOfCP[Gv.currentPly], 1];
    Gv.maxSlideCP[Gv.currentPly] = Gv.IncrementSet[Gv.currentPly, Gv.ValueOfCP[Gv.currentPly], 0];                 // Max Slides for this Piece


    // Directions are indexed from 1, and the offset for direction k is read at IncrementSet[..., k
    // + 1].
    Gv.indexIncrem[Gv.currentPly] = 0;                                                      // index into Increm for look into the InCS array

Label4:

    Gv.indexIncrem[Gv.currentPly] += 1;

    if (Gv.indexIncrem[Gv.currentPly] > Gv.maxIncremCP[Gv.currentPly])
    {
        goto Label3;                                                      // Go Back for Next Current Location222 of Current CP
    }


    // Slide 0 means "not yet moved". Label5 increments it before its first use, so the first
    // target square is one step away.
    Gv.currentSlide[Gv.currentPly] = 0;





// This is the re-entry point after backtracking. The per-ply slide, direction and location
// counters are kept as they were, so the search continues with the next slide rather than starting
// over.
Label5:

                                                              // currentSlide is Initialized here for first move forward (It allows for one additional Slide)
                                                              // currentSlide is Initialized at Label4 for the next Current Location222 of Current CP

    while (true)
    {
        Gv.currentSlide[Gv.currentPly] += 1;

        if (Gv.currentSlide[Gv.currentPly] > Gv.maxSlideCP[Gv.currentPly])
        {
            goto Label4;                                                  // Go back for next Increment, All Plys
        }


        Gv.currentIncrem[Gv.currentPly] = Gv.IncrementSet[Gv.currentPly, Gv.ValueOfCP[Gv.currentPly], Gv.indexIncrem[Gv.currentPly] + 1];                   // Go To Another Increment[0, 1,...xx] Current CP Location222, All Plys

        // Target square = origin + direction * slide. For example, origin 22 with increment 10 and
        // slide 3 gives 52.
        Gv.newLocValue[Gv.currentPly] = Gv.LocOfCP[Gv.currentPly] + ((Gv.currentIncrem[Gv.currentPly] * Gv.currentSlide[Gv.currentPly]));                           // Position at New Location after moving Increments & Slides

        // Squares outside 0..77, or squares listed in OutOfBoundsTable, end this direction: any
        // longer slide would also be off the board.
        if (Gv.newLocValue[Gv.currentPly] < 0 || Gv.newLocValue[Gv.currentPly] > 77 || Array.IndexOf(Gv.OutOfBoundsTable, Gv.newLocValue[Gv.currentPly]) > 0)                 // misfire Check for out of bounds and for hopping over another Board piece
        {

            goto Label4;                                                                    // Out-Out-Of-Bounds, false (not a legal move)
        }                                                                                   // So go back for next Increment position, All Plys

        i = 0;

        do
        {
            // TestBoard is rebuilt from this ply's saved board for every candidate, so changes
            // from earlier candidates never carry over.
            Gv.TestBoard[i] = Gv.currentBoard[Gv.currentPly, i];
            i += 1;
        }
        while (i < Constants.MaxNumOfSquares);

        Gv.dBug = true;
        Gv.WhiteKingIsInCheck[Gv.currentPly] = WKACL.WhiteKingAttackedAtCurLoc(Gv.TestBoard, Gv.currentPly);                                               // test before move, Check

        // A failed test with continueSlide set to 1 tries a longer slide in the same direction.
        // Otherwise the code moves to the next direction.
        Gv.LegalMove[Gv.currentPly] = LMforWhite.TestForLegalMoveForWhite(Gv.TestBoard);                                                  // Test for Legal Move on Test Board for White

        if (!Gv.LegalMove[Gv.currentPly])                                   // if not a legal Move, and continueSlice = Increment search, loop back
        {
            if (Gv.continueSlide[Gv.currentPly] == 1)
            {                                 // if Legal move = false and cS = 1, loop back at Label 5 for more Increment Searching
                                              // if Legal move = false and cS not = 1, loop back at Label 4 for more Increment Searching
                continue;                     // False results just trying to Slide from a diagonal to a Row (often)
            }                                 // Legal move = false and cS not equal 1, therefore loop back for more Increment Searching
        }

        Gv.dBug = true;

        if (!Gv.LegalMove[Gv.currentPly])
        {
            goto Label4;                      // Legal Move = false so back off for the next Increment
        }                                     // Legal Move = true so continue...


        // The move is applied only to TestBoard. The ply's own board row stays untouched so later
        // candidates can start from it.
        MWCP.MoveWhiteCPtoNewLoc(Gv.TestBoard, Gv.LocOfCP[Gv.currentPly], Gv.newLocValue[Gv.currentPly], Gv.currentIncrem[Gv.currentPly]);
                                          // Move White CP to new location on Test Board

        if (Gv.currentPly == (Gv.maxPly - 2))
        {                            // On the last White Ply only checking moves are tried
            if (!Gv.BlackKingIsInCheck[Gv.currentPly])
            {
                continue;
            }
        }


        Gv.dBug = true;


        // Moves to the Black ply that follows. The Black ply's counters are reset before its board
        // row is overwritten.
        Gv.currentPly += 1;                                  // ++ currentply ++  to the next Black (Even) Ply for next processing

        MyFunctions.ResetVarsOnBlackAdvance();


        i = 0;
        do                                                  //       Save TestBoard to current Board for next Black Ply (Ply = Black Move) Processing
        {
            Gv.currentBoard[Gv.currentPly, i] = Gv.TestBoard[i];
            i += 1;
        }
        while (i < Constants.MaxNumOfSquares);



        goto Label7;



// Reached when every Black piece value at this ply has been tried. A return to ply 1 means Black's
// first reply was exhausted, which is treated as a solution.
Label6:                                                   //    Label6 :  Back off from current black Ply to Previous White Ply, next CP, & generate Next White Sequence

        if (Gv.currentPly == 1)
        {
            goto Espace;
        }


        // Back to the previous Black ply (two plies back). TestBoard is reloaded from that ply's
        // row before its slide loop resumes.
        Gv.currentPly -= 2;

        Gv.currentColor = 1;                                  // 1 = Black Move   0 = White Move  



        i = 0;
        do
        {
            Gv.TestBoard[i] = Gv.currentBoard[Gv.currentPly, i];            // redo Test board with new currentply;

            i += 1;
        }
        while (i < Constants.MaxNumOfSquares);

        goto Label11;







Label7:		// Label7 : Start of black Ply Card Set Sequence


        Gv.dBug = true;
        // Black search also starts above the top value and counts down to 1. The king (value 1) is
        // reached last.
        Gv.ValueOfCP[Gv.currentPly] = 7;                                           //  Start with CP of highest value (7 = Queen), NO Pawns

Label8:


        Gv.currentColor = 1;

        // The check state is recomputed for each piece value, from TestBoard as left by the last
        // move applied.
        Gv.BlackKingIsInCheck[Gv.currentPly] = BKACL.BlackKingAttackedAtCurLoc(Gv.TestBoard, Gv.currentPly);   //   After White CP moves, Call up King

        Gv.ValueOfCP[Gv.currentPly] -= 1;                           //  Back off to subordinate CP :: 7 to 2

        if (Gv.ValueOfCP[Gv.currentPly] == 0)
        {                       //  Label6: Back Off to Previous White Ply and Generate a New Sqeuence
            goto Label6;
        }



        // When the king's turn comes, record whether it is still in check. Without check, the mate
        // flag for this ply is cleared.
        if (Gv.ValueOfCP[Gv.currentPly] == 1)                           //  ValueOfCP = 1 ==> King  :  to force Legal Move to continue to CheckMate

        {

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




        Gv.maxLocOfCP[Gv.currentPly] = LCP.LocateCP(ref Gv.currentBoard, Gv.currentColor, Gv.currentPly, Gv.ValueOfCP[Gv.currentPly]);         // Locate pieces (highest value first) and how many pieces

        if (Gv.maxLocOfCP[Gv.currentPly] == 0)
        {                                        //No pieces of this kind on the board
            goto Label8;                                              // Back off to subordinate piece
        }


        // Black promotion and pawn increment sets are rebuilt for each piece value present at this
        // ply.
        MyFunctions.PopulateBlackPromoSets(Gv.currentPly);
        MyFunctions.BlackPawnIncrementSet();

        Gv.countLocOfCP[Gv.currentPly] = 0;


Label9:

        Gv.countLocOfCP[Gv.currentPly] += 1;

        if (Gv.countLocOfCP[Gv.currentPly] > Gv.maxLocOfCP[Gv.currentPly])
        {
            goto Label8;                                                //  Go to next piece of this type, ex: next Pawn
        }

        Gv.LocOfCP[Gv.currentPly] = Gv.locationsOfCP[Gv.currentPly, Gv.countLocOfCP[Gv.currentPly]];                       //  Current Location222 of CP

        Gv.maxIncremCP[Gv.currentPly] = Gv.IncrementSet[Gv.currentPly, Gv.ValueOfCP[Gv.currentPly], 1];
        Gv.maxSlideCP[Gv.currentPly] = Gv.IncrementSet[Gv.currentPly, Gv.ValueOfCP[Gv.currentPly], 0];             //  Max Slides for this Piece



        Gv.indexIncrem[Gv.currentPly] = 0;                                                   //  index into Increm for look into the InCS array

Label10:

        Gv.indexIncrem[Gv.currentPly] += 1;

        if (Gv.indexIncrem[Gv.currentPly] > Gv.maxIncremCP[Gv.currentPly])
        {
            goto Label9;                                                // Go Back for Next Current Location222 of Current CP   
        }

        Gv.currentSlide[Gv.currentPly] = 0;





Label11:

                                                          //  currentSlide is Initialized here for first move forward (It allows for one additional Slide)
                                                          //  currentSlide is Initialized at Label10 for the next Current Location222 of Current CP

        while (true)
        {
            Gv.dBug = true;
            Gv.currentSlide[Gv.currentPly] += 1;

            if (Gv.currentSlide[Gv.currentPly] > Gv.maxSlideCP[Gv.currentPly])
            {
                goto Label10;                                            // Go Back for Next Increment[0, 1,...xx] (Direction to move) Sequence
            }


            Gv.currentIncrem[Gv.currentPly] = Gv.IncrementSet[Gv.currentPly, Gv.ValueOfCP[Gv.currentPly], Gv.indexIncrem[Gv.currentPly] + 1];    // Go To Another Increment[0, 1,...xx] Current CP Location222, All Plys

            // Same target arithmetic as for White: origin + increment * slide.
            Gv.newLocValue[Gv.currentPly] = Gv.LocOfCP[Gv.currentPly] + ((Gv.currentIncrem[Gv.currentPly] * Gv.currentSlide[Gv.currentPly]));             // Position at New Location after moving Increments & Slides


            // For the king, every off-board direction counts toward BlackKingIMcount and is marked
            // 1. When the count reaches 10, this path jumps straight to the mate and stalemate
            // test.
            if (Gv.newLocValue[Gv.currentPly] < 0 || Gv.newLocValue[Gv.currentPly] > 77)
            {            // added check to avoid out of bounds error (2)


                if (Gv.ValueOfCP[Gv.currentPly] == 1)
                {                   // KING is OUT-OF-BOUNDS

                    Gv.BlackKingIMcount[Gv.currentPly] += 1;

                    Gv.resultBlackKingMoveAtPlyIncrem[Gv.currentPly, Gv.indexIncrem[Gv.currentPly]] = 1;                         // KING is OOB = 1  (Fired in  White's Position)
                }

                if (Gv.BlackKingIMcount[Gv.currentPly] >= 10)                                    // if Black Move Count is 10, 

                {                                  // Go Calculate Black King's Moves

                    goto GeneralBlackLegalCheck;
                }


                // A blocked direction stops sliding and marks the move illegal, so the next
                // direction is taken.
                Gv.continueSlide[Gv.currentPly] = 0;                 //  Disallow More Increment Sliding

                Gv.LegalMove[Gv.currentPly] = false;

                goto Label10;

            }

            // The off-board-table case is handled exactly like the range case above. Both are
            // needed because squares inside 0..77 can still be off the board.
            if (Array.IndexOf(Gv.OutOfBoundsTable, Gv.newLocValue[Gv.currentPly]) > 0)
            {      // added check to avoid out of bounds error (3)

                if (Gv.ValueOfCP[Gv.currentPly] == 1)
                {                   // KING is OUT-OF-BOUNDS

                    Gv.BlackKingIMcount[Gv.currentPly] += 1;

                    Gv.resultBlackKingMoveAtPlyIncrem[Gv.currentPly, Gv.indexIncrem[Gv.currentPly]] = 1;                         // KING is OOB = 1  (Fired in  White's Position)
                }

                if (Gv.BlackKingIMcount[Gv.currentPly] >= 10)                                    // if Black Move Count is 10, 

                {                                  // Go Calculate Black King's Moves

                    goto GeneralBlackLegalCheck;
                }



                Gv.continueSlide[Gv.currentPly] = 0;                 //  Disallow More Increment Sliding

                Gv.LegalMove[Gv.currentPly] = false;

                goto Label10;

            }

            i = 0;
            do
            {
                Gv.TestBoard[i] = Gv.currentBoard[Gv.currentPly, i];
                i += 1;
            }
            while (i < Constants.MaxNumOfSquares);

            Gv.LegalMove[Gv.currentPly] = LMforBlack.TestForLegalMoveForBlack(Gv.TestBoard);                                             //  Test for Legal Move 


            if (!Gv.LegalMove[Gv.currentPly] && Gv.ValueOfCP[Gv.currentPly] == 1)
            {
                // A king direction with no legal move is marked 1, the same as an off-board
                // direction.
                Gv.resultBlackKingMoveAtPlyIncrem[Gv.currentPly, Gv.indexIncrem[Gv.currentPly]] = 1;
            }


// Result codes at resultBlackKingMoveAtPlyIncrem: 0 = legal king move, 1 = off board or illegal, 2
// = stalemate, 3 = checkmate.
GeneralBlackLegalCheck:                                   //   Label Added to skip button Slide (when KING is OOB)

            if (Gv.BlackKingIMcount[Gv.currentPly] >= 10)                      // if Black Move Count is 10 then do Checkmeate determination
                                                       // else 3 = CM, 2 = SM, & 1 = Kings OOB
            {
                // The verdict is taken only once 10 king directions have been counted and the last
                // one is still illegal.
                if (!Gv.LegalMove[Gv.currentPly])
                {                                        // No Legal Move for Black
                    if (Gv.BlackKingIsInCheck[Gv.currentPly])
                    {
                        Gv.resultBlackKingMoveAtPlyIncrem[Gv.currentPly, Gv.indexIncrem[Gv.currentPly]] = 3;
                        Gv.StoreBlackKingCMAtPly[Gv.currentPly, Gv.indexIncrem[Gv.currentPly]] = 3;            // 3 = CheckMate  

                        // Mate on Black's first reply ends the whole search with a solution.
                        if (Gv.currentPly == 1)
                        {
                            goto Espace;                                                                    // White Wins All in One Ply (No Black King moves)
                        }

                        // After a mate, go back to the previous Black ply and try its next move,
                        // with the mate flagged for the final tally.
                        Gv.currentPly -= 2;
                        Gv.currentColor = 1;                                  // 1 = Black Move   0 = White Move  



                        i = 0;
                        do
                        {
                            Gv.TestBoard[i] = Gv.currentBoard[Gv.currentPly, i];
                            i += 1;
                        }
                        while (i < Constants.MaxNumOfSquares);


                        // If currentply = 1 (Terminate White's Ply for High reason, Brasarel Mate found)
                        // If currentply is > 1 (Go back to Black's Ply and Advance Pieces


                        Gv.BlackKingCurrentlyInCM[Gv.currentPly] = true;                            // Boolean for Tallying Final Sequences
                        goto Label11;
                    }
                    else                                   // Further Diagnostics for Stalemate Need to Resolve Error Messages in Label instructions
                    {

                        Gv.resultBlackKingMoveAtPlyIncrem[Gv.currentPly, Gv.indexIncrem[Gv.currentPly]] = 2;
                        Gv.StoreBlackKingSMAtPly[Gv.currentPly, Gv.indexIncrem[Gv.currentPly]] = 2;                            // 2 = Stalemate

                        // At ply 1 a stalemate is still accepted as a solution if any odd ply from
                        // maxPly-1 down holds checkmate code 3 in slot 10.
                        if (Gv.currentPly == 1)
                        {                                     // If currentPly = 1, then there has nowhere to escape
                                                              // So try other combinations for check  mate (1, 3, 5, (7))
                            i = 1;
                            do
                            {
                                if (Gv.resultBlackKingMoveAtPlyIncrem[Gv.maxPly - i, 10] == 3)
                                {
                                    goto Espace;
                                }

                                i += 2;
                            }
                            while (i < Gv.maxPly);
                        }

                        i = 1;

                        do
                        {
                            // At deeper plies a recorded mate in slot 10 turns the stalemate into
                            // a backtrack of two plies, as happens after a mate.
                            if (Gv.resultBlackKingMoveAtPlyIncrem[Gv.maxPly - i, 10] == 3)
                            {                        // First Check if the current ply and old ply have the same stalemate in keeping with the 
                                Gv.currentPly -= 2;                              // two ply diagnostic below (Increment does not change)
                                Gv.currentColor = 1;

                                i = 0;
                                do
                                {
                                    Gv.TestBoard[i] = Gv.currentBoard[Gv.currentPly, i];
                                    i += 1;
                                }
                                while (i < Constants.MaxNumOfSquares);

                                Gv.BlackKingCurrentlyInCM[Gv.currentPly] = true;                      // Boolean for Tallying Final Sequences
                                goto Label11;
                            }

                            i += 2;
                        }
                        while (i < Gv.maxPly);





                        // A stalemate with no recorded mate returns to the White ply through
                        // Label14.
                        Gv.BlackKingCurrentlyInSM[Gv.currentPly] = true;                    // Boolean for Tallying Final Sequences

                        goto Label14;                                                       // Stalemate = Valid (back off to the White Ply)
                    }
                }

            }                                                    // Black Has No Legal Moves


            // King in check with no legal move: once the direction after this one would pass the
            // king's direction count, every direction has been exhausted and it is mate.
            if (Gv.ValueOfCP[Gv.currentPly] == 1 && !Gv.LegalMove[Gv.currentPly] && Gv.BlackKingIsInCheck[Gv.currentPly])
            {                                   // If Black King is in Check and NO Legal Moves and Black King piece (Non Pawn)
                                                //  So that the result of EndIncrem = 9 allow other pieces up to and including KING to  Slide 
                                                //   one more, to determine Double CheckMate for Black King  (9/4/2022)


                Gv.EndOfIncSetBlackKing = Gv.indexIncrem[Gv.currentPly];
                Gv.EndOfIncSetBlackKing += 1;

                if (Gv.EndOfIncSetBlackKing > Gv.maxIncremCP[Gv.currentPly])
                {

                    Gv.ckMateHasBeenFound[Gv.currentPly] = true;

                    goto Label6;                                           // CheckMate has been found, so back off for a different White Ply Sequence
                }

            }

            // A legal move leaves the slide loop. An illegal one also leaves it, unless
            // continueSlide asks for a longer slide.
            if (Gv.LegalMove[Gv.currentPly])
            {
                break;
            }
            else
            {
                if (Gv.continueSlide[Gv.currentPly] != 1)
                {
                    break;
                }
            }
        }    // enf of Wile True


        if (!Gv.LegalMove[Gv.currentPly])
        {
            goto Label10;                                                //  Back off and for the next Increment position
        }                                                   //  Legal move is True, so continue...


        MBCP.MoveBlackCPtoNewLoc(Gv.TestBoard, Gv.LocOfCP[Gv.currentPly], Gv.newLocValue[Gv.currentPly], Gv.currentIncrem[Gv.currentPly]);
                                                                    //  Move Black CP to new location on Test Board
        if (Gv.ValueOfCP[Gv.currentPly] == 1)
        {                                    //  KING Magic Number in BoardHelper1 & BoardHelper2   5/22/23 

            // Once a legal king move exists, earlier king results at this ply are cleared through
            // the reset that follows.
            Gv.resultBlackKingMoveAtPlyIncrem[Gv.currentPly, Gv.indexIncrem[Gv.currentPly]] = 0;
                                                                                 // 0 = check Legal Move Available
            MyFunctions.ResetBlackKingMoveAtPlyIncrem();
        }

        // Below the last Black ply the search descends to the next White ply. The last Black ply
        // falls through to Label14 instead.
        if (Gv.currentPly != (Gv.maxPly - 1))
        {

            Gv.currentPly += 1;

            i = 0;
            do
            {                       //  Save TestBoard to current Board for next White Ply Processing
                Gv.currentBoard[Gv.currentPly, i] = Gv.TestBoard[i];
                i += 1;
            }
            while (i < Constants.MaxNumOfSquares);


            MyFunctions.WhitePawnIncrementSet();
            MyFunctions.ResetVarsOnWhiteAdvance();


            goto Label1;
        }



// Goes back one ply to the White move that led here and continues its slides from a fresh copy of
// that ply's board.
Label14:
        Gv.currentPly -= 1;


        Gv.currentColor = 0;        // 1 = Black Move   0 = White Move  


        i = 0;
        do
        {
            Gv.TestBoard[i] = Gv.currentBoard[Gv.currentPly, i];            // redo Test board with back loop for Possible solution without Brasarel Magic in Engine
            i += 1;
        }
        while (i < Constants.MaxNumOfSquares);

        MyFunctions.WhitePawnIncrementSet();


        goto Label5;        // Go back to White Ply
    }


// "No Solution" path. ThreadHasFinished is set after the timing, so a reader polling that flag
// finds elapsedTime written.
Escape:                                             // If it reaches here, the chess position is not a Brasarel Mate and is ignored

    Gv.dBug = true;
    Gv.WhiteAddToSolutionCharString = " ";
    Gv.PuzzleSolution = "No Solution";
    Gv.BrasarelSolutionFound = false;


    Swatch.Stop();
    var et = Swatch.Elapsed;
    // The format gives minutes, seconds and milliseconds. For example, 1 min 5.042 s is shown as
    // "01:  05.042".
    Gv.elapsedTime = string.Format("{0:00}:  {1:00}.{2:000}", et.Minutes, et.Seconds, et.Milliseconds);
    Gv.ThreadHasFinished = true;

    return;


    // If it reaches here, its a Brasarel Mate and Solved Solution (WhiteSolution)


Espace:
    Gv.WhiteAddToSolutionCharString = " ";

    // Solution path: the solution string is emptied and the found flag is set.
    Gv.PuzzleSolution = "";
    Gv.BrasarelSolutionFound = true;

    Swatch.Stop();
    var et2 = Swatch.Elapsed;
    Gv.elapsedTime = string.Format("{0:00}:  {1:00} .{2:000}", et2.Minutes, et2.Seconds, et2.Milliseconds);
    Gv.ThreadHasFinished = true;



}
}
