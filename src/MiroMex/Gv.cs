/*
 * Holds the program's shared state as static fields. That state covers the scanned puzzle and its
 * copies, the engine's per-ply search arrays, the 80-byte engine boards and attack tables, the
 * piece-code constants, and the strings, images and colours the form draws from. There are no
 * methods, so values pass from one method to another by one writing a field and the other reading
 * it. For example, SolveCP_Click copies OriginalChessPuzzle into valueOfSquares before running
 * MiroMex_Engine.BrasarelEngine on a pool thread. ValidateKeyMove_Click copies the current ply's
 * entries into the BR* fields before MiroMexBREngine runs. Arrays of 65 entries let squares 1..64,
 * or plies 0..64, be used directly as indexes.
 */
using System;
using System.Drawing;

namespace MiroMex
{
    /// <summary>
    /// Each field is one process-wide value, shared by the UI thread and the background task. The
    /// Task.Run loop in SolveCP_Click writes MateInX and reads BrasarelSolutionFound on a pool
    /// thread, and the UI thread reads both again after the await.
    /// </summary>
    public static  class Gv
    {
        public static int devVar;
        public static int ints;
        public static int cycles;
        public static int f;
        public static string frame;
        public static string originalLabelText;


        public static bool alreadyResized;

        public static string errorCodeStr;
        public static bool ErrorInScan;
        public static string[] arrayOfElements;
        public static string stringOfElements;
        public static int Loop;
        public static int countElements;
        public static string deepCopyOfValueOfSquares;
        public static bool newMateInX;
        public static bool UserNotified;
        public static bool UserChallenged;
        public static int sequenceNbr;
        public static string stringSequenceNbr;
        public static string dStringST;
        public static string dStringST2;

        public static bool unexpectedOccurance;
        public static string stringReason;
        public static string stringReason2;

        public static bool blackMoveIsPossible;        
        public static bool allCPhaveZeroValue;
        public static bool allCPhaveMoves;

        public static bool SavedOriginalChessPuzzle;
        public static bool SavedSquareLightOrArk;

        public static int MsgForUser;

        /// <summary>
        /// When one of these four is true, ValidateKeyMove_Click blanks the rook's starting corner,
        /// in field order A8, H8, A1 and H1, and then sets that flag back to false. A flag left
        /// true would blank the same corner again after the next validated key move.
        /// </summary>
        public static bool BlackResponseQueensideCastle;
        public static bool BlackResponseKingsideCastle;
        public static bool WhiteResponseQueensideCastle;
        public static bool WhiteResponseKingsideCastle;

        public static int ScanCBerrorCode;
        /// <summary>
        /// ScanCB_Click shows this text in the ReasonMsg box when CPL.ChessPieceLocations reports a
        /// scan error.
        /// </summary>
        public static string ScanCBerrorDescription;
        public static bool scanAgainAfterError;

        public static long mln;
        public static long iterations;
        /// <summary>
        /// SolveCP_Click sets this to true as a search starts. It clears it again only on the path
        /// where a solution was found.
        /// </summary>
        public static bool LockOutMateInX;
        public static bool whitSolutionInProgress;
        public static int BeepTone;
        public static bool unExpectedErrorOccured;
        public static bool dBug;
        /// <summary>
        /// ValidateKeyMove_Click builds both texts by joining the solution string and the
        /// add-to-solution string with "\r\n". It then copies them into the BlacksResponse and
        /// UserKeyMove boxes.
        /// </summary>
        public static string BlackResponseText;
        public static string WhiteKeyMoveText;

        /// <summary>
        /// Sized 65 so squares 1..64 index it directly. SolveCP_Click overwrites it from
        /// OriginalChessPuzzle before every solve, so anything left in it by a previous search does
        /// not reach the next one. ScanCB_Click hands it to CPL.ChessPieceLocations for the scan.
        /// </summary>
        public static int[] valueOfSquares = new int[65];

        /// <summary>
        /// The source of every solve. At the start of SolveCP_Click each index below nbrSquares is
        /// copied from here into both valueOfSquares and PreChallengePuzzle.
        /// </summary>
        public static int[] OriginalChessPuzzle = new int[65];

        /// <summary>
        /// Filled in the same loop as valueOfSquares, so when the engine starts it holds the puzzle
        /// exactly as it was before the search began.
        /// </summary>
        public static int[] PreChallengePuzzle = new int[65];

        public static int[] whitDestinationStackOfCPs = new int[50];

        public static string currentMove;

        public static int BlackFutureValue;
        public static int BlackFutureValueNewLoc;

        public static int Record;

        public static int whitScore;
        public static int yourMsg;

        /// <summary>
        /// SolveCP_Click counts this up from 1 to OriginalMateInX while the engine runs, so during
        /// a search it holds the depth being tried. Once the result is shown it is put back to the
        /// user's choice.
        /// </summary>
        public static int MateInX;
        /// <summary>
        /// This is the mate depth the user asked for. It is the upper bound of the search loop and
        /// is what MateInX is restored to after the search.
        /// </summary>
        public static int OriginalMateInX;

        public static  int the_Value_Of_Piece;
        public static int th_DestID;

        public static int currentRecordLOC;
        public static int currentRecordVOS;
        public static int moveNbr;

        public static int ans_LOC;
        public static int localLoop;
        public static int localMax;    
        public static int ibuttonID;

        public static int[] indexIncrem = new int[65];
        public static int indexSlide;

        public static int [] currentCThist = new int [65];
        public static int[] currentCL = new int[65];



        public static byte[] TestBoard = new byte[80];

        public static int The_Search;
        public static bool MatchFound;

        public static int Dest; // WHRN
        public static int oldLocValue; // WHRN

        public static int ID;
        public static string BtnID;
        public static int SelectedKeyMove;
        public static int DestinationSquareKeyMove;

        public static int B_SelectedKeyMove;
        public static int B_DestinationSquareKeyMove;


        public static int OriginalValue;



        public static string currentSolution;
        public static string currentAddToSolution;
        public static string solutionText;
        public static string addToSolutionText;


        public static string whiteCurrentMove;
        /// <summary>
        /// WhiteSolutionCharString and WhiteAddToSolutionCharString are shown as the two lines of
        /// White's text, and the Black pair as the two lines of Black's response. Each pair is
        /// joined with "\r\n" before display.
        /// </summary>
        public static string WhiteSolutionCharString;
        public static string BlackSolutionCharString;
        public static string WhiteAddToSolutionCharString;
        public static string BlackAddToSolutionCharString;


        /// <summary>
        /// Starts the message SolveCP_Click shows when no mate was found. With PuzzleSolution
        /// followed by the depth, a choice of 3 reads PuzzleSolution + " for White to Mate in 3".
        /// </summary>
        public static string PuzzleSolution;


        public static bool ChkSumOn;

        public static int MouseCurrentSquare;

        public static int[] bP = new int[65];

        public static int[] nP = new int[65];

        public static int[] pP = new int[18];
        public static int[] rP = new int[18];
        public static int[] kP = new int[2];
        public static int[] qP = new int[18];
        public static int[] bbP = new int[18];
        public static int[] BP = new int[65];
        public static int[] Rook_Has_Moved = new int[3];
        public static int[] King_Has_Moved = new int[2]; 

        public static string Black_Piece_Name;
        public static string TempBlackMove;
        public static Image  photo;

        /// <summary>
        /// SolveCP_Click sets this to false just before starting the background search.
        /// </summary>
        public static bool ThreadHasFinished;
        /// <summary>
        /// The search loop in SolveCP_Click stops at the first depth where this is true. Afterwards
        /// it decides whether the result is shown in blue, or in tomato red followed by
        /// UserChallengeFunction.
        /// </summary>
        public static bool BrasarelSolutionFound;

        public static int[] edel = new int[9];

        public static bool UserKeyMoveFound;

        public static int TempPawnPlayed;

        public static int MBLocs;
        /// <summary>
        /// ScanCB_Click places its error box at (MBLocX - 72, MBLocY + 94). A value of 500 for each
        /// therefore puts the box at (428, 594).
        /// </summary>
        public static int MBLocX;
        public static int MBLocY;

        /// <summary>
        /// ValidateKeyMove_Click reads every per-ply array at this index. With 65-entry arrays it
        /// has to stay within 0..64, or the snapshot throws IndexOutOfRangeException.
        /// </summary>
        public static int currentPly;

        public static int j1;

        public static string BtnBackColor;

        public static int f1;
        public static int f2;
        public static int f3;
        public static int f4;

        // Counters for MiroMexFilterStackSolutions() method
        public static int countStack = 0;
        public static int countSquareDepth = 0;
        public static int MaxKeyMovesFound = 0;

        // Counters for MiroMexFilter_&_SortStackSolutions() method
        public static int countStack2 = 0;
        public static int countSquareDepth2 = 0;
        public static int MaxKeyMovesFound2 = 0;



        public static long startTicksST;
        public static long endTicksST;

        public static int ans_ID;
        public static int best_Value_After_4_Ply;

        public static int ThreadNumber;
        public static int Value_Of_Current_Piece;
        public static int Square_Count_For_King;
        public static int King_Increment_Counter;

        public static int The_Destination;

        public static int Best_Move_Chosen_So_Far;
        public static int Destination_Square_of_Move;
        public static int Preparing_To_Move_ID;

        public static int Move_Increment;
        public static int VOS_Index_Counter;

        public static int Temp_Next_Move_Square;
        public static int Temp_Move_To_Square;
        public static int Ans_Index;

        public static int VOS_Index;
        public static int Max_Move_Increment;

        public static int currentColor;
        public static int MoveColor;

        public static int Temp_VOS_Index_Counter;
        public static int Temp_Move_Increment;

        /// <summary>
        /// Has 55 entries. SetBlacksDestinationKeyMoveVaribles indexes it with
        /// BlackFutureValueNewLoc, so that value has to lie within 0..54.
        /// </summary>
        public static Image[] BlackUniqueImages = new Image[55];
        public static string[] BlackImages = new string[55];

        public static Image[] WhiteUniqueImages = new Image[55];
        public static string[] WhiteImages = new string[55];

        public static Color[] chessboardSquaresBGColor = new Color[65];


        public static int OP_ID;

        public static Boolean Found_Mate;

        public static int Mate_Check_Value;

        public static Image New_LocImage;
        public static Image New_LocT_Image;

        public static Image Old_LocImage;
        public static Image Old_LocT_Image;

        public static string NewLocUniqueImage;
        public static string Old_Loc_Unique_Image;



        public static long Whit_S_Tick_Count;
        public static long Whit_E_Tick_Count;

        public static long Computer_S_Tick_Count_501;
        public static long Computer_E_Tick_Count_501;

        public static long Computer_S_Tick_Count_ALL;
        public static long Computer_E_Tick_Count_ALL;

        public static decimal Total_Tick;
        public static int Remainder;

        public static int What_Is_Currently_Moving;

        public static int Moving_To_ID;
        public static int The_Current_ID;


        /// <summary>
        /// Not allocated here, so it is null until some method assigns an array.
        /// </summary>
        public static string[] Move;

        public static string ErrorMsg;
        public static string Friend;
        public static string Enemy;
        public static string Empty;


        public static int[] sortPieceValueDescending = new int[65];
        public static int[] sortPieceValueAscending = new int[65];

        public static bool Mate_Exists;


        /// <summary>
        /// ValueOfCP through maxLocOfCP, together with indexIncrem, are read at index currentPly
        /// when the BR* snapshot is taken, so each holds one entry per ply. For a white pawn, a
        /// newLocValue above 69 lies on rank 8 of the engine board.
        /// </summary>
        public static int[] ValueOfCP = new int[65];
        public static int[] LocOfCP = new int[65];
        public static int[] newLocValue = new int[65];
        public static int[] currentIncrem = new int[65];
        public static int[] maxIncremCP = new int[65];
        public static int[] currentSlide = new int[65];
        public static int[] maxSlideCP = new int[65];
        public static int[] countLocOfCP = new int[65];
        public static int[] maxLocOfCP = new int[65];
        public static int[] numberOfCPs = new int[65];
        public static int[] currentColors = new int[65];
        public static int[] oKtoSearchForMate = new int[65];
        public static int[] moveColor = new int[65];
        public static int[] pieceCount = new int[65];
        public static int[] pieceList = new int[65];
        public static int[] ks = new int[65];
        public static int[,] knightJump = new int[33, 65];
        public static int[,] emptyIncrmCP = new int[27, 65];
        public static int[,] emptySlideCP = new int[27, 65];
        public static int[,] takeIncrmCP = new int[27, 65];
        public static int[,] takeSlideCP = new int[27, 65];



        public static int BlackFutureValue_after_49165;
        public static string BlackSolution_after_49165;
        public static string BlackAddToSolution_after_49165;

        public static int count_back_1;

        public static int max3_1;

        public static int Test_LOC;


        public static bool tMate_Exists;


        public static int dTestBoard;

        public static int[] valueOfSquare = new int[65];

        public static int valueOfSquareApmType;

        public static int valueOfSquareCPMtype;

        public static int ValueOfSquare_selectedKingApmType;
        public static int ValueOfSquare_selectedKingCPMtype;



        public static int[] SlideCPMtype = new int[3];
        public static int sG2;
        public static int sG2H;
        public static int SlideR8H;
        public static int SlideQ8H;
        public static int SlideK8H;
        public static int Knit;
        public static int Knit2;







        public static int nextMove;





        public static bool ShowMateMessage;

        public static bool[] ResponseButtons = new bool[11];

        public static string AutoOrManual;





        /// <summary>
        /// Form square 1..64 for Black's destination. SetBlacksDestinationKeyMoveVaribles redraws
        /// exactly one button for these values, and any other value, 0 included, leaves the board
        /// unchanged.
        /// </summary>
        public static int BlacksDestinationSquareKeyMove;

        /// <summary>
        /// ValidateKeyMove_Click resets this to false as its first step.
        /// </summary>
        public static bool whiteKeyMoveDestinationSquare;





        public static int storeIncrment;

        public static Color borderColor;
        public static int borderColorCnt;




        /// <summary>
        /// Indexed by form square 1..64. The destination redraw restores a square's background from
        /// here after putting a piece image on it.
        /// </summary>
        public static Color[] BackColorsMiroMexChessboardSquares = new Color[65];



        public static long ticksSequence;
        public static long ticksBegin;

        public static long ticksA1;
        public static long ticksTotalTimeA;

        public static long ticksB;
        public static long ticksTotalTimeB;

        /// <summary>
        /// The BR* fields are a snapshot of one ply's search state, taken by ValidateKeyMove_Click
        /// just before MiroMexBREngine runs.
        /// </summary>
        public static int BRcurrentPly;

        public static int BRcurrentColor;
        public static int BRValueOfCP;
        public static int BRLocOfCP;
        public static int BRnewLocValue;
        public static int BRcurrentIncrem;
        public static int BRmaxIncremCP;
        public static int BRcurrentSlide;
        public static int BRmaxSlideCP;
        public static int BRcountLocOfCP;
        public static int BRmaxLocOfCP;
        public static int BRindexIncrem;

        public static string BRsolutionCharString;
        public static string BRaddToSolutionCharString;
        public static string BlackResponseCharString;
        public static string BlackAddToResponseCharString;

        public static int BRvalueOfSquareApmType;
        public static int BRvalueOfSquareCPMtype;

        public static int BRsaveStackOfCPs;

        public static bool BRKeyMoveFound;
        public static bool BRKeyMoveNotFound;
        public static bool BRnewValueGreaterOrEqual;

        public static string Hex_String;

        public static Color Color_For_Piece;
        public static string Black_Code;
        public static string White_Code;

        public static Color Color_For_Stopwatch_Value;

        public static bool TestBool;

        public static int listFens;
        public static bool moveFen;


        public static string up4Test;

        public static bool FileError;

        public static int savePieceToMove;
        public static int savePieceOnKeyMoveDestinationSquare;

        public static bool dBugWriteToFile;

        public static int Var;
        public static int Ans;

        public static int kk;

        public static string Comment;

        // Piece codes of the form board (bits 0-2 piece, bit 7 black) and the unmoved flag (bit 6).
        public const int WhiteKingValue = 1;
        public const int WhitePawnValue = 2;
        public const int WhiteKnightValue = 3;
        public const int WhiteBishopValue = 4;
        public const int WhiteRookValue = 5;
        public const int WhiteQueenValue = 6;
        /// <summary>
        /// Each black code is the white code plus 128. For example, 133 = 128 + 5, so 133 &amp; 7
        /// gives 5, the rook, and 133 &amp; 128 being nonzero marks it black.
        /// </summary>
        public const int BlackKingValue = 129;
        public const int BlackPawnValue = 130;
        public const int BlackKnightValue = 131;
        public const int BlackBishopValue = 132;
        public const int BlackRookValue = 133;
        public const int BlackQueenValue = 134;
        /// <summary>
        /// The value 64 is bit 6. A white rook carrying it would be 5 | 64 = 69, and after masking
        /// with 7 it still gives 5.
        /// </summary>
        public const int FirstMoveFlag = 0x40;
        /// <summary>
        /// Has the same value 0x40 as FirstMoveFlag, so a bit test for either one also matches the
        /// other.
        /// </summary>
        public const int FirstDoubleMoveFlag = 0x40;

        public static bool YesNoResult;
        public static int[] saveChessPuzzle = new int[65];
        public static bool whiteKeyMoveSelectedSquare;
        public static bool KeyMoveIsInProgress;
        public static string ReasonForInvalidMove;
        public static string elapsedTime;

        // Key move entered by the user (form squares 1..64) and what the board redraws read.
        public static int selectedSquareKeyMove;
        public static int destinationSquareKeyMove;
        public static bool validKeyMoveSelectedSquare;
        public static bool validKeyMoveDestinationSquare;
        public static int WhitesSelectedSquareKeyMove;
        public static int WhitesDestinationSquareKeyMove;
        public static int WhiteFutureValueNewLoc;
        public static int BlacksSelectedSquareKeyMove;

        /// <summary>
        /// Attack tables, [attacker's square, king's square] on the 80-square engine board.
        /// </summary>
        public static int[,] queenAttackTable = new int[80, 80];
        public static int[,] rookAttackTable = new int[80, 80];
        public static int[,] bishopAttackTable = new int[80, 80];
        public static int[,] knightAttackTable = new int[80, 80];
        public static int[,] kingAttackTable = new int[80, 80];
        public static int[,] whitePawnAttackTable = new int[80, 80];
        public static int[,] blackPawnAttackTable = new int[80, 80];

        /// <summary>
        /// Engine boards of 80 bytes: index 10*(rank-1) + (file-1); indexes x8 and x9 are padding.
        /// </summary>
        public static byte[] primaryBoard = new byte[80];
        public static byte[] legalBoard = new byte[80];
        /// <summary>
        /// Holds 65 separate 80-byte boards, with the first index choosing the board.
        /// </summary>
        public static byte[,] currentBoard = new byte[65, 80];
        /// <summary>
        /// Lists the x8 and x9 padding indexes of all eight ranks, preceded by 0, which gives 17
        /// entries in all.
        /// </summary>
        public static int[] OutOfBoundsTable = [0, 8, 9, 18, 19, 28, 29, 38, 39, 48, 49, 58, 59, 68, 69, 78, 79];

        /// <summary>
        /// IncrementSet[ply, piece 1..6, k]: [0] maximum slide, [1] number of directions, [k+1] k-th step.
        /// </summary>
        public static int[,,] IncrementSet = new int[65, 7, 12];
        /// <summary>
        /// Shares IncrementSet's ply dimension and its 12-slot last dimension, but has 8 entries in
        /// the middle dimension instead of 7.
        /// </summary>
        public static int[,,] WhitePawnPromoSet = new int[65, 8, 12];
        public static int[,,] BlackPawnPromoSet = new int[65, 8, 12];
        public static int[,] SetPPindexForWhite = new int[65, 8];
        public static int[,] SetPPindexForBlack = new int[65, 8];
        public static int currentFile;
        public static bool enPassant;
        public static int[] newPPvalue = new int[65];

        public static int maxPly;
        public static int EndOfIncSetBlackKing;
        public static int[] whiteKingLocation = new int[65];
        public static int[] blackKingLocation = new int[65];
        public static int[] TotalWhiteCPonCurrBoard = new int[65];
        public static int[] TotalBlackCPonCurrBoard = new int[65];
        public static int[,] LocOfNextWhiteCPonCurrBoard = new int[65, 65];
        public static int[,] ValueOfNextWhiteCPonCurrBoard = new int[65, 65];
        public static int[,] LocOfNextBlackCPonCurrBoard = new int[65, 65];
        public static int[,] ValueOfNextBlackCPonCurrBoard = new int[65, 65];
        public static int[,] locationsOfCP = new int[65, 65];
        public static int[] continueSlide = new int[65];
        public static bool[] LegalMove = new bool[65];
        public static bool[] pawnPromoOccured = new bool[65];
        public static bool[] WhiteKingIsInCheck = new bool[65];
        public static bool[] BlackKingIsInCheck = new bool[65];
        public static bool[] BlackKingIsStillinCheck = new bool[65];
        public static bool[] ckMateHasBeenFound = new bool[65];
        public static bool[] BlackKingCurrentlyInCM = new bool[65];
        public static bool[] BlackKingCurrentlyInSM = new bool[65];
        public static int[] BlackKingIMcount = new int[65];
        public static int[,] resultBlackKingMoveAtPlyIncrem = new int[65, 12];
        public static int[,] StoreBlackKingCMAtPly = new int[65, 12];
        public static int[,] StoreBlackKingSMAtPly = new int[65, 12];
        public static int[] newLocationCP = new int[65];
        public static int[] oldLocationCP = new int[65];
        public static int[] currentValCP = new int[65];

    }
}
