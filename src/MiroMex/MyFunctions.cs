namespace MiroMex
{
    /// <summary>
    /// Shared helpers of the search engines and the form. The form board is Gv.valueOfSquares[1..64]
    /// (n = 8*(rank-1) + file); the engine board has 80 squares (idx = 10*(rank-1) + file-1, files
    /// 8 and 9 are padding).
    /// </summary>
    public static class MyFunctions
    {
        /// <summary>
        /// Thrown when a walk along the engine board leaves the squares 0..77.
        /// </summary>
        public class OutOfBoundsException(string message) : Exception(message)
        {
        }

        /// <summary>
        /// Thrown by the challenge engine when no Black reply escapes the user's key move.
        /// </summary>
        public class NoSolutionException(string message) : Exception(message)
        {
        }

        // Steps of each piece on the engine board, indexed by piece value (1 King .. 6 Queen). The
        // king's last two steps are castling; the pawn rows are filled per ply.
        private static readonly int[][] PieceIncrements =
        [
            [],
            [1, -1, 10, -10, 9, -9, 11, -11, 2, -2],
            [],
            [8, -8, 12, -12, 19, -19, 21, -21],
            [9, -9, 11, -11],
            [1, -1, 10, -10],
            [1, -1, 10, -10, 9, -9, 11, -11]
        ];
        private static readonly int[] PieceSlides = [0, 1, 1, 1, 7, 7, 7];
        private static readonly int[] WhitePawnIncrements = [10, 20, 9, 11, 1, -1];
        private static readonly int[] BlackPawnIncrements = [-10, -20, -9, -11, -1, 1];

        // Pieces a pawn may promote to, in the order the promotion index takes them.
        private static readonly int[] PromotionPieces = [Gv.WhiteQueenValue, Gv.WhiteRookValue, Gv.WhiteBishopValue, Gv.WhiteKnightValue];

        public static int EngineSquare(int formSquare) => ((formSquare - 1) / 8) * 10 + (formSquare - 1) % 8;

        public static int FormSquare(int engineSquare) => (engineSquare / 10) * 8 + engineSquare % 10 + 1;

        /// <summary>
        /// Name of an engine square, a1..h8.
        /// </summary>
        public static string SquareName(int engineSquare) => $"{(char)('a' + engineSquare % 10)}{engineSquare / 10 + 1}";

        private static void FillIncrementSet(int ply, int piece, int slide, int[] increments)
        {
            Gv.IncrementSet[ply, piece, 0] = slide;
            Gv.IncrementSet[ply, piece, 1] = increments.Length;
            for (int k = 0; k < increments.Length; k++)
            {
                Gv.IncrementSet[ply, piece, k + 2] = increments[k];
            }
        }

        /// <summary>
        /// Fills the increment sets of king, knight, bishop, rook and queen for every ply.
        /// </summary>
        public static void CombineIncrementsSets()
        {
            for (int ply = 0; ply < Gv.IncrementSet.GetLength(0); ply++)
            {
                foreach (int piece in new[] { 1, 3, 4, 5, 6 })
                {
                    FillIncrementSet(ply, piece, PieceSlides[piece], PieceIncrements[piece]);
                }
            }
        }

        public static void WhitePawnIncrementSet()
        {
            FillIncrementSet(Gv.currentPly, 2, 1, WhitePawnIncrements);
        }

        public static void BlackPawnIncrementSet()
        {
            FillIncrementSet(Gv.currentPly, 2, 1, BlackPawnIncrements);
        }

        /// <summary>
        /// Starts the promotion choice of every file at this ply over: no piece taken yet.
        /// </summary>
        public static void PopulateWhitePromoSets(int ply)
        {
            for (int file = 0; file < 8; file++)
            {
                Gv.SetPPindexForWhite[ply, file] = 0;
                foreach (int step in new[] { 9, 10, 11 }) Gv.WhitePawnPromoSet[ply, file, step] = 0;
            }
        }

        public static void PopulateBlackPromoSets(int ply)
        {
            for (int file = 0; file < 8; file++)
            {
                Gv.SetPPindexForBlack[ply, file] = 0;
                foreach (int step in new[] { 9, 10, 11 }) Gv.BlackPawnPromoSet[ply, file, step] = 0;
            }
        }

        /// <summary>
        /// Puts into the promotion set of this ply, file and step the piece that the file's
        /// promotion index points at (1 Queen, 2 Rook, 3 Bishop, 4 Knight), with the pawn's colour
        /// bit; 0 once the index has passed the last piece.
        /// </summary>
        public static void RotatePPSet(int ply, int file, int delLoc, int color)
        {
            int index = color == 0 ? Gv.SetPPindexForWhite[ply, file] : Gv.SetPPindexForBlack[ply, file];
            int piece = index >= 1 && index <= PromotionPieces.Length ? PromotionPieces[index - 1] | (color << 7) : 0;

            if (color == 0) Gv.WhitePawnPromoSet[ply, file, Math.Abs(delLoc)] = piece;
            else Gv.BlackPawnPromoSet[ply, file, Math.Abs(delLoc)] = piece;
        }

        /// <summary>
        /// Copies the form board Gv.valueOfSquares[1..64] onto the engine board Gv.primaryBoard.
        /// </summary>
        public static void PopulatePBwithVOS()
        {
            for (int n = 1; n <= 64; n++)
            {
                Gv.primaryBoard[EngineSquare(n)] = (byte)Gv.valueOfSquares[n];
            }
        }

        /// <summary>
        /// Copies the engine board Gv.TestBoard back onto the form board Gv.valueOfSquares[1..64].
        /// </summary>
        public static void PopulateVOSwithtestBoard()
        {
            for (int n = 1; n <= 64; n++)
            {
                Gv.valueOfSquares[n] = Gv.TestBoard[EngineSquare(n)];
            }
        }

        // Per-ply search state: cleared by ResetGlobalVariables and kept by SaveBRVariables.
        private static readonly Array[] SearchState =
        [
            Gv.ValueOfCP, Gv.LocOfCP, Gv.newLocValue, Gv.currentIncrem, Gv.maxIncremCP, Gv.currentSlide,
            Gv.maxSlideCP, Gv.countLocOfCP, Gv.maxLocOfCP, Gv.indexIncrem, Gv.locationsOfCP,
            Gv.continueSlide, Gv.LegalMove, Gv.pawnPromoOccured, Gv.WhiteKingIsInCheck, Gv.BlackKingIsInCheck,
            Gv.BlackKingIsStillinCheck, Gv.ckMateHasBeenFound, Gv.BlackKingCurrentlyInCM, Gv.BlackKingCurrentlyInSM,
            Gv.BlackKingIMcount, Gv.resultBlackKingMoveAtPlyIncrem, Gv.StoreBlackKingCMAtPly, Gv.StoreBlackKingSMAtPly,
            Gv.SetPPindexForWhite, Gv.SetPPindexForBlack, Gv.WhitePawnPromoSet, Gv.BlackPawnPromoSet, Gv.IncrementSet,
            Gv.whiteKingLocation, Gv.blackKingLocation, Gv.currentBoard, Gv.legalBoard, Gv.TestBoard
        ];

        /// <summary>
        /// Clears the search state before a new search; the puzzle, the depth and the key-move
        /// choice stay as they are.
        /// </summary>
        public static void ResetGlobalVariables()
        {
            foreach (Array a in SearchState) Array.Clear(a, 0, a.Length);

            Gv.currentPly = 0;
            Gv.currentColor = 0;
            Gv.enPassant = false;
            Gv.currentFile = 0;
            Gv.EndOfIncSetBlackKing = 0;
            Gv.BrasarelSolutionFound = false;
        }

        /// <summary>
        /// Starts the counters of the Black ply just entered.
        /// </summary>
        public static void ResetVarsOnBlackAdvance()
        {
            Gv.BlackKingIMcount[Gv.currentPly] = 0;
            Gv.BlackKingIsStillinCheck[Gv.currentPly] = false;
            Gv.ckMateHasBeenFound[Gv.currentPly] = false;
            Gv.continueSlide[Gv.currentPly] = 0;
        }

        /// <summary>
        /// Starts the counters of the White ply just entered.
        /// </summary>
        public static void ResetVarsOnWhiteAdvance()
        {
            Gv.WhiteKingIsInCheck[Gv.currentPly] = false;
            Gv.continueSlide[Gv.currentPly] = 0;
        }

        /// <summary>
        /// A legal Black king move was found: the king results recorded at this ply no longer hold.
        /// </summary>
        public static void ResetBlackKingMoveAtPlyIncrem()
        {
            for (int k = 0; k < Gv.resultBlackKingMoveAtPlyIncrem.GetLength(1); k++)
            {
                Gv.resultBlackKingMoveAtPlyIncrem[Gv.currentPly, k] = 0;
            }
        }

        private static Array[] savedSearchState;
        private static int savedCurrentPly;
        private static int savedCurrentColor;
        private static bool savedEnPassant;

        /// <summary>
        /// Keeps the challenge engine's state while the no-solution engine runs on the same fields.
        /// maxPly and BrasarelSolutionFound are the nested search's results and are not kept.
        /// </summary>
        public static void SaveBRVariables()
        {
            savedSearchState = Array.ConvertAll(SearchState, a => (Array)a.Clone());
            savedCurrentPly = Gv.currentPly;
            savedCurrentColor = Gv.currentColor;
            savedEnPassant = Gv.enPassant;
        }

        public static void RestoreBRVariables()
        {
            for (int k = 0; k < SearchState.Length; k++)
            {
                Array.Copy(savedSearchState[k], SearchState[k], SearchState[k].Length);
            }
            Gv.currentPly = savedCurrentPly;
            Gv.currentColor = savedCurrentColor;
            Gv.enPassant = savedEnPassant;
        }

        private static readonly string[] PieceNames = ["", "King", "Pawn", "Knight", "Bishop", "Rook", "Queen"];

        /// <summary>
        /// The move at a ply, as "Queen d1 - h5".
        /// </summary>
        private static string MoveString(int ply)
        {
            return $"{PieceNames[Gv.ValueOfCP[ply] & 7]} {SquareName(Gv.LocOfCP[ply])} - {SquareName(Gv.newLocValue[ply])}";
        }

        /// <summary>
        /// Text of the key move found by the engine (ply 0).
        /// </summary>
        public static void SolutionFoundString()
        {
            Gv.WhiteSolutionCharString = "White's Key Move: " + MoveString(0);
            Gv.WhiteAddToSolutionCharString = "White to Mate in " + Gv.MateInX;
        }

        /// <summary>
        /// The square picked for the user's key move (Gv.selectedSquareKeyMove, 1..64) must hold a
        /// White piece; it becomes the piece and square of the key move at ply 0.
        /// </summary>
        public static void ValidateKeyMoveSquareLocation()
        {
            int square = Gv.valueOfSquares[Gv.selectedSquareKeyMove];
            Gv.validKeyMoveSelectedSquare = square != 0 && (square & 0x80) == 0;
            if (!Gv.validKeyMoveSelectedSquare)
            {
                Gv.ReasonForInvalidMove = square == 0 ? "Reason: The selected square is empty." : "Reason: The selected chess piece is not White.";
                return;
            }

            Gv.currentPly = 0;
            Gv.LocOfCP[0] = EngineSquare(Gv.selectedSquareKeyMove);
            Gv.ValueOfCP[0] = square & 7;
        }

        /// <summary>
        /// The square picked as the key move's destination (Gv.destinationSquareKeyMove, 1..64) must
        /// be reached by the piece along one of its steps with a free path, and the move must be
        /// legal; the step and slide become the key move's at ply 0.
        /// </summary>
        public static void ValidateKeyDestinationSquareLocation()
        {
            int piece = Gv.ValueOfCP[0];
            int from = Gv.LocOfCP[0];
            int to = EngineSquare(Gv.destinationSquareKeyMove);
            Gv.validKeyMoveDestinationSquare = false;
            Gv.currentPly = 0;

            for (int k = 1; k <= Gv.IncrementSet[0, piece, 1]; k++)
            {
                int step = Gv.IncrementSet[0, piece, k + 1];
                for (int slide = 1; slide <= Gv.IncrementSet[0, piece, 0]; slide++)
                {
                    int square = from + step * slide;
                    if (square < 0 || square > 77 || Array.IndexOf(Gv.OutOfBoundsTable, square) > 0) break;
                    if (square != to) continue;

                    for (int i = 1; i < slide; i++)
                    {
                        if (Gv.TestBoard[from + step * i] != 0)
                        {
                            Gv.ReasonForInvalidMove = $"Reason: White {PieceNames[piece]} tried to move through an occupied square.";
                            return;
                        }
                    }

                    Gv.newLocValue[0] = to;
                    Gv.currentIncrem[0] = step;
                    Gv.currentSlide[0] = slide;
                    Gv.indexIncrem[0] = k;
                    Gv.maxIncremCP[0] = Gv.IncrementSet[0, piece, 1];
                    Gv.maxSlideCP[0] = Gv.IncrementSet[0, piece, 0];
                    Gv.validKeyMoveDestinationSquare = LMforWhiteBR.TestForLegalMoveForWhiteBR(Gv.TestBoard);
                    return;
                }
            }
            Gv.ReasonForInvalidMove = $"Reason: White {PieceNames[piece]} cannot move to {SquareName(to)}.";
        }

        /// <summary>
        /// Text of the user's key move (ply 0) and the squares and piece the board redraw shows.
        /// </summary>
        public static void KeyMoveFoundString()
        {
            Gv.WhiteSolutionCharString = "White's Key Move: " + MoveString(0);
            Gv.WhiteAddToSolutionCharString = "Challenge: White to Mate in " + Gv.MateInX;
            Gv.WhitesSelectedSquareKeyMove = FormSquare(Gv.LocOfCP[0]);
            Gv.WhitesDestinationSquareKeyMove = FormSquare(Gv.newLocValue[0]);
            Gv.WhiteFutureValueNewLoc = Gv.currentBoard[1, Gv.newLocValue[0]] & 7;
        }

        /// <summary>
        /// Text of Black's reply (ply 1) that escapes the mate, and the squares and piece the board
        /// redraw shows.
        /// </summary>
        public static void BlackResponseFoundString()
        {
            Gv.BlackSolutionCharString = "Black's Response: " + MoveString(1);
            Gv.BlackAddToSolutionCharString = "No Mate in " + Gv.MateInX + " for White";
            Gv.BlacksSelectedSquareKeyMove = FormSquare(Gv.LocOfCP[1]);
            Gv.BlacksDestinationSquareKeyMove = FormSquare(Gv.newLocValue[1]);
            Gv.BlackFutureValueNewLoc = Gv.TestBoard[Gv.newLocValue[1]] & 7;
            Gv.BlackResponseKingsideCastle = Gv.ValueOfCP[1] == 1 && Gv.currentIncrem[1] == 2;
            Gv.BlackResponseQueensideCastle = Gv.ValueOfCP[1] == 1 && Gv.currentIncrem[1] == -2;
        }
    }
}
