/*
 * Checks whether a board layout is a legal starting position and reports the first problem it
 * finds. ChessPieceLocations reads squares 1 to 64 of the given array and counts each side's
 * pieces by type, recording where the bishops stand. It then tests the counts in a fixed order,
 * and the first failed test sets Gv.ScanCBerrorDescription. Only when every count test passes does
 * it combine the attack tables, copy Gv.primaryBoard and test whether the black king is in check.
 * All counters are static fields reset at the start of each call, so they hold only the latest
 * scan.
 */
using System;

public class CPL
{
    /// <summary>
    /// The low three bits of a square hold the piece value; after shifting right by 7, the low bit
    /// holds the color.
    /// </summary>
    static readonly int maskValue=7;
    static readonly int maskColor = 1;
    /// <summary>
    /// Squares are numbered 1 to 64, so the scan stops before 65 and index 0 is never read.
    /// </summary>
    static readonly int BoardSquares=65;
    static int Index;
    static int Loop;
    static int Ply;
    static int SquareBits;
    static int WBBLindex;
    static int BBBLindex;
    static int valueFound;
    static int colorFound;
    static int TotalWhiteChessPieces;
    static int TotalBlackChessPieces;
    static int TotalWhiteKings;
    static int TotalWhiteQueens;
    static int TotalWhiteRooks;
    static int TotalWhiteBishops;
    static int TotalWhiteKnights;
    static int TotalWhitePawns;
    static int TotalBlackKings;
    static int TotalBlackQueens;
    static int TotalBlackRooks;
    static int TotalBlackBishops;
    static int TotalBlackKnights;
    static int TotalBlackPawns;
    /// <summary>
    /// Working copy of Gv.primaryBoard that is handed to the black-king check in place of the
    /// shared board.
    /// </summary>
    static byte [] tBoard=new byte[Constants.MaxNumOfSquares];
    /// <summary>
    /// Square numbers of each side's bishops in scan order; only entries 0 and 1 are read, and only
    /// when a side has exactly two bishops.
    /// </summary>
    static int []WhiteBishopBoardLoc= new int [BoardSquares];
    static int []BlackBishopBoardLoc=new int [BoardSquares];

    /// <summary>
    /// Returns true when the board is rejected, with the reason left in Gv.ScanCBerrorDescription,
    /// and false when the board is accepted.
    /// </summary>
    public static bool ChessPieceLocations(int []cBoard)
    {
        bool e=false;
        // The black-king check below is always evaluated with ply 0.
        Ply=0;
        TotalWhiteChessPieces = 0;
        TotalBlackChessPieces = 0;
        TotalWhiteKings = 0;
        TotalWhiteQueens = 0;
        TotalWhiteRooks = 0;
        TotalWhiteBishops = 0;
        TotalWhiteKnights = 0;
        TotalWhitePawns = 0;
        TotalBlackKings = 0;
        TotalBlackQueens = 0;
        TotalBlackRooks = 0;
        TotalBlackBishops = 0;
        TotalBlackKnights = 0;
        TotalBlackPawns = 0;

        Index = 1;
        WBBLindex = 0;
        BBBLindex=0;

        do
        {
            SquareBits = cBoard[Index];
            // Empty squares hold 0; any value that is not positive is skipped entirely.
            if(SquareBits>0)
            {
                // Example: 132 gives 132 & 7 = 4, a bishop, and (132 >> 7) & 1 = 1, black; plain 4
                // gives a white bishop.
                valueFound=SquareBits&maskValue;
                colorFound=(SquareBits>>7)&maskColor;
                if(colorFound==0)
                {
                    TotalWhiteChessPieces++;
                    if (valueFound == 1) TotalWhiteKings++;
                    if (valueFound == 6) TotalWhiteQueens++;
                    if (valueFound == 5) TotalWhiteRooks++;
                    if (valueFound == 4)
                    {
                        // The square is stored before the index is bumped, so the first bishop
                        // goes to entry 0 and the second to entry 1.
                        WhiteBishopBoardLoc[WBBLindex]=Index;
                        TotalWhiteBishops++;
                        WBBLindex++;
                    }
                    if (valueFound == 3) TotalWhiteKnights++;
                    if (valueFound == 2) TotalWhitePawns++;
                }
                else
                {
                    TotalBlackChessPieces++;
                    if (valueFound == 1) TotalBlackKings++;
                    if (valueFound == 6) TotalBlackQueens++;
                    if (valueFound == 5) TotalBlackRooks++;
                    if (valueFound == 4)
                    {
                        BlackBishopBoardLoc[BBBLindex]=Index;
                        TotalBlackBishops++;
                        BBBLindex++;
                    }
                    if (valueFound == 3) TotalBlackKnights++;
                    if (valueFound == 2) TotalBlackPawns++;
                }
            }
            Index++;
        }  while (Index<BoardSquares);

        // The tests run as an else-if chain, so only the first failure is reported: an empty
        // board, then missing kings, then extra kings, then per-type limits, then bishops on
        // matching square colors.
        if (TotalWhiteChessPieces + TotalBlackChessPieces == 0) 
        {
            Gv.ScanCBerrorDescription = "           The Chessboard is blank!";
            e=true;
        }
        else if (TotalBlackKings == 0)
        {
            Gv.ScanCBerrorDescription = "           The Back King is missing"; // Game can't run unless there is a BLACK king
            e=true;
        }
        else if (TotalWhiteKings == 0)
        {
            Gv.ScanCBerrorDescription = "           The White King is missing";
            e=true;
        }
        else if (TotalBlackKings > 1)
        {
            Gv.ScanCBerrorDescription = "           Only 1 Black King Allowed!";
            e=true;
        }
        else if (TotalWhiteKings > 1)
        {
            Gv.ScanCBerrorDescription = "           Only 1 White King Allowed!";
            e=true;
        }
        else if (TotalWhiteQueens > 1)
        {
            Gv.ScanCBerrorDescription = "       Only 1 White Queen Allowed at Start";
            e=true;
        }
        else if (TotalBlackQueens > 1)
        {
            Gv.ScanCBerrorDescription = "       Only 1 Black Queen Allowed at Start";
            e=true;
        }
        else if (TotalWhiteRooks > 2)
        {
            Gv.ScanCBerrorDescription = "       Only 2 White Rooks Allowed at Start";
            e=true;
        }
        else if (TotalBlackRooks > 2)
        {
            Gv.ScanCBerrorDescription = "       Only 2 Black Rooks Allowed at Start";
            e=true;
        }
        else if (TotalWhiteBishops > 2)
        {
            Gv.ScanCBerrorDescription = "       Only 2 White Bishops Allowed at Start";
            e=true;
        }
        else if (TotalBlackBishops > 2)
        {
            Gv.ScanCBerrorDescription = "       Only 2 Black Bishops Allowed at Start";
            e=true;
        }
        else if (TotalWhiteKnights > 2)
        {
            Gv.ScanCBerrorDescription = "       Only 2 White Knights Allowed at Start";
            e=true;
        }
        else if (TotalBlackKnights > 2)
        {
            Gv.ScanCBerrorDescription = "       Only 2 Black Knights Allowed at Start";
            e=true;
        }
        else if (TotalWhitePawns > 8)
        {
            Gv.ScanCBerrorDescription = "       Only 8 White Pawns Allowed at Start";
            e=true;
        }
        else if (TotalBlackPawns > 8)
        {
            Gv.ScanCBerrorDescription = "       Only 8 Black Pawns Allowed at Start";
            e=true;
        }
        else if (TotalWhiteBishops == 2 && BOSCS.BishopOnSameColorSquare[WhiteBishopBoardLoc[0]-1] == BOSCS.BishopOnSameColorSquare[WhiteBishopBoardLoc[1]-1])
        {
            // Entries of BOSCS.BishopOnSameColorSquare are indexed from 0, so one is subtracted
            // from each square number; two equal entries reject the pair.
            Gv.ScanCBerrorDescription = "White Bishops cannot be on the same color squares.";
            e=true;
        }
        else if (TotalBlackBishops == 2 && BOSCS.BishopOnSameColorSquare[BlackBishopBoardLoc[0]-1] == BOSCS.BishopOnSameColorSquare[BlackBishopBoardLoc[1]-1])
        {
            Gv.ScanCBerrorDescription = "Black Bishops cannot be on the same color squares.";
            e=true;
        }
        else
        {
            // Reached only after every count test passes, so the tables and the primary board are
            // prepared only for a plausible position.
            CAT.CombineAttackTables();
            MyFunctions.PopulatePBwithVOS();

            Loop=0;
            // The check runs on a copy, so whatever the check does to its board cannot change
            // Gv.primaryBoard.
            do                                      // Create temporary chessboard
            {
                tBoard[Loop] = Gv.primaryBoard[Loop];
                Loop++;
            } while(Loop < Constants.MaxNumOfSquares);
            // The result is stored at Gv.currentPly even though the check itself runs with ply 0.
            Gv.BlackKingIsInCheck[Gv.currentPly] = BKACL.BlackKingAttackedAtCurLoc(tBoard, Ply); // Ck for BlackKAACL
            if(Gv.BlackKingIsInCheck[Gv.currentPly])
            {
                Gv.ScanCBerrorDescription="     The Black King cannot be in Check at Start";
                e=true;
            }
        }
        // False here means every test passed, including the check test.
        return e;
    }
}
