/*
 * Draws a white piece on the square that a key-driven move has picked as its destination. The
 * method reads the square number from WhitesDestinationSquareKeyMove and a picture index from
 * WhiteFutureValueNewLoc, so both must be set before it is called. A 64-way switch turns the
 * number into the one square control it names. On that control the method replaces the image and
 * resets the background to the colour stored for that square number. Every other square, including
 * any square the piece left, keeps whatever it already showed.
 */
namespace MiroMex
{
    partial class MiroMexForm
    {
        /// <summary>
        /// Square numbers map to controls rank by rank. Number n lands on file (n - 1) % 8, counted
        /// from A, and on rank (n - 1) / 8 + 1 using integer division. For n = 29 that gives 28 % 8
        /// = 4, the fifth file E, and 28 / 8 + 1 = 4, so case 29 updates E4. A number below 1 or
        /// above 64 matches no case. With no default branch, the call then returns without changing
        /// any control and without raising an error.
        /// </summary>
        private void SetWhitesDestinationKeyMoveVaribles()
        { 
            // Each case reads the same property again as the colour index, so within one call the
            // control and the colour entry always refer to the same square number.
            switch (Gv.WhitesDestinationSquareKeyMove)
            {
                // Rank 1 runs from 1 to 8. The colour array is indexed by the square number
                // itself, not by number minus one. BackColorsMiroMexChessboardSquares therefore
                // needs a valid entry at index 64, and whatever sits at index 0 is never read
                // here.
                case 1:
                    // The picture comes from WhiteFutureValueNewLoc, not from the square number,
                    // so the same square can show any image that index selects. This lookup runs
                    // before BackColor is assigned, so if it throws, the square keeps its old
                    // colour as well as its old image.
                    A1.Image = Gv.WhiteUniqueImages[Gv.WhiteFutureValueNewLoc];
                    // The background is taken from the per-square table instead of a fixed colour.
                    // Whatever BackColor the square had before, such as a marking set elsewhere,
                    // is replaced by the stored entry for this number.
                    A1.BackColor = Gv.BackColorsMiroMexChessboardSquares[Gv.WhitesDestinationSquareKeyMove];
                    // Every case ends with a break, so no case falls through into the next one and
                    // at most one control changes per call.
                    break;
                    
                // Case 2 is the next file on the same rank: (2 - 1) % 8 = 1 gives B, and (2 - 1) /
                // 8 + 1 = 1 keeps rank 1, so B1 is updated.
                case 2:
                    B1.Image = Gv.WhiteUniqueImages[Gv.WhiteFutureValueNewLoc];
                    B1.BackColor = Gv.BackColorsMiroMexChessboardSquares[Gv.WhitesDestinationSquareKeyMove];
                    break;
                    
                case 3:
                    C1.Image = Gv.WhiteUniqueImages[Gv.WhiteFutureValueNewLoc];
                    C1.BackColor = Gv.BackColorsMiroMexChessboardSquares[Gv.WhitesDestinationSquareKeyMove];
                    break;
               
                case 4: 
                    D1.Image = Gv.WhiteUniqueImages[Gv.WhiteFutureValueNewLoc];
                    D1.BackColor = Gv.BackColorsMiroMexChessboardSquares[Gv.WhitesDestinationSquareKeyMove];
                    break;
                    
                case 5:
                    E1.Image = Gv.WhiteUniqueImages[Gv.WhiteFutureValueNewLoc];
                    E1.BackColor = Gv.BackColorsMiroMexChessboardSquares[Gv.WhitesDestinationSquareKeyMove];
                    break;
                    
                case 6:
                    F1.Image = Gv.WhiteUniqueImages[Gv.WhiteFutureValueNewLoc];
                    F1.BackColor = Gv.BackColorsMiroMexChessboardSquares[Gv.WhitesDestinationSquareKeyMove];
                    break;
                    
                case 7:
                    G1.Image = Gv.WhiteUniqueImages[Gv.WhiteFutureValueNewLoc];
                    G1.BackColor = Gv.BackColorsMiroMexChessboardSquares[Gv.WhitesDestinationSquareKeyMove];
                    break;
                    
                // Case 8 closes rank 1: 7 % 8 = 7 gives H and 7 / 8 + 1 = 1, so H1. The next
                // number wraps back to file A one rank higher.
                case 8:
                    H1.Image = Gv.WhiteUniqueImages[Gv.WhiteFutureValueNewLoc];
                    H1.BackColor = Gv.BackColorsMiroMexChessboardSquares[Gv.WhitesDestinationSquareKeyMove];
                    break;
                    
                // Case 9 starts rank 2: 8 % 8 = 0 gives A and 8 / 8 + 1 = 2, so A2. Each number of
                // the form 8k + 1 (9, 17, 25, 33, 41, 49, 57) opens a new rank on file A in the
                // same way.
                case 9:
                    A2.Image = Gv.WhiteUniqueImages[Gv.WhiteFutureValueNewLoc];
                    A2.BackColor = Gv.BackColorsMiroMexChessboardSquares[Gv.WhitesDestinationSquareKeyMove];
                    break;
                    
                case 10: 
                    B2.Image = Gv.WhiteUniqueImages[Gv.WhiteFutureValueNewLoc];
                    B2.BackColor = Gv.BackColorsMiroMexChessboardSquares[Gv.WhitesDestinationSquareKeyMove];
                    break;
                    
                case 11:
                    C2.Image = Gv.WhiteUniqueImages[Gv.WhiteFutureValueNewLoc];
                    C2.BackColor = Gv.BackColorsMiroMexChessboardSquares[Gv.WhitesDestinationSquareKeyMove];
                    break;
                    
                // Case 12 sits four files into rank 2: 11 % 8 = 3 gives D and 11 / 8 + 1 = 2, so
                // D2.
                case 12: 
                    D2.Image = Gv.WhiteUniqueImages[Gv.WhiteFutureValueNewLoc];
                    D2.BackColor = Gv.BackColorsMiroMexChessboardSquares[Gv.WhitesDestinationSquareKeyMove];
                    break;
                
                case 13:
                    E2.Image = Gv.WhiteUniqueImages[Gv.WhiteFutureValueNewLoc];
                    E2.BackColor = Gv.BackColorsMiroMexChessboardSquares[Gv.WhitesDestinationSquareKeyMove];
                    break;
                
                case 14:
                    F2.Image = Gv.WhiteUniqueImages[Gv.WhiteFutureValueNewLoc];
                    F2.BackColor = Gv.BackColorsMiroMexChessboardSquares[Gv.WhitesDestinationSquareKeyMove];
                    break;
                    
                case 15:
                    G2.Image = Gv.WhiteUniqueImages[Gv.WhiteFutureValueNewLoc];
                    G2.BackColor = Gv.BackColorsMiroMexChessboardSquares[Gv.WhitesDestinationSquareKeyMove];
                    break;
                    
                case 16:
                    H2.Image = Gv.WhiteUniqueImages[Gv.WhiteFutureValueNewLoc];
                    H2.BackColor = Gv.BackColorsMiroMexChessboardSquares[Gv.WhitesDestinationSquareKeyMove];
                    break;
                    
                // Case 17 opens rank 3: 16 % 8 = 0 gives A and 16 / 8 + 1 = 3, so A3, which is two
                // full ranks of eight above A1.
                case 17:
                    A3.Image = Gv.WhiteUniqueImages[Gv.WhiteFutureValueNewLoc];
                    A3.BackColor = Gv.BackColorsMiroMexChessboardSquares[Gv.WhitesDestinationSquareKeyMove];
                    break;
                
                case 18:
                    B3.Image = Gv.WhiteUniqueImages[Gv.WhiteFutureValueNewLoc];
                    B3.BackColor = Gv.BackColorsMiroMexChessboardSquares[Gv.WhitesDestinationSquareKeyMove];
                    break;
                    
                case 19:
                    C3.Image = Gv.WhiteUniqueImages[Gv.WhiteFutureValueNewLoc];
                    C3.BackColor = Gv.BackColorsMiroMexChessboardSquares[Gv.WhitesDestinationSquareKeyMove];
                    break;
                    
                case 20:
                    D3.Image = Gv.WhiteUniqueImages[Gv.WhiteFutureValueNewLoc];
                    D3.BackColor = Gv.BackColorsMiroMexChessboardSquares[Gv.WhitesDestinationSquareKeyMove];
                    break;
                    
                case 21:
                    E3.Image = Gv.WhiteUniqueImages[Gv.WhiteFutureValueNewLoc];
                    E3.BackColor = Gv.BackColorsMiroMexChessboardSquares[Gv.WhitesDestinationSquareKeyMove];
                    break;
                    
                case 22:
                    F3.Image = Gv.WhiteUniqueImages[Gv.WhiteFutureValueNewLoc];
                    F3.BackColor = Gv.BackColorsMiroMexChessboardSquares[Gv.WhitesDestinationSquareKeyMove];
                    break;
                    
                // Case 23 works out as 22 % 8 = 6, the seventh file G, and 22 / 8 + 1 = 3, so G3
                // is the control updated.
                case 23:
                    G3.Image = Gv.WhiteUniqueImages[Gv.WhiteFutureValueNewLoc];
                    G3.BackColor = Gv.BackColorsMiroMexChessboardSquares[Gv.WhitesDestinationSquareKeyMove];
                    break;
                    
                case 24:
                    H3.Image = Gv.WhiteUniqueImages[Gv.WhiteFutureValueNewLoc];
                    H3.BackColor = Gv.BackColorsMiroMexChessboardSquares[Gv.WhitesDestinationSquareKeyMove];
                    break;
                    
                // Case 25 opens rank 4: 24 % 8 = 0 gives A and 24 / 8 + 1 = 4, so A4. Numbers 25
                // to 32 all stay on this rank.
                case 25:
                    A4.Image = Gv.WhiteUniqueImages[Gv.WhiteFutureValueNewLoc];
                    A4.BackColor = Gv.BackColorsMiroMexChessboardSquares[Gv.WhitesDestinationSquareKeyMove];
                    break;
                    
                case 26:
                    B4.Image = Gv.WhiteUniqueImages[Gv.WhiteFutureValueNewLoc];
                    B4.BackColor = Gv.BackColorsMiroMexChessboardSquares[Gv.WhitesDestinationSquareKeyMove];
                    break;
                
                case 27:
                    C4.Image = Gv.WhiteUniqueImages[Gv.WhiteFutureValueNewLoc];
                    C4.BackColor = Gv.BackColorsMiroMexChessboardSquares[Gv.WhitesDestinationSquareKeyMove];
                    break;
                
                case 28:
                    D4.Image = Gv.WhiteUniqueImages[Gv.WhiteFutureValueNewLoc];
                    D4.BackColor = Gv.BackColorsMiroMexChessboardSquares[Gv.WhitesDestinationSquareKeyMove];
                    break;
                
                case 29:
                    E4.Image = Gv.WhiteUniqueImages[Gv.WhiteFutureValueNewLoc];
                    E4.BackColor = Gv.BackColorsMiroMexChessboardSquares[Gv.WhitesDestinationSquareKeyMove];
                    break;
                    
                case 30:
                    F4.Image = Gv.WhiteUniqueImages[Gv.WhiteFutureValueNewLoc];
                    F4.BackColor = Gv.BackColorsMiroMexChessboardSquares[Gv.WhitesDestinationSquareKeyMove];
                    break;
                    
                case 31:
                    G4.Image = Gv.WhiteUniqueImages[Gv.WhiteFutureValueNewLoc];
                    G4.BackColor = Gv.BackColorsMiroMexChessboardSquares[Gv.WhitesDestinationSquareKeyMove];
                    break;
                
                // Case 32 ends rank 4: 31 % 8 = 7 gives H and 31 / 8 + 1 = 4, so H4. Thirty-two
                // squares are now covered, half of the 64 cases.
                case 32:
                    H4.Image = Gv.WhiteUniqueImages[Gv.WhiteFutureValueNewLoc];
                    H4.BackColor = Gv.BackColorsMiroMexChessboardSquares[Gv.WhitesDestinationSquareKeyMove];
                    break;
                    
                // Case 33 opens rank 5, the first rank of the upper half: 32 % 8 = 0 gives A and
                // 32 / 8 + 1 = 5, so A5.
                case 33:
                    A5.Image = Gv.WhiteUniqueImages[Gv.WhiteFutureValueNewLoc];
                    A5.BackColor = Gv.BackColorsMiroMexChessboardSquares[Gv.WhitesDestinationSquareKeyMove];
                    break;
                
                case 34:
                    B5.Image = Gv.WhiteUniqueImages[Gv.WhiteFutureValueNewLoc];
                    B5.BackColor = Gv.BackColorsMiroMexChessboardSquares[Gv.WhitesDestinationSquareKeyMove];
                    break;
                    
                case 35:
                    C5.Image = Gv.WhiteUniqueImages[Gv.WhiteFutureValueNewLoc];
                    C5.BackColor = Gv.BackColorsMiroMexChessboardSquares[Gv.WhitesDestinationSquareKeyMove];
                    break;
                    
                // Case 36 traces as 35 % 8 = 3, file D, and 35 / 8 + 1 = 5, so D5. Being off by
                // one here would move the piece to C5 or E5 instead.
                case 36:
                    D5.Image = Gv.WhiteUniqueImages[Gv.WhiteFutureValueNewLoc];
                    D5.BackColor = Gv.BackColorsMiroMexChessboardSquares[Gv.WhitesDestinationSquareKeyMove];
                    break;
                
                case 37: 
                    E5.Image = Gv.WhiteUniqueImages[Gv.WhiteFutureValueNewLoc];
                    E5.BackColor = Gv.BackColorsMiroMexChessboardSquares[Gv.WhitesDestinationSquareKeyMove];
                    break;
                    
                case 38:
                    F5.Image = Gv.WhiteUniqueImages[Gv.WhiteFutureValueNewLoc];
                    F5.BackColor = Gv.BackColorsMiroMexChessboardSquares[Gv.WhitesDestinationSquareKeyMove];
                    break;
                    
                case 39:
                    G5.Image = Gv.WhiteUniqueImages[Gv.WhiteFutureValueNewLoc];
                    G5.BackColor = Gv.BackColorsMiroMexChessboardSquares[Gv.WhitesDestinationSquareKeyMove];
                    break;
                
                case 40: 
                    H5.Image = Gv.WhiteUniqueImages[Gv.WhiteFutureValueNewLoc];
                    H5.BackColor = Gv.BackColorsMiroMexChessboardSquares[Gv.WhitesDestinationSquareKeyMove];
                    break;
                
                // Case 41 opens rank 6: 40 % 8 = 0 gives A and 40 / 8 + 1 = 6, so A6. The colour
                // entry read is number 41, not 40.
                case 41:
                    A6.Image = Gv.WhiteUniqueImages[Gv.WhiteFutureValueNewLoc];
                    A6.BackColor = Gv.BackColorsMiroMexChessboardSquares[Gv.WhitesDestinationSquareKeyMove];
                    break;
                    
                case 42:
                    B6.Image = Gv.WhiteUniqueImages[Gv.WhiteFutureValueNewLoc];
                    B6.BackColor = Gv.BackColorsMiroMexChessboardSquares[Gv.WhitesDestinationSquareKeyMove];
                    break;
                    
                case 43:
                    C6.Image = Gv.WhiteUniqueImages[Gv.WhiteFutureValueNewLoc];
                    C6.BackColor = Gv.BackColorsMiroMexChessboardSquares[Gv.WhitesDestinationSquareKeyMove];
                    break;
                    
                case 44:
                    D6.Image = Gv.WhiteUniqueImages[Gv.WhiteFutureValueNewLoc];
                    D6.BackColor = Gv.BackColorsMiroMexChessboardSquares[Gv.WhitesDestinationSquareKeyMove];
                    break;
                    
                case 45:
                    E6.Image = Gv.WhiteUniqueImages[Gv.WhiteFutureValueNewLoc];
                    E6.BackColor = Gv.BackColorsMiroMexChessboardSquares[Gv.WhitesDestinationSquareKeyMove];
                    break;
                    
                case 46:
                    F6.Image = Gv.WhiteUniqueImages[Gv.WhiteFutureValueNewLoc];
                    F6.BackColor = Gv.BackColorsMiroMexChessboardSquares[Gv.WhitesDestinationSquareKeyMove];
                    break;
                    
                // Case 47 gives 46 % 8 = 6, file G, and 46 / 8 + 1 = 6, so G6 is drawn.
                case 47:
                    G6.Image = Gv.WhiteUniqueImages[Gv.WhiteFutureValueNewLoc];
                    G6.BackColor = Gv.BackColorsMiroMexChessboardSquares[Gv.WhitesDestinationSquareKeyMove];
                    break;
                    
                case 48:
                    H6.Image = Gv.WhiteUniqueImages[Gv.WhiteFutureValueNewLoc];
                    H6.BackColor = Gv.BackColorsMiroMexChessboardSquares[Gv.WhitesDestinationSquareKeyMove];
                    break;
                    
                // Case 49 opens rank 7: 48 % 8 = 0 gives A and 48 / 8 + 1 = 7, so A7.
                case 49:
                    A7.Image = Gv.WhiteUniqueImages[Gv.WhiteFutureValueNewLoc];
                    A7.BackColor = Gv.BackColorsMiroMexChessboardSquares[Gv.WhitesDestinationSquareKeyMove];
                    break;
                    
                case 50:
                    B7.Image = Gv.WhiteUniqueImages[Gv.WhiteFutureValueNewLoc];
                    B7.BackColor = Gv.BackColorsMiroMexChessboardSquares[Gv.WhitesDestinationSquareKeyMove];
                    break;
                    
                case 51:
                    C7.Image = Gv.WhiteUniqueImages[Gv.WhiteFutureValueNewLoc];
                    C7.BackColor = Gv.BackColorsMiroMexChessboardSquares[Gv.WhitesDestinationSquareKeyMove];
                    break;
                    
                case 52:
                    D7.Image = Gv.WhiteUniqueImages[Gv.WhiteFutureValueNewLoc];
                    D7.BackColor = Gv.BackColorsMiroMexChessboardSquares[Gv.WhitesDestinationSquareKeyMove];
                    break;
                    
                // Case 53 traces as 52 % 8 = 4, file E, and 52 / 8 + 1 = 7, so E7.
                case 53:
                    E7.Image = Gv.WhiteUniqueImages[Gv.WhiteFutureValueNewLoc];
                    E7.BackColor = Gv.BackColorsMiroMexChessboardSquares[Gv.WhitesDestinationSquareKeyMove];
                    break;
                    
                case 54:
                    F7.Image = Gv.WhiteUniqueImages[Gv.WhiteFutureValueNewLoc];
                    F7.BackColor = Gv.BackColorsMiroMexChessboardSquares[Gv.WhitesDestinationSquareKeyMove];
                    break;
                    
                case 55:
                    G7.Image = Gv.WhiteUniqueImages[Gv.WhiteFutureValueNewLoc];
                    G7.BackColor = Gv.BackColorsMiroMexChessboardSquares[Gv.WhitesDestinationSquareKeyMove];
                    break;
                    
                case 56:
                    H7.Image = Gv.WhiteUniqueImages[Gv.WhiteFutureValueNewLoc];
                    H7.BackColor = Gv.BackColorsMiroMexChessboardSquares[Gv.WhitesDestinationSquareKeyMove];
                    break;
                    
                // Case 57 opens the last rank: 56 % 8 = 0 gives A and 56 / 8 + 1 = 8, so A8.
                // Numbers 57 to 64 are the final eight cases.
                case 57: 
                    A8.Image = Gv.WhiteUniqueImages[Gv.WhiteFutureValueNewLoc];
                    A8.BackColor = Gv.BackColorsMiroMexChessboardSquares[Gv.WhitesDestinationSquareKeyMove];
                    break;
                    
                case 58:
                    B8.Image = Gv.WhiteUniqueImages[Gv.WhiteFutureValueNewLoc];
                    B8.BackColor = Gv.BackColorsMiroMexChessboardSquares[Gv.WhitesDestinationSquareKeyMove];
                    break;
                    
                case 59: 
                    C8.Image = Gv.WhiteUniqueImages[Gv.WhiteFutureValueNewLoc];
                    C8.BackColor = Gv.BackColorsMiroMexChessboardSquares[Gv.WhitesDestinationSquareKeyMove];
                    break;
                
                case 60:
                    D8.Image = Gv.WhiteUniqueImages[Gv.WhiteFutureValueNewLoc];
                    D8.BackColor = Gv.BackColorsMiroMexChessboardSquares[Gv.WhitesDestinationSquareKeyMove];
                    break;
                
                // Case 61 gives 60 % 8 = 4, file E, and 60 / 8 + 1 = 8, so E8.
                case 61:
                    E8.Image = Gv.WhiteUniqueImages[Gv.WhiteFutureValueNewLoc];
                    E8.BackColor = Gv.BackColorsMiroMexChessboardSquares[Gv.WhitesDestinationSquareKeyMove];
                    break;
                
                case 62:
                    F8.Image = Gv.WhiteUniqueImages[Gv.WhiteFutureValueNewLoc];
                    F8.BackColor = Gv.BackColorsMiroMexChessboardSquares[Gv.WhitesDestinationSquareKeyMove];
                    break;
                
                case 63:
                    G8.Image = Gv.WhiteUniqueImages[Gv.WhiteFutureValueNewLoc];
                    G8.BackColor = Gv.BackColorsMiroMexChessboardSquares[Gv.WhitesDestinationSquareKeyMove];
                    break;
                    
                // Case 64 gives 63 % 8 = 7, file H, and 63 / 8 + 1 = 8, so H8. This is the highest
                // number that reaches any control; 65 or more leaves the switch with nothing
                // updated.
                case 64:
                    H8.Image = Gv.WhiteUniqueImages[Gv.WhiteFutureValueNewLoc];
                    H8.BackColor = Gv.BackColorsMiroMexChessboardSquares[Gv.WhitesDestinationSquareKeyMove];
                    break;
            }
        }
    }
}
