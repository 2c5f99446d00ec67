/// <summary>
/// Fills seven two-dimensional tables in Gv, from queenAttackTable to blackPawnAttackTable, using
/// eighty one-dimensional arrays apiece from QAT, RAT, BAT, NAT, KAT, WPAT and BPAT.
/// CombineAttackTables runs seven do-while loops one after another. Each loop steps the static
/// field squareIndex from 0 toward Constants.MaxNumOfSquares, and at each step assigns element
/// squareIndex of source array N to cell [N, squareIndex] of the matching table. That field is the
/// class's only state and is reset to 0 before each loop. The method only writes elements, so every
/// table must already exist with at least 80 rows and at least Constants.MaxNumOfSquares columns.
/// </summary>
public static class CAT // Combine Attack Tables
{
	/// <summary>
	/// Loop position shared by all seven loops in CombineAttackTables. Because it is a static field
	/// rather than a local, it keeps its last value between calls. After a run that finishes
	/// without an exception, that value is Constants.MaxNumOfSquares when the constant is at least
	/// 1. When the constant is 0 or less, the value is 1, since each do-while body runs once before
	/// its test.
	/// </summary>
	static int squareIndex;

	/// <summary>
	/// Takes no input and returns nothing; its whole result is the set of writes into the seven Gv
	/// tables. For each table it walks the squares upward from 0, and within one square it fills
	/// all 80 rows before moving on, so every table is filled column by column. Calling it again
	/// restarts every loop at 0 and assigns the same values again, as long as the source arrays
	/// have not changed in between.
	/// </summary>
	public static void CombineAttackTables()
	{
		// The reset is needed before every loop, not only this first one. squareIndex is static
		// and may still hold the end value from an earlier call. A do-while that started from that
		// stale value would run its body once at that index and then stop, leaving the rest of the
		// table unset.
		squareIndex = 0;
		// A do-while tests only after the body, so the body for square 0 runs even if
		// Constants.MaxNumOfSquares is 0 or negative. With a positive constant it behaves like a
		// for loop over squares 0 to MaxNumOfSquares - 1.
		do
		{
			// Row N of queenAttackTable takes its values from QAT.queenSquareN, and the column is
			// the square. For example, with squareIndex 3 this line sets queenAttackTable[0, 3] to
			// queenSquare0[3]. QAT.queenSquare0 must be non-null and hold at least
			// Constants.MaxNumOfSquares elements, or the indexing throws NullReferenceException or
			// IndexOutOfRangeException.
			Gv.queenAttackTable[0, squareIndex] = QAT.queenSquare0[squareIndex];
			Gv.queenAttackTable[1, squareIndex] = QAT.queenSquare1[squareIndex];
			Gv.queenAttackTable[2, squareIndex] = QAT.queenSquare2[squareIndex];
			Gv.queenAttackTable[3, squareIndex] = QAT.queenSquare3[squareIndex];
			Gv.queenAttackTable[4, squareIndex] = QAT.queenSquare4[squareIndex];
			Gv.queenAttackTable[5, squareIndex] = QAT.queenSquare5[squareIndex];
			Gv.queenAttackTable[6, squareIndex] = QAT.queenSquare6[squareIndex];
			Gv.queenAttackTable[7, squareIndex] = QAT.queenSquare7[squareIndex];
			Gv.queenAttackTable[8, squareIndex] = QAT.queenSquare8[squareIndex];
			Gv.queenAttackTable[9, squareIndex] = QAT.queenSquare9[squareIndex];
			Gv.queenAttackTable[10, squareIndex] = QAT.queenSquare10[squareIndex];
			Gv.queenAttackTable[11, squareIndex] = QAT.queenSquare11[squareIndex];
			Gv.queenAttackTable[12, squareIndex] = QAT.queenSquare12[squareIndex];
			Gv.queenAttackTable[13, squareIndex] = QAT.queenSquare13[squareIndex];
			Gv.queenAttackTable[14, squareIndex] = QAT.queenSquare14[squareIndex];
			Gv.queenAttackTable[15, squareIndex] = QAT.queenSquare15[squareIndex];
			Gv.queenAttackTable[16, squareIndex] = QAT.queenSquare16[squareIndex];
			Gv.queenAttackTable[17, squareIndex] = QAT.queenSquare17[squareIndex];
			Gv.queenAttackTable[18, squareIndex] = QAT.queenSquare18[squareIndex];
			Gv.queenAttackTable[19, squareIndex] = QAT.queenSquare19[squareIndex];
			Gv.queenAttackTable[20, squareIndex] = QAT.queenSquare20[squareIndex];
			Gv.queenAttackTable[21, squareIndex] = QAT.queenSquare21[squareIndex];
			Gv.queenAttackTable[22, squareIndex] = QAT.queenSquare22[squareIndex];
			Gv.queenAttackTable[23, squareIndex] = QAT.queenSquare23[squareIndex];
			Gv.queenAttackTable[24, squareIndex] = QAT.queenSquare24[squareIndex];
			Gv.queenAttackTable[25, squareIndex] = QAT.queenSquare25[squareIndex];
			Gv.queenAttackTable[26, squareIndex] = QAT.queenSquare26[squareIndex];
			Gv.queenAttackTable[27, squareIndex] = QAT.queenSquare27[squareIndex];
			Gv.queenAttackTable[28, squareIndex] = QAT.queenSquare28[squareIndex];
			Gv.queenAttackTable[29, squareIndex] = QAT.queenSquare29[squareIndex];
			Gv.queenAttackTable[30, squareIndex] = QAT.queenSquare30[squareIndex];
			Gv.queenAttackTable[31, squareIndex] = QAT.queenSquare31[squareIndex];
			Gv.queenAttackTable[32, squareIndex] = QAT.queenSquare32[squareIndex];
			Gv.queenAttackTable[33, squareIndex] = QAT.queenSquare33[squareIndex];
			Gv.queenAttackTable[34, squareIndex] = QAT.queenSquare34[squareIndex];
			Gv.queenAttackTable[35, squareIndex] = QAT.queenSquare35[squareIndex];
			Gv.queenAttackTable[36, squareIndex] = QAT.queenSquare36[squareIndex];
			Gv.queenAttackTable[37, squareIndex] = QAT.queenSquare37[squareIndex];
			Gv.queenAttackTable[38, squareIndex] = QAT.queenSquare38[squareIndex];
			// On every line, the row literal and the number in the source field name must match.
			// Nothing else in the table ties a row to its source, so a mismatched pair would put
			// one array's data into another array's row without any error.
			Gv.queenAttackTable[39, squareIndex] = QAT.queenSquare39[squareIndex];
			Gv.queenAttackTable[40, squareIndex] = QAT.queenSquare40[squareIndex];
			Gv.queenAttackTable[41, squareIndex] = QAT.queenSquare41[squareIndex];
			Gv.queenAttackTable[42, squareIndex] = QAT.queenSquare42[squareIndex];
			Gv.queenAttackTable[43, squareIndex] = QAT.queenSquare43[squareIndex];
			Gv.queenAttackTable[44, squareIndex] = QAT.queenSquare44[squareIndex];
			Gv.queenAttackTable[45, squareIndex] = QAT.queenSquare45[squareIndex];
			Gv.queenAttackTable[46, squareIndex] = QAT.queenSquare46[squareIndex];
			Gv.queenAttackTable[47, squareIndex] = QAT.queenSquare47[squareIndex];
			Gv.queenAttackTable[48, squareIndex] = QAT.queenSquare48[squareIndex];
			Gv.queenAttackTable[49, squareIndex] = QAT.queenSquare49[squareIndex];
			Gv.queenAttackTable[50, squareIndex] = QAT.queenSquare50[squareIndex];
			Gv.queenAttackTable[51, squareIndex] = QAT.queenSquare51[squareIndex];
			Gv.queenAttackTable[52, squareIndex] = QAT.queenSquare52[squareIndex];
			Gv.queenAttackTable[53, squareIndex] = QAT.queenSquare53[squareIndex];
			Gv.queenAttackTable[54, squareIndex] = QAT.queenSquare54[squareIndex];
			Gv.queenAttackTable[55, squareIndex] = QAT.queenSquare55[squareIndex];
			Gv.queenAttackTable[56, squareIndex] = QAT.queenSquare56[squareIndex];
			Gv.queenAttackTable[57, squareIndex] = QAT.queenSquare57[squareIndex];
			Gv.queenAttackTable[58, squareIndex] = QAT.queenSquare58[squareIndex];
			Gv.queenAttackTable[59, squareIndex] = QAT.queenSquare59[squareIndex];
			Gv.queenAttackTable[60, squareIndex] = QAT.queenSquare60[squareIndex];
			Gv.queenAttackTable[61, squareIndex] = QAT.queenSquare61[squareIndex];
			Gv.queenAttackTable[62, squareIndex] = QAT.queenSquare62[squareIndex];
			Gv.queenAttackTable[63, squareIndex] = QAT.queenSquare63[squareIndex];
			Gv.queenAttackTable[64, squareIndex] = QAT.queenSquare64[squareIndex];
			Gv.queenAttackTable[65, squareIndex] = QAT.queenSquare65[squareIndex];
			Gv.queenAttackTable[66, squareIndex] = QAT.queenSquare66[squareIndex];
			Gv.queenAttackTable[67, squareIndex] = QAT.queenSquare67[squareIndex];
			Gv.queenAttackTable[68, squareIndex] = QAT.queenSquare68[squareIndex];
			Gv.queenAttackTable[69, squareIndex] = QAT.queenSquare69[squareIndex];
			Gv.queenAttackTable[70, squareIndex] = QAT.queenSquare70[squareIndex];
			Gv.queenAttackTable[71, squareIndex] = QAT.queenSquare71[squareIndex];
			Gv.queenAttackTable[72, squareIndex] = QAT.queenSquare72[squareIndex];
			Gv.queenAttackTable[73, squareIndex] = QAT.queenSquare73[squareIndex];
			Gv.queenAttackTable[74, squareIndex] = QAT.queenSquare74[squareIndex];
			Gv.queenAttackTable[75, squareIndex] = QAT.queenSquare75[squareIndex];
			Gv.queenAttackTable[76, squareIndex] = QAT.queenSquare76[squareIndex];
			Gv.queenAttackTable[77, squareIndex] = QAT.queenSquare77[squareIndex];
			Gv.queenAttackTable[78, squareIndex] = QAT.queenSquare78[squareIndex];
			// Row 79 is the highest row written, so queenAttackTable's first dimension needs at
			// least 80 entries. This method sets no row above 79, and any such rows keep whatever
			// they held before.
			Gv.queenAttackTable[79, squareIndex] = QAT.queenSquare79[squareIndex];
			// After the last square, squareIndex becomes Constants.MaxNumOfSquares and the test
			// fails. As a trace, suppose the constant were 2: the body runs for squares 0 and 1,
			// the field reaches 2, and the loop exits with two columns set across all 80 rows.
			squareIndex++;
		} while (squareIndex < Constants.MaxNumOfSquares);

		// Reset to 0 because the queen loop left squareIndex at Constants.MaxNumOfSquares. Without
		// this line, the do-while below would run once at column MaxNumOfSquares and exit, never
		// filling columns 0 onward of rookAttackTable.
		squareIndex = 0;
		// Same shape as the queen loop, one pass per square starting at 0. It reads only RAT
		// fields and writes only rookAttackTable, neither of which the queen loop touches, so
		// nothing here depends on values the queen loop wrote.
		do
		{
			// RAT.rookSquare0[squareIndex] goes to row 0 of rookAttackTable at that square's
			// column; for square 10, rookAttackTable[0, 10] receives rookSquare0[10]. Each RAT
			// array is read from index 0 up to Constants.MaxNumOfSquares - 1 and is never written
			// by this method.
			Gv.rookAttackTable[0, squareIndex] = RAT.rookSquare0[squareIndex];
			Gv.rookAttackTable[1, squareIndex] = RAT.rookSquare1[squareIndex];
			Gv.rookAttackTable[2, squareIndex] = RAT.rookSquare2[squareIndex];
			Gv.rookAttackTable[3, squareIndex] = RAT.rookSquare3[squareIndex];
			Gv.rookAttackTable[4, squareIndex] = RAT.rookSquare4[squareIndex];
			Gv.rookAttackTable[5, squareIndex] = RAT.rookSquare5[squareIndex];
			Gv.rookAttackTable[6, squareIndex] = RAT.rookSquare6[squareIndex];
			Gv.rookAttackTable[7, squareIndex] = RAT.rookSquare7[squareIndex];
			Gv.rookAttackTable[8, squareIndex] = RAT.rookSquare8[squareIndex];
			Gv.rookAttackTable[9, squareIndex] = RAT.rookSquare9[squareIndex];
			Gv.rookAttackTable[10, squareIndex] = RAT.rookSquare10[squareIndex];
			Gv.rookAttackTable[11, squareIndex] = RAT.rookSquare11[squareIndex];
			Gv.rookAttackTable[12, squareIndex] = RAT.rookSquare12[squareIndex];
			Gv.rookAttackTable[13, squareIndex] = RAT.rookSquare13[squareIndex];
			Gv.rookAttackTable[14, squareIndex] = RAT.rookSquare14[squareIndex];
			Gv.rookAttackTable[15, squareIndex] = RAT.rookSquare15[squareIndex];
			Gv.rookAttackTable[16, squareIndex] = RAT.rookSquare16[squareIndex];
			Gv.rookAttackTable[17, squareIndex] = RAT.rookSquare17[squareIndex];
			Gv.rookAttackTable[18, squareIndex] = RAT.rookSquare18[squareIndex];
			Gv.rookAttackTable[19, squareIndex] = RAT.rookSquare19[squareIndex];
			Gv.rookAttackTable[20, squareIndex] = RAT.rookSquare20[squareIndex];
			Gv.rookAttackTable[21, squareIndex] = RAT.rookSquare21[squareIndex];
			Gv.rookAttackTable[22, squareIndex] = RAT.rookSquare22[squareIndex];
			Gv.rookAttackTable[23, squareIndex] = RAT.rookSquare23[squareIndex];
			Gv.rookAttackTable[24, squareIndex] = RAT.rookSquare24[squareIndex];
			Gv.rookAttackTable[25, squareIndex] = RAT.rookSquare25[squareIndex];
			Gv.rookAttackTable[26, squareIndex] = RAT.rookSquare26[squareIndex];
			Gv.rookAttackTable[27, squareIndex] = RAT.rookSquare27[squareIndex];
			Gv.rookAttackTable[28, squareIndex] = RAT.rookSquare28[squareIndex];
			Gv.rookAttackTable[29, squareIndex] = RAT.rookSquare29[squareIndex];
			Gv.rookAttackTable[30, squareIndex] = RAT.rookSquare30[squareIndex];
			Gv.rookAttackTable[31, squareIndex] = RAT.rookSquare31[squareIndex];
			Gv.rookAttackTable[32, squareIndex] = RAT.rookSquare32[squareIndex];
			Gv.rookAttackTable[33, squareIndex] = RAT.rookSquare33[squareIndex];
			Gv.rookAttackTable[34, squareIndex] = RAT.rookSquare34[squareIndex];
			Gv.rookAttackTable[35, squareIndex] = RAT.rookSquare35[squareIndex];
			Gv.rookAttackTable[36, squareIndex] = RAT.rookSquare36[squareIndex];
			Gv.rookAttackTable[37, squareIndex] = RAT.rookSquare37[squareIndex];
			Gv.rookAttackTable[38, squareIndex] = RAT.rookSquare38[squareIndex];
			// If a rookSquare array is null or too short, the resulting exception ends the method
			// on the current square. Rows already set for this square, all earlier squares and the
			// whole queen table stay written. Later rows, later squares and the remaining tables
			// keep their previous contents.
			Gv.rookAttackTable[39, squareIndex] = RAT.rookSquare39[squareIndex];
			Gv.rookAttackTable[40, squareIndex] = RAT.rookSquare40[squareIndex];
			Gv.rookAttackTable[41, squareIndex] = RAT.rookSquare41[squareIndex];
			Gv.rookAttackTable[42, squareIndex] = RAT.rookSquare42[squareIndex];
			Gv.rookAttackTable[43, squareIndex] = RAT.rookSquare43[squareIndex];
			Gv.rookAttackTable[44, squareIndex] = RAT.rookSquare44[squareIndex];
			Gv.rookAttackTable[45, squareIndex] = RAT.rookSquare45[squareIndex];
			Gv.rookAttackTable[46, squareIndex] = RAT.rookSquare46[squareIndex];
			Gv.rookAttackTable[47, squareIndex] = RAT.rookSquare47[squareIndex];
			Gv.rookAttackTable[48, squareIndex] = RAT.rookSquare48[squareIndex];
			Gv.rookAttackTable[49, squareIndex] = RAT.rookSquare49[squareIndex];
			Gv.rookAttackTable[50, squareIndex] = RAT.rookSquare50[squareIndex];
			Gv.rookAttackTable[51, squareIndex] = RAT.rookSquare51[squareIndex];
			Gv.rookAttackTable[52, squareIndex] = RAT.rookSquare52[squareIndex];
			Gv.rookAttackTable[53, squareIndex] = RAT.rookSquare53[squareIndex];
			Gv.rookAttackTable[54, squareIndex] = RAT.rookSquare54[squareIndex];
			Gv.rookAttackTable[55, squareIndex] = RAT.rookSquare55[squareIndex];
			Gv.rookAttackTable[56, squareIndex] = RAT.rookSquare56[squareIndex];
			Gv.rookAttackTable[57, squareIndex] = RAT.rookSquare57[squareIndex];
			Gv.rookAttackTable[58, squareIndex] = RAT.rookSquare58[squareIndex];
			Gv.rookAttackTable[59, squareIndex] = RAT.rookSquare59[squareIndex];
			Gv.rookAttackTable[60, squareIndex] = RAT.rookSquare60[squareIndex];
			Gv.rookAttackTable[61, squareIndex] = RAT.rookSquare61[squareIndex];
			Gv.rookAttackTable[62, squareIndex] = RAT.rookSquare62[squareIndex];
			Gv.rookAttackTable[63, squareIndex] = RAT.rookSquare63[squareIndex];
			Gv.rookAttackTable[64, squareIndex] = RAT.rookSquare64[squareIndex];
			Gv.rookAttackTable[65, squareIndex] = RAT.rookSquare65[squareIndex];
			Gv.rookAttackTable[66, squareIndex] = RAT.rookSquare66[squareIndex];
			Gv.rookAttackTable[67, squareIndex] = RAT.rookSquare67[squareIndex];
			Gv.rookAttackTable[68, squareIndex] = RAT.rookSquare68[squareIndex];
			Gv.rookAttackTable[69, squareIndex] = RAT.rookSquare69[squareIndex];
			Gv.rookAttackTable[70, squareIndex] = RAT.rookSquare70[squareIndex];
			Gv.rookAttackTable[71, squareIndex] = RAT.rookSquare71[squareIndex];
			Gv.rookAttackTable[72, squareIndex] = RAT.rookSquare72[squareIndex];
			Gv.rookAttackTable[73, squareIndex] = RAT.rookSquare73[squareIndex];
			Gv.rookAttackTable[74, squareIndex] = RAT.rookSquare74[squareIndex];
			Gv.rookAttackTable[75, squareIndex] = RAT.rookSquare75[squareIndex];
			Gv.rookAttackTable[76, squareIndex] = RAT.rookSquare76[squareIndex];
			Gv.rookAttackTable[77, squareIndex] = RAT.rookSquare77[squareIndex];
			Gv.rookAttackTable[78, squareIndex] = RAT.rookSquare78[squareIndex];
			// Row 79 ends the per-square sequence. One pass of this body therefore performs 80
			// assignments, and the whole loop performs 80 times Constants.MaxNumOfSquares of them.
			Gv.rookAttackTable[79, squareIndex] = RAT.rookSquare79[squareIndex];
			// Advancing the shared field here is the only thing that moves the rook loop forward.
			// If Constants.MaxNumOfSquares were 5, for instance, the body would run 5 times and
			// leave squareIndex at 5.
			squareIndex++;
		} while (squareIndex < Constants.MaxNumOfSquares);

		// Third reset of the shared field. Every loop in this method opens with the same
		// assignment, and a loop added later would need one too, for the same reason.
		squareIndex = 0;
		// Walks the squares for bishopAttackTable. The condition uses the same
		// Constants.MaxNumOfSquares bound as the other loops, so all seven tables get the same
		// number of filled columns.
		do
		{
			// Row 0 of bishopAttackTable follows BAT.bishopSquare0 square by square; at
			// squareIndex 7 this sets bishopAttackTable[0, 7] from bishopSquare0[7].
			Gv.bishopAttackTable[0, squareIndex] = BAT.bishopSquare0[squareIndex];
			Gv.bishopAttackTable[1, squareIndex] = BAT.bishopSquare1[squareIndex];
			Gv.bishopAttackTable[2, squareIndex] = BAT.bishopSquare2[squareIndex];
			Gv.bishopAttackTable[3, squareIndex] = BAT.bishopSquare3[squareIndex];
			Gv.bishopAttackTable[4, squareIndex] = BAT.bishopSquare4[squareIndex];
			Gv.bishopAttackTable[5, squareIndex] = BAT.bishopSquare5[squareIndex];
			Gv.bishopAttackTable[6, squareIndex] = BAT.bishopSquare6[squareIndex];
			Gv.bishopAttackTable[7, squareIndex] = BAT.bishopSquare7[squareIndex];
			Gv.bishopAttackTable[8, squareIndex] = BAT.bishopSquare8[squareIndex];
			Gv.bishopAttackTable[9, squareIndex] = BAT.bishopSquare9[squareIndex];
			Gv.bishopAttackTable[10, squareIndex] = BAT.bishopSquare10[squareIndex];
			Gv.bishopAttackTable[11, squareIndex] = BAT.bishopSquare11[squareIndex];
			Gv.bishopAttackTable[12, squareIndex] = BAT.bishopSquare12[squareIndex];
			Gv.bishopAttackTable[13, squareIndex] = BAT.bishopSquare13[squareIndex];
			Gv.bishopAttackTable[14, squareIndex] = BAT.bishopSquare14[squareIndex];
			Gv.bishopAttackTable[15, squareIndex] = BAT.bishopSquare15[squareIndex];
			Gv.bishopAttackTable[16, squareIndex] = BAT.bishopSquare16[squareIndex];
			Gv.bishopAttackTable[17, squareIndex] = BAT.bishopSquare17[squareIndex];
			Gv.bishopAttackTable[18, squareIndex] = BAT.bishopSquare18[squareIndex];
			Gv.bishopAttackTable[19, squareIndex] = BAT.bishopSquare19[squareIndex];
			Gv.bishopAttackTable[20, squareIndex] = BAT.bishopSquare20[squareIndex];
			Gv.bishopAttackTable[21, squareIndex] = BAT.bishopSquare21[squareIndex];
			Gv.bishopAttackTable[22, squareIndex] = BAT.bishopSquare22[squareIndex];
			Gv.bishopAttackTable[23, squareIndex] = BAT.bishopSquare23[squareIndex];
			Gv.bishopAttackTable[24, squareIndex] = BAT.bishopSquare24[squareIndex];
			Gv.bishopAttackTable[25, squareIndex] = BAT.bishopSquare25[squareIndex];
			Gv.bishopAttackTable[26, squareIndex] = BAT.bishopSquare26[squareIndex];
			Gv.bishopAttackTable[27, squareIndex] = BAT.bishopSquare27[squareIndex];
			Gv.bishopAttackTable[28, squareIndex] = BAT.bishopSquare28[squareIndex];
			Gv.bishopAttackTable[29, squareIndex] = BAT.bishopSquare29[squareIndex];
			Gv.bishopAttackTable[30, squareIndex] = BAT.bishopSquare30[squareIndex];
			Gv.bishopAttackTable[31, squareIndex] = BAT.bishopSquare31[squareIndex];
			Gv.bishopAttackTable[32, squareIndex] = BAT.bishopSquare32[squareIndex];
			Gv.bishopAttackTable[33, squareIndex] = BAT.bishopSquare33[squareIndex];
			Gv.bishopAttackTable[34, squareIndex] = BAT.bishopSquare34[squareIndex];
			Gv.bishopAttackTable[35, squareIndex] = BAT.bishopSquare35[squareIndex];
			Gv.bishopAttackTable[36, squareIndex] = BAT.bishopSquare36[squareIndex];
			Gv.bishopAttackTable[37, squareIndex] = BAT.bishopSquare37[squareIndex];
			Gv.bishopAttackTable[38, squareIndex] = BAT.bishopSquare38[squareIndex];
			// Inside each pass the rows are filled in ascending order from 0 to 79. No row's value
			// depends on another, so the order of these lines within the body does not change the
			// result.
			Gv.bishopAttackTable[39, squareIndex] = BAT.bishopSquare39[squareIndex];
			Gv.bishopAttackTable[40, squareIndex] = BAT.bishopSquare40[squareIndex];
			Gv.bishopAttackTable[41, squareIndex] = BAT.bishopSquare41[squareIndex];
			Gv.bishopAttackTable[42, squareIndex] = BAT.bishopSquare42[squareIndex];
			Gv.bishopAttackTable[43, squareIndex] = BAT.bishopSquare43[squareIndex];
			Gv.bishopAttackTable[44, squareIndex] = BAT.bishopSquare44[squareIndex];
			Gv.bishopAttackTable[45, squareIndex] = BAT.bishopSquare45[squareIndex];
			Gv.bishopAttackTable[46, squareIndex] = BAT.bishopSquare46[squareIndex];
			Gv.bishopAttackTable[47, squareIndex] = BAT.bishopSquare47[squareIndex];
			Gv.bishopAttackTable[48, squareIndex] = BAT.bishopSquare48[squareIndex];
			Gv.bishopAttackTable[49, squareIndex] = BAT.bishopSquare49[squareIndex];
			Gv.bishopAttackTable[50, squareIndex] = BAT.bishopSquare50[squareIndex];
			Gv.bishopAttackTable[51, squareIndex] = BAT.bishopSquare51[squareIndex];
			Gv.bishopAttackTable[52, squareIndex] = BAT.bishopSquare52[squareIndex];
			Gv.bishopAttackTable[53, squareIndex] = BAT.bishopSquare53[squareIndex];
			Gv.bishopAttackTable[54, squareIndex] = BAT.bishopSquare54[squareIndex];
			Gv.bishopAttackTable[55, squareIndex] = BAT.bishopSquare55[squareIndex];
			Gv.bishopAttackTable[56, squareIndex] = BAT.bishopSquare56[squareIndex];
			Gv.bishopAttackTable[57, squareIndex] = BAT.bishopSquare57[squareIndex];
			Gv.bishopAttackTable[58, squareIndex] = BAT.bishopSquare58[squareIndex];
			Gv.bishopAttackTable[59, squareIndex] = BAT.bishopSquare59[squareIndex];
			Gv.bishopAttackTable[60, squareIndex] = BAT.bishopSquare60[squareIndex];
			Gv.bishopAttackTable[61, squareIndex] = BAT.bishopSquare61[squareIndex];
			Gv.bishopAttackTable[62, squareIndex] = BAT.bishopSquare62[squareIndex];
			Gv.bishopAttackTable[63, squareIndex] = BAT.bishopSquare63[squareIndex];
			Gv.bishopAttackTable[64, squareIndex] = BAT.bishopSquare64[squareIndex];
			Gv.bishopAttackTable[65, squareIndex] = BAT.bishopSquare65[squareIndex];
			Gv.bishopAttackTable[66, squareIndex] = BAT.bishopSquare66[squareIndex];
			Gv.bishopAttackTable[67, squareIndex] = BAT.bishopSquare67[squareIndex];
			Gv.bishopAttackTable[68, squareIndex] = BAT.bishopSquare68[squareIndex];
			Gv.bishopAttackTable[69, squareIndex] = BAT.bishopSquare69[squareIndex];
			Gv.bishopAttackTable[70, squareIndex] = BAT.bishopSquare70[squareIndex];
			Gv.bishopAttackTable[71, squareIndex] = BAT.bishopSquare71[squareIndex];
			Gv.bishopAttackTable[72, squareIndex] = BAT.bishopSquare72[squareIndex];
			Gv.bishopAttackTable[73, squareIndex] = BAT.bishopSquare73[squareIndex];
			Gv.bishopAttackTable[74, squareIndex] = BAT.bishopSquare74[squareIndex];
			Gv.bishopAttackTable[75, squareIndex] = BAT.bishopSquare75[squareIndex];
			Gv.bishopAttackTable[76, squareIndex] = BAT.bishopSquare76[squareIndex];
			Gv.bishopAttackTable[77, squareIndex] = BAT.bishopSquare77[squareIndex];
			Gv.bishopAttackTable[78, squareIndex] = BAT.bishopSquare78[squareIndex];
			// Last bishop row. Once this line and the increment below run for the final square,
			// bishopAttackTable holds BAT's 80 arrays as its 80 rows, over columns 0 to
			// Constants.MaxNumOfSquares - 1.
			Gv.bishopAttackTable[79, squareIndex] = BAT.bishopSquare79[squareIndex];
			// The bishop loop ends when this increment lifts squareIndex to the bound. The value
			// left behind is not used again until the reset for the knight loop.
			squareIndex++;
		} while (squareIndex < Constants.MaxNumOfSquares);

		// squareIndex still holds the bishop loop's end value here, so it is set back to 0 before
		// the knight table is filled.
		squareIndex = 0;
		// Fills knightAttackTable from NAT. As in every loop here, the test comes after the body,
		// so the last square handled is Constants.MaxNumOfSquares - 1 when that constant is
		// positive.
		do
		{
			// NAT.knightSquare0 feeds row 0; with squareIndex 12, knightAttackTable[0, 12] is set
			// to knightSquare0[12]. Each NAT array needs at least Constants.MaxNumOfSquares
			// elements.
			Gv.knightAttackTable[0, squareIndex] = NAT.knightSquare0[squareIndex];
			Gv.knightAttackTable[1, squareIndex] = NAT.knightSquare1[squareIndex];
			Gv.knightAttackTable[2, squareIndex] = NAT.knightSquare2[squareIndex];
			Gv.knightAttackTable[3, squareIndex] = NAT.knightSquare3[squareIndex];
			Gv.knightAttackTable[4, squareIndex] = NAT.knightSquare4[squareIndex];
			Gv.knightAttackTable[5, squareIndex] = NAT.knightSquare5[squareIndex];
			Gv.knightAttackTable[6, squareIndex] = NAT.knightSquare6[squareIndex];
			Gv.knightAttackTable[7, squareIndex] = NAT.knightSquare7[squareIndex];
			Gv.knightAttackTable[8, squareIndex] = NAT.knightSquare8[squareIndex];
			Gv.knightAttackTable[9, squareIndex] = NAT.knightSquare9[squareIndex];
			Gv.knightAttackTable[10, squareIndex] = NAT.knightSquare10[squareIndex];
			Gv.knightAttackTable[11, squareIndex] = NAT.knightSquare11[squareIndex];
			Gv.knightAttackTable[12, squareIndex] = NAT.knightSquare12[squareIndex];
			Gv.knightAttackTable[13, squareIndex] = NAT.knightSquare13[squareIndex];
			Gv.knightAttackTable[14, squareIndex] = NAT.knightSquare14[squareIndex];
			Gv.knightAttackTable[15, squareIndex] = NAT.knightSquare15[squareIndex];
			Gv.knightAttackTable[16, squareIndex] = NAT.knightSquare16[squareIndex];
			Gv.knightAttackTable[17, squareIndex] = NAT.knightSquare17[squareIndex];
			Gv.knightAttackTable[18, squareIndex] = NAT.knightSquare18[squareIndex];
			Gv.knightAttackTable[19, squareIndex] = NAT.knightSquare19[squareIndex];
			Gv.knightAttackTable[20, squareIndex] = NAT.knightSquare20[squareIndex];
			Gv.knightAttackTable[21, squareIndex] = NAT.knightSquare21[squareIndex];
			Gv.knightAttackTable[22, squareIndex] = NAT.knightSquare22[squareIndex];
			Gv.knightAttackTable[23, squareIndex] = NAT.knightSquare23[squareIndex];
			Gv.knightAttackTable[24, squareIndex] = NAT.knightSquare24[squareIndex];
			Gv.knightAttackTable[25, squareIndex] = NAT.knightSquare25[squareIndex];
			Gv.knightAttackTable[26, squareIndex] = NAT.knightSquare26[squareIndex];
			Gv.knightAttackTable[27, squareIndex] = NAT.knightSquare27[squareIndex];
			Gv.knightAttackTable[28, squareIndex] = NAT.knightSquare28[squareIndex];
			Gv.knightAttackTable[29, squareIndex] = NAT.knightSquare29[squareIndex];
			Gv.knightAttackTable[30, squareIndex] = NAT.knightSquare30[squareIndex];
			Gv.knightAttackTable[31, squareIndex] = NAT.knightSquare31[squareIndex];
			Gv.knightAttackTable[32, squareIndex] = NAT.knightSquare32[squareIndex];
			Gv.knightAttackTable[33, squareIndex] = NAT.knightSquare33[squareIndex];
			Gv.knightAttackTable[34, squareIndex] = NAT.knightSquare34[squareIndex];
			Gv.knightAttackTable[35, squareIndex] = NAT.knightSquare35[squareIndex];
			Gv.knightAttackTable[36, squareIndex] = NAT.knightSquare36[squareIndex];
			Gv.knightAttackTable[37, squareIndex] = NAT.knightSquare37[squareIndex];
			Gv.knightAttackTable[38, squareIndex] = NAT.knightSquare38[squareIndex];
			// In every assignment the second index is the loop variable and the first is a
			// literal. A knight table cell [N, s] is therefore set only by the line for row N,
			// during pass s of this loop.
			Gv.knightAttackTable[39, squareIndex] = NAT.knightSquare39[squareIndex];
			Gv.knightAttackTable[40, squareIndex] = NAT.knightSquare40[squareIndex];
			Gv.knightAttackTable[41, squareIndex] = NAT.knightSquare41[squareIndex];
			Gv.knightAttackTable[42, squareIndex] = NAT.knightSquare42[squareIndex];
			Gv.knightAttackTable[43, squareIndex] = NAT.knightSquare43[squareIndex];
			Gv.knightAttackTable[44, squareIndex] = NAT.knightSquare44[squareIndex];
			Gv.knightAttackTable[45, squareIndex] = NAT.knightSquare45[squareIndex];
			Gv.knightAttackTable[46, squareIndex] = NAT.knightSquare46[squareIndex];
			Gv.knightAttackTable[47, squareIndex] = NAT.knightSquare47[squareIndex];
			Gv.knightAttackTable[48, squareIndex] = NAT.knightSquare48[squareIndex];
			Gv.knightAttackTable[49, squareIndex] = NAT.knightSquare49[squareIndex];
			Gv.knightAttackTable[50, squareIndex] = NAT.knightSquare50[squareIndex];
			Gv.knightAttackTable[51, squareIndex] = NAT.knightSquare51[squareIndex];
			Gv.knightAttackTable[52, squareIndex] = NAT.knightSquare52[squareIndex];
			Gv.knightAttackTable[53, squareIndex] = NAT.knightSquare53[squareIndex];
			Gv.knightAttackTable[54, squareIndex] = NAT.knightSquare54[squareIndex];
			Gv.knightAttackTable[55, squareIndex] = NAT.knightSquare55[squareIndex];
			Gv.knightAttackTable[56, squareIndex] = NAT.knightSquare56[squareIndex];
			Gv.knightAttackTable[57, squareIndex] = NAT.knightSquare57[squareIndex];
			Gv.knightAttackTable[58, squareIndex] = NAT.knightSquare58[squareIndex];
			Gv.knightAttackTable[59, squareIndex] = NAT.knightSquare59[squareIndex];
			Gv.knightAttackTable[60, squareIndex] = NAT.knightSquare60[squareIndex];
			Gv.knightAttackTable[61, squareIndex] = NAT.knightSquare61[squareIndex];
			Gv.knightAttackTable[62, squareIndex] = NAT.knightSquare62[squareIndex];
			Gv.knightAttackTable[63, squareIndex] = NAT.knightSquare63[squareIndex];
			Gv.knightAttackTable[64, squareIndex] = NAT.knightSquare64[squareIndex];
			Gv.knightAttackTable[65, squareIndex] = NAT.knightSquare65[squareIndex];
			Gv.knightAttackTable[66, squareIndex] = NAT.knightSquare66[squareIndex];
			Gv.knightAttackTable[67, squareIndex] = NAT.knightSquare67[squareIndex];
			Gv.knightAttackTable[68, squareIndex] = NAT.knightSquare68[squareIndex];
			Gv.knightAttackTable[69, squareIndex] = NAT.knightSquare69[squareIndex];
			Gv.knightAttackTable[70, squareIndex] = NAT.knightSquare70[squareIndex];
			Gv.knightAttackTable[71, squareIndex] = NAT.knightSquare71[squareIndex];
			Gv.knightAttackTable[72, squareIndex] = NAT.knightSquare72[squareIndex];
			Gv.knightAttackTable[73, squareIndex] = NAT.knightSquare73[squareIndex];
			Gv.knightAttackTable[74, squareIndex] = NAT.knightSquare74[squareIndex];
			Gv.knightAttackTable[75, squareIndex] = NAT.knightSquare75[squareIndex];
			Gv.knightAttackTable[76, squareIndex] = NAT.knightSquare76[squareIndex];
			Gv.knightAttackTable[77, squareIndex] = NAT.knightSquare77[squareIndex];
			Gv.knightAttackTable[78, squareIndex] = NAT.knightSquare78[squareIndex];
			// Final knight row. knightAttackTable must have at least 80 rows and at least
			// Constants.MaxNumOfSquares columns for this line to succeed on every pass.
			Gv.knightAttackTable[79, squareIndex] = NAT.knightSquare79[squareIndex];
			// Next square for the knight loop. When squareIndex reaches Constants.MaxNumOfSquares,
			// control falls through to the reset for the king table.
			squareIndex++;
		} while (squareIndex < Constants.MaxNumOfSquares);

		// Fifth reset. By this point the first four tables are complete, so an exception in the
		// king loop leaves them filled and kingAttackTable only partly set.
		squareIndex = 0;
		// Loop over squares for kingAttackTable, with the same bound and step as before. Nothing
		// in the body changes squareIndex, so the increment at the end of the body is its only
		// update.
		do
		{
			// Row 0 of kingAttackTable is set from KAT.kingSquare0 at the current square; at
			// squareIndex 20, kingAttackTable[0, 20] takes kingSquare0[20].
			Gv.kingAttackTable[0, squareIndex] = KAT.kingSquare0[squareIndex];
			Gv.kingAttackTable[1, squareIndex] = KAT.kingSquare1[squareIndex];
			Gv.kingAttackTable[2, squareIndex] = KAT.kingSquare2[squareIndex];
			Gv.kingAttackTable[3, squareIndex] = KAT.kingSquare3[squareIndex];
			Gv.kingAttackTable[4, squareIndex] = KAT.kingSquare4[squareIndex];
			Gv.kingAttackTable[5, squareIndex] = KAT.kingSquare5[squareIndex];
			Gv.kingAttackTable[6, squareIndex] = KAT.kingSquare6[squareIndex];
			Gv.kingAttackTable[7, squareIndex] = KAT.kingSquare7[squareIndex];
			Gv.kingAttackTable[8, squareIndex] = KAT.kingSquare8[squareIndex];
			Gv.kingAttackTable[9, squareIndex] = KAT.kingSquare9[squareIndex];
			Gv.kingAttackTable[10, squareIndex] = KAT.kingSquare10[squareIndex];
			Gv.kingAttackTable[11, squareIndex] = KAT.kingSquare11[squareIndex];
			Gv.kingAttackTable[12, squareIndex] = KAT.kingSquare12[squareIndex];
			Gv.kingAttackTable[13, squareIndex] = KAT.kingSquare13[squareIndex];
			Gv.kingAttackTable[14, squareIndex] = KAT.kingSquare14[squareIndex];
			Gv.kingAttackTable[15, squareIndex] = KAT.kingSquare15[squareIndex];
			Gv.kingAttackTable[16, squareIndex] = KAT.kingSquare16[squareIndex];
			Gv.kingAttackTable[17, squareIndex] = KAT.kingSquare17[squareIndex];
			Gv.kingAttackTable[18, squareIndex] = KAT.kingSquare18[squareIndex];
			Gv.kingAttackTable[19, squareIndex] = KAT.kingSquare19[squareIndex];
			Gv.kingAttackTable[20, squareIndex] = KAT.kingSquare20[squareIndex];
			Gv.kingAttackTable[21, squareIndex] = KAT.kingSquare21[squareIndex];
			Gv.kingAttackTable[22, squareIndex] = KAT.kingSquare22[squareIndex];
			Gv.kingAttackTable[23, squareIndex] = KAT.kingSquare23[squareIndex];
			Gv.kingAttackTable[24, squareIndex] = KAT.kingSquare24[squareIndex];
			Gv.kingAttackTable[25, squareIndex] = KAT.kingSquare25[squareIndex];
			Gv.kingAttackTable[26, squareIndex] = KAT.kingSquare26[squareIndex];
			Gv.kingAttackTable[27, squareIndex] = KAT.kingSquare27[squareIndex];
			Gv.kingAttackTable[28, squareIndex] = KAT.kingSquare28[squareIndex];
			Gv.kingAttackTable[29, squareIndex] = KAT.kingSquare29[squareIndex];
			Gv.kingAttackTable[30, squareIndex] = KAT.kingSquare30[squareIndex];
			Gv.kingAttackTable[31, squareIndex] = KAT.kingSquare31[squareIndex];
			Gv.kingAttackTable[32, squareIndex] = KAT.kingSquare32[squareIndex];
			Gv.kingAttackTable[33, squareIndex] = KAT.kingSquare33[squareIndex];
			Gv.kingAttackTable[34, squareIndex] = KAT.kingSquare34[squareIndex];
			Gv.kingAttackTable[35, squareIndex] = KAT.kingSquare35[squareIndex];
			Gv.kingAttackTable[36, squareIndex] = KAT.kingSquare36[squareIndex];
			Gv.kingAttackTable[37, squareIndex] = KAT.kingSquare37[squareIndex];
			Gv.kingAttackTable[38, squareIndex] = KAT.kingSquare38[squareIndex];
			// Each assignment reads one source element and writes one table element. The body does
			// no sum, mask or other combination of source arrays, so each table cell equals
			// exactly one element of one source array.
			Gv.kingAttackTable[39, squareIndex] = KAT.kingSquare39[squareIndex];
			Gv.kingAttackTable[40, squareIndex] = KAT.kingSquare40[squareIndex];
			Gv.kingAttackTable[41, squareIndex] = KAT.kingSquare41[squareIndex];
			Gv.kingAttackTable[42, squareIndex] = KAT.kingSquare42[squareIndex];
			Gv.kingAttackTable[43, squareIndex] = KAT.kingSquare43[squareIndex];
			Gv.kingAttackTable[44, squareIndex] = KAT.kingSquare44[squareIndex];
			Gv.kingAttackTable[45, squareIndex] = KAT.kingSquare45[squareIndex];
			Gv.kingAttackTable[46, squareIndex] = KAT.kingSquare46[squareIndex];
			Gv.kingAttackTable[47, squareIndex] = KAT.kingSquare47[squareIndex];
			Gv.kingAttackTable[48, squareIndex] = KAT.kingSquare48[squareIndex];
			Gv.kingAttackTable[49, squareIndex] = KAT.kingSquare49[squareIndex];
			Gv.kingAttackTable[50, squareIndex] = KAT.kingSquare50[squareIndex];
			Gv.kingAttackTable[51, squareIndex] = KAT.kingSquare51[squareIndex];
			Gv.kingAttackTable[52, squareIndex] = KAT.kingSquare52[squareIndex];
			Gv.kingAttackTable[53, squareIndex] = KAT.kingSquare53[squareIndex];
			Gv.kingAttackTable[54, squareIndex] = KAT.kingSquare54[squareIndex];
			Gv.kingAttackTable[55, squareIndex] = KAT.kingSquare55[squareIndex];
			Gv.kingAttackTable[56, squareIndex] = KAT.kingSquare56[squareIndex];
			Gv.kingAttackTable[57, squareIndex] = KAT.kingSquare57[squareIndex];
			Gv.kingAttackTable[58, squareIndex] = KAT.kingSquare58[squareIndex];
			Gv.kingAttackTable[59, squareIndex] = KAT.kingSquare59[squareIndex];
			Gv.kingAttackTable[60, squareIndex] = KAT.kingSquare60[squareIndex];
			Gv.kingAttackTable[61, squareIndex] = KAT.kingSquare61[squareIndex];
			Gv.kingAttackTable[62, squareIndex] = KAT.kingSquare62[squareIndex];
			Gv.kingAttackTable[63, squareIndex] = KAT.kingSquare63[squareIndex];
			Gv.kingAttackTable[64, squareIndex] = KAT.kingSquare64[squareIndex];
			Gv.kingAttackTable[65, squareIndex] = KAT.kingSquare65[squareIndex];
			Gv.kingAttackTable[66, squareIndex] = KAT.kingSquare66[squareIndex];
			Gv.kingAttackTable[67, squareIndex] = KAT.kingSquare67[squareIndex];
			Gv.kingAttackTable[68, squareIndex] = KAT.kingSquare68[squareIndex];
			Gv.kingAttackTable[69, squareIndex] = KAT.kingSquare69[squareIndex];
			Gv.kingAttackTable[70, squareIndex] = KAT.kingSquare70[squareIndex];
			Gv.kingAttackTable[71, squareIndex] = KAT.kingSquare71[squareIndex];
			Gv.kingAttackTable[72, squareIndex] = KAT.kingSquare72[squareIndex];
			Gv.kingAttackTable[73, squareIndex] = KAT.kingSquare73[squareIndex];
			Gv.kingAttackTable[74, squareIndex] = KAT.kingSquare74[squareIndex];
			Gv.kingAttackTable[75, squareIndex] = KAT.kingSquare75[squareIndex];
			Gv.kingAttackTable[76, squareIndex] = KAT.kingSquare76[squareIndex];
			Gv.kingAttackTable[77, squareIndex] = KAT.kingSquare77[squareIndex];
			Gv.kingAttackTable[78, squareIndex] = KAT.kingSquare78[squareIndex];
			// Row 79 again closes the body. The KAT arrays numbered 0 to 79 must all exist, since
			// each one is read on every pass.
			Gv.kingAttackTable[79, squareIndex] = KAT.kingSquare79[squareIndex];
			// Moves to the next square. With Constants.MaxNumOfSquares of 1, this raises
			// squareIndex to 1, the test fails at once, and only column 0 of kingAttackTable is
			// set.
			squareIndex++;
		} while (squareIndex < Constants.MaxNumOfSquares);

		// Reset before the sixth loop. The pawn tables come as two: one is filled from WPAT here
		// and one from BPAT after it, each with its own reset.
		squareIndex = 0;
		// Fills whitePawnAttackTable from WPAT using the same square loop. Its shape matches the
		// five loops before it, so the array-size rules stated for them apply to WPAT as well.
		do
		{
			// At squareIndex 30, for example, whitePawnAttackTable[0, 30] gets
			// whitePawnSquare0[30]. Row 0 therefore ends up holding whitePawnSquare0's first
			// Constants.MaxNumOfSquares elements, in order.
			Gv.whitePawnAttackTable[0, squareIndex] = WPAT.whitePawnSquare0[squareIndex];
			Gv.whitePawnAttackTable[1, squareIndex] = WPAT.whitePawnSquare1[squareIndex];
			Gv.whitePawnAttackTable[2, squareIndex] = WPAT.whitePawnSquare2[squareIndex];
			Gv.whitePawnAttackTable[3, squareIndex] = WPAT.whitePawnSquare3[squareIndex];
			Gv.whitePawnAttackTable[4, squareIndex] = WPAT.whitePawnSquare4[squareIndex];
			Gv.whitePawnAttackTable[5, squareIndex] = WPAT.whitePawnSquare5[squareIndex];
			Gv.whitePawnAttackTable[6, squareIndex] = WPAT.whitePawnSquare6[squareIndex];
			Gv.whitePawnAttackTable[7, squareIndex] = WPAT.whitePawnSquare7[squareIndex];
			Gv.whitePawnAttackTable[8, squareIndex] = WPAT.whitePawnSquare8[squareIndex];
			Gv.whitePawnAttackTable[9, squareIndex] = WPAT.whitePawnSquare9[squareIndex];
			Gv.whitePawnAttackTable[10, squareIndex] = WPAT.whitePawnSquare10[squareIndex];
			Gv.whitePawnAttackTable[11, squareIndex] = WPAT.whitePawnSquare11[squareIndex];
			Gv.whitePawnAttackTable[12, squareIndex] = WPAT.whitePawnSquare12[squareIndex];
			Gv.whitePawnAttackTable[13, squareIndex] = WPAT.whitePawnSquare13[squareIndex];
			Gv.whitePawnAttackTable[14, squareIndex] = WPAT.whitePawnSquare14[squareIndex];
			Gv.whitePawnAttackTable[15, squareIndex] = WPAT.whitePawnSquare15[squareIndex];
			Gv.whitePawnAttackTable[16, squareIndex] = WPAT.whitePawnSquare16[squareIndex];
			Gv.whitePawnAttackTable[17, squareIndex] = WPAT.whitePawnSquare17[squareIndex];
			Gv.whitePawnAttackTable[18, squareIndex] = WPAT.whitePawnSquare18[squareIndex];
			Gv.whitePawnAttackTable[19, squareIndex] = WPAT.whitePawnSquare19[squareIndex];
			Gv.whitePawnAttackTable[20, squareIndex] = WPAT.whitePawnSquare20[squareIndex];
			Gv.whitePawnAttackTable[21, squareIndex] = WPAT.whitePawnSquare21[squareIndex];
			Gv.whitePawnAttackTable[22, squareIndex] = WPAT.whitePawnSquare22[squareIndex];
			Gv.whitePawnAttackTable[23, squareIndex] = WPAT.whitePawnSquare23[squareIndex];
			Gv.whitePawnAttackTable[24, squareIndex] = WPAT.whitePawnSquare24[squareIndex];
			Gv.whitePawnAttackTable[25, squareIndex] = WPAT.whitePawnSquare25[squareIndex];
			Gv.whitePawnAttackTable[26, squareIndex] = WPAT.whitePawnSquare26[squareIndex];
			Gv.whitePawnAttackTable[27, squareIndex] = WPAT.whitePawnSquare27[squareIndex];
			Gv.whitePawnAttackTable[28, squareIndex] = WPAT.whitePawnSquare28[squareIndex];
			Gv.whitePawnAttackTable[29, squareIndex] = WPAT.whitePawnSquare29[squareIndex];
			Gv.whitePawnAttackTable[30, squareIndex] = WPAT.whitePawnSquare30[squareIndex];
			Gv.whitePawnAttackTable[31, squareIndex] = WPAT.whitePawnSquare31[squareIndex];
			Gv.whitePawnAttackTable[32, squareIndex] = WPAT.whitePawnSquare32[squareIndex];
			Gv.whitePawnAttackTable[33, squareIndex] = WPAT.whitePawnSquare33[squareIndex];
			Gv.whitePawnAttackTable[34, squareIndex] = WPAT.whitePawnSquare34[squareIndex];
			Gv.whitePawnAttackTable[35, squareIndex] = WPAT.whitePawnSquare35[squareIndex];
			Gv.whitePawnAttackTable[36, squareIndex] = WPAT.whitePawnSquare36[squareIndex];
			Gv.whitePawnAttackTable[37, squareIndex] = WPAT.whitePawnSquare37[squareIndex];
			Gv.whitePawnAttackTable[38, squareIndex] = WPAT.whitePawnSquare38[squareIndex];
			// All 80 WPAT arrays are read on every pass, whatever the square. Each must be long
			// enough for every index the loop reaches, up to Constants.MaxNumOfSquares - 1.
			Gv.whitePawnAttackTable[39, squareIndex] = WPAT.whitePawnSquare39[squareIndex];
			Gv.whitePawnAttackTable[40, squareIndex] = WPAT.whitePawnSquare40[squareIndex];
			Gv.whitePawnAttackTable[41, squareIndex] = WPAT.whitePawnSquare41[squareIndex];
			Gv.whitePawnAttackTable[42, squareIndex] = WPAT.whitePawnSquare42[squareIndex];
			Gv.whitePawnAttackTable[43, squareIndex] = WPAT.whitePawnSquare43[squareIndex];
			Gv.whitePawnAttackTable[44, squareIndex] = WPAT.whitePawnSquare44[squareIndex];
			Gv.whitePawnAttackTable[45, squareIndex] = WPAT.whitePawnSquare45[squareIndex];
			Gv.whitePawnAttackTable[46, squareIndex] = WPAT.whitePawnSquare46[squareIndex];
			Gv.whitePawnAttackTable[47, squareIndex] = WPAT.whitePawnSquare47[squareIndex];
			Gv.whitePawnAttackTable[48, squareIndex] = WPAT.whitePawnSquare48[squareIndex];
			Gv.whitePawnAttackTable[49, squareIndex] = WPAT.whitePawnSquare49[squareIndex];
			Gv.whitePawnAttackTable[50, squareIndex] = WPAT.whitePawnSquare50[squareIndex];
			Gv.whitePawnAttackTable[51, squareIndex] = WPAT.whitePawnSquare51[squareIndex];
			Gv.whitePawnAttackTable[52, squareIndex] = WPAT.whitePawnSquare52[squareIndex];
			Gv.whitePawnAttackTable[53, squareIndex] = WPAT.whitePawnSquare53[squareIndex];
			Gv.whitePawnAttackTable[54, squareIndex] = WPAT.whitePawnSquare54[squareIndex];
			Gv.whitePawnAttackTable[55, squareIndex] = WPAT.whitePawnSquare55[squareIndex];
			Gv.whitePawnAttackTable[56, squareIndex] = WPAT.whitePawnSquare56[squareIndex];
			Gv.whitePawnAttackTable[57, squareIndex] = WPAT.whitePawnSquare57[squareIndex];
			Gv.whitePawnAttackTable[58, squareIndex] = WPAT.whitePawnSquare58[squareIndex];
			Gv.whitePawnAttackTable[59, squareIndex] = WPAT.whitePawnSquare59[squareIndex];
			Gv.whitePawnAttackTable[60, squareIndex] = WPAT.whitePawnSquare60[squareIndex];
			Gv.whitePawnAttackTable[61, squareIndex] = WPAT.whitePawnSquare61[squareIndex];
			Gv.whitePawnAttackTable[62, squareIndex] = WPAT.whitePawnSquare62[squareIndex];
			Gv.whitePawnAttackTable[63, squareIndex] = WPAT.whitePawnSquare63[squareIndex];
			Gv.whitePawnAttackTable[64, squareIndex] = WPAT.whitePawnSquare64[squareIndex];
			Gv.whitePawnAttackTable[65, squareIndex] = WPAT.whitePawnSquare65[squareIndex];
			Gv.whitePawnAttackTable[66, squareIndex] = WPAT.whitePawnSquare66[squareIndex];
			Gv.whitePawnAttackTable[67, squareIndex] = WPAT.whitePawnSquare67[squareIndex];
			Gv.whitePawnAttackTable[68, squareIndex] = WPAT.whitePawnSquare68[squareIndex];
			Gv.whitePawnAttackTable[69, squareIndex] = WPAT.whitePawnSquare69[squareIndex];
			Gv.whitePawnAttackTable[70, squareIndex] = WPAT.whitePawnSquare70[squareIndex];
			Gv.whitePawnAttackTable[71, squareIndex] = WPAT.whitePawnSquare71[squareIndex];
			Gv.whitePawnAttackTable[72, squareIndex] = WPAT.whitePawnSquare72[squareIndex];
			Gv.whitePawnAttackTable[73, squareIndex] = WPAT.whitePawnSquare73[squareIndex];
			Gv.whitePawnAttackTable[74, squareIndex] = WPAT.whitePawnSquare74[squareIndex];
			Gv.whitePawnAttackTable[75, squareIndex] = WPAT.whitePawnSquare75[squareIndex];
			Gv.whitePawnAttackTable[76, squareIndex] = WPAT.whitePawnSquare76[squareIndex];
			Gv.whitePawnAttackTable[77, squareIndex] = WPAT.whitePawnSquare77[squareIndex];
			Gv.whitePawnAttackTable[78, squareIndex] = WPAT.whitePawnSquare78[squareIndex];
			// The white pawn rows end at 79 like the rest, so whitePawnAttackTable's first
			// dimension needs at least 80 entries.
			Gv.whitePawnAttackTable[79, squareIndex] = WPAT.whitePawnSquare79[squareIndex];
			// Advance for the white pawn loop. When the test fails, squareIndex equals the bound
			// and is set back to 0 before the last loop starts.
			squareIndex++;
		} while (squareIndex < Constants.MaxNumOfSquares);

		// Last reset. The loop below reads fields of BPAT rather than WPAT, so the white and black
		// pawn tables are filled from separate source classes.
		squareIndex = 0;
		// Fills blackPawnAttackTable. This is the final loop, so when it finishes, all seven
		// tables have been written for every square up to Constants.MaxNumOfSquares - 1.
		do
		{
			// BPAT.blackPawnSquare0 feeds row 0; at squareIndex 45, blackPawnAttackTable[0, 45] is
			// set to blackPawnSquare0[45].
			Gv.blackPawnAttackTable[0, squareIndex] = BPAT.blackPawnSquare0[squareIndex];
			Gv.blackPawnAttackTable[1, squareIndex] = BPAT.blackPawnSquare1[squareIndex];
			Gv.blackPawnAttackTable[2, squareIndex] = BPAT.blackPawnSquare2[squareIndex];
			Gv.blackPawnAttackTable[3, squareIndex] = BPAT.blackPawnSquare3[squareIndex];
			Gv.blackPawnAttackTable[4, squareIndex] = BPAT.blackPawnSquare4[squareIndex];
			Gv.blackPawnAttackTable[5, squareIndex] = BPAT.blackPawnSquare5[squareIndex];
			Gv.blackPawnAttackTable[6, squareIndex] = BPAT.blackPawnSquare6[squareIndex];
			Gv.blackPawnAttackTable[7, squareIndex] = BPAT.blackPawnSquare7[squareIndex];
			Gv.blackPawnAttackTable[8, squareIndex] = BPAT.blackPawnSquare8[squareIndex];
			Gv.blackPawnAttackTable[9, squareIndex] = BPAT.blackPawnSquare9[squareIndex];
			Gv.blackPawnAttackTable[10, squareIndex] = BPAT.blackPawnSquare10[squareIndex];
			Gv.blackPawnAttackTable[11, squareIndex] = BPAT.blackPawnSquare11[squareIndex];
			Gv.blackPawnAttackTable[12, squareIndex] = BPAT.blackPawnSquare12[squareIndex];
			Gv.blackPawnAttackTable[13, squareIndex] = BPAT.blackPawnSquare13[squareIndex];
			Gv.blackPawnAttackTable[14, squareIndex] = BPAT.blackPawnSquare14[squareIndex];
			Gv.blackPawnAttackTable[15, squareIndex] = BPAT.blackPawnSquare15[squareIndex];
			Gv.blackPawnAttackTable[16, squareIndex] = BPAT.blackPawnSquare16[squareIndex];
			Gv.blackPawnAttackTable[17, squareIndex] = BPAT.blackPawnSquare17[squareIndex];
			Gv.blackPawnAttackTable[18, squareIndex] = BPAT.blackPawnSquare18[squareIndex];
			Gv.blackPawnAttackTable[19, squareIndex] = BPAT.blackPawnSquare19[squareIndex];
			Gv.blackPawnAttackTable[20, squareIndex] = BPAT.blackPawnSquare20[squareIndex];
			Gv.blackPawnAttackTable[21, squareIndex] = BPAT.blackPawnSquare21[squareIndex];
			Gv.blackPawnAttackTable[22, squareIndex] = BPAT.blackPawnSquare22[squareIndex];
			Gv.blackPawnAttackTable[23, squareIndex] = BPAT.blackPawnSquare23[squareIndex];
			Gv.blackPawnAttackTable[24, squareIndex] = BPAT.blackPawnSquare24[squareIndex];
			Gv.blackPawnAttackTable[25, squareIndex] = BPAT.blackPawnSquare25[squareIndex];
			Gv.blackPawnAttackTable[26, squareIndex] = BPAT.blackPawnSquare26[squareIndex];
			Gv.blackPawnAttackTable[27, squareIndex] = BPAT.blackPawnSquare27[squareIndex];
			Gv.blackPawnAttackTable[28, squareIndex] = BPAT.blackPawnSquare28[squareIndex];
			Gv.blackPawnAttackTable[29, squareIndex] = BPAT.blackPawnSquare29[squareIndex];
			Gv.blackPawnAttackTable[30, squareIndex] = BPAT.blackPawnSquare30[squareIndex];
			Gv.blackPawnAttackTable[31, squareIndex] = BPAT.blackPawnSquare31[squareIndex];
			Gv.blackPawnAttackTable[32, squareIndex] = BPAT.blackPawnSquare32[squareIndex];
			Gv.blackPawnAttackTable[33, squareIndex] = BPAT.blackPawnSquare33[squareIndex];
			Gv.blackPawnAttackTable[34, squareIndex] = BPAT.blackPawnSquare34[squareIndex];
			Gv.blackPawnAttackTable[35, squareIndex] = BPAT.blackPawnSquare35[squareIndex];
			Gv.blackPawnAttackTable[36, squareIndex] = BPAT.blackPawnSquare36[squareIndex];
			Gv.blackPawnAttackTable[37, squareIndex] = BPAT.blackPawnSquare37[squareIndex];
			Gv.blackPawnAttackTable[38, squareIndex] = BPAT.blackPawnSquare38[squareIndex];
			// If a BPAT array is null or too short, the method ends here with an exception after
			// six complete tables and a partial seventh. A caller that catches it and calls again
			// gets a full restart, since each loop resets squareIndex.
			Gv.blackPawnAttackTable[39, squareIndex] = BPAT.blackPawnSquare39[squareIndex];
			Gv.blackPawnAttackTable[40, squareIndex] = BPAT.blackPawnSquare40[squareIndex];
			Gv.blackPawnAttackTable[41, squareIndex] = BPAT.blackPawnSquare41[squareIndex];
			Gv.blackPawnAttackTable[42, squareIndex] = BPAT.blackPawnSquare42[squareIndex];
			Gv.blackPawnAttackTable[43, squareIndex] = BPAT.blackPawnSquare43[squareIndex];
			Gv.blackPawnAttackTable[44, squareIndex] = BPAT.blackPawnSquare44[squareIndex];
			Gv.blackPawnAttackTable[45, squareIndex] = BPAT.blackPawnSquare45[squareIndex];
			Gv.blackPawnAttackTable[46, squareIndex] = BPAT.blackPawnSquare46[squareIndex];
			Gv.blackPawnAttackTable[47, squareIndex] = BPAT.blackPawnSquare47[squareIndex];
			Gv.blackPawnAttackTable[48, squareIndex] = BPAT.blackPawnSquare48[squareIndex];
			Gv.blackPawnAttackTable[49, squareIndex] = BPAT.blackPawnSquare49[squareIndex];
			Gv.blackPawnAttackTable[50, squareIndex] = BPAT.blackPawnSquare50[squareIndex];
			Gv.blackPawnAttackTable[51, squareIndex] = BPAT.blackPawnSquare51[squareIndex];
			Gv.blackPawnAttackTable[52, squareIndex] = BPAT.blackPawnSquare52[squareIndex];
			Gv.blackPawnAttackTable[53, squareIndex] = BPAT.blackPawnSquare53[squareIndex];
			Gv.blackPawnAttackTable[54, squareIndex] = BPAT.blackPawnSquare54[squareIndex];
			Gv.blackPawnAttackTable[55, squareIndex] = BPAT.blackPawnSquare55[squareIndex];
			Gv.blackPawnAttackTable[56, squareIndex] = BPAT.blackPawnSquare56[squareIndex];
			Gv.blackPawnAttackTable[57, squareIndex] = BPAT.blackPawnSquare57[squareIndex];
			Gv.blackPawnAttackTable[58, squareIndex] = BPAT.blackPawnSquare58[squareIndex];
			Gv.blackPawnAttackTable[59, squareIndex] = BPAT.blackPawnSquare59[squareIndex];
			Gv.blackPawnAttackTable[60, squareIndex] = BPAT.blackPawnSquare60[squareIndex];
			Gv.blackPawnAttackTable[61, squareIndex] = BPAT.blackPawnSquare61[squareIndex];
			Gv.blackPawnAttackTable[62, squareIndex] = BPAT.blackPawnSquare62[squareIndex];
			Gv.blackPawnAttackTable[63, squareIndex] = BPAT.blackPawnSquare63[squareIndex];
			Gv.blackPawnAttackTable[64, squareIndex] = BPAT.blackPawnSquare64[squareIndex];
			Gv.blackPawnAttackTable[65, squareIndex] = BPAT.blackPawnSquare65[squareIndex];
			Gv.blackPawnAttackTable[66, squareIndex] = BPAT.blackPawnSquare66[squareIndex];
			Gv.blackPawnAttackTable[67, squareIndex] = BPAT.blackPawnSquare67[squareIndex];
			Gv.blackPawnAttackTable[68, squareIndex] = BPAT.blackPawnSquare68[squareIndex];
			Gv.blackPawnAttackTable[69, squareIndex] = BPAT.blackPawnSquare69[squareIndex];
			Gv.blackPawnAttackTable[70, squareIndex] = BPAT.blackPawnSquare70[squareIndex];
			Gv.blackPawnAttackTable[71, squareIndex] = BPAT.blackPawnSquare71[squareIndex];
			Gv.blackPawnAttackTable[72, squareIndex] = BPAT.blackPawnSquare72[squareIndex];
			Gv.blackPawnAttackTable[73, squareIndex] = BPAT.blackPawnSquare73[squareIndex];
			Gv.blackPawnAttackTable[74, squareIndex] = BPAT.blackPawnSquare74[squareIndex];
			Gv.blackPawnAttackTable[75, squareIndex] = BPAT.blackPawnSquare75[squareIndex];
			Gv.blackPawnAttackTable[76, squareIndex] = BPAT.blackPawnSquare76[squareIndex];
			Gv.blackPawnAttackTable[77, squareIndex] = BPAT.blackPawnSquare77[squareIndex];
			Gv.blackPawnAttackTable[78, squareIndex] = BPAT.blackPawnSquare78[squareIndex];
			// Final row of the final table. After this line, one pass has set cells [0..79,
			// squareIndex] of blackPawnAttackTable.
			Gv.blackPawnAttackTable[79, squareIndex] = BPAT.blackPawnSquare79[squareIndex];
			// The last increment in the method. When the test fails, CombineAttackTables returns
			// with squareIndex at its end value, which the next call replaces at its first reset.
			squareIndex++;
		} while (squareIndex < Constants.MaxNumOfSquares);
	}
}
