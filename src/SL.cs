using System;
using System.Linq;
using static MiroMex.MyFunctions;

/// <summary>
/// Scans a board once and fills the per-ply piece lists in Gv; all working fields are static, so
/// calls must not overlap.
/// </summary>
public class SL
{
    private static readonly int maskValue = 7;          // 0000 0111
    private static readonly int maskColor = 0b00000001;

    private static int Index;

    private static int SquareBits;

    private static int valueFound;
    private static int colorFound;
    // Store Locations of white and black pieces

    public static void StoreLocationsOfCP(byte[] cBoard, int ply)
    {
        // Counts are reset per ply, so rescanning the same ply overwrites the earlier lists rather
        // than appending.
        Index = 0;

        Gv.TotalWhiteCPonCurrBoard[ply] = 0;
        Gv.TotalBlackCPonCurrBoard[ply] = 0;

        // We need index from 0 to 79;
        do
        {
            // Get at which the Vth location is located on qBoard

            SquareBits = cBoard[Index];

            //  Location may not be empty

            if (SquareBits > 0)
            {
                // Mask on the value of the CP

                valueFound = SquareBits & maskValue;

                // Mask on the color of the CP

                colorFound = (SquareBits >> 7) & maskColor;

                // Bit 7 holds the colour: a byte of 0x81 gives value 1 and colour 1, so it is
                // listed as black.
                if (colorFound == 0)
                {
                    // White pieces
                    Gv.TotalWhiteCPonCurrBoard[ply]++;
                    // The count is raised before storing, so the lists are 1-based and slot 0 is
                    // never written.
                    Gv.LocOfNextWhiteCPonCurrBoard[ply, Gv.TotalWhiteCPonCurrBoard[ply]] = Index;

                    // Value 1 marks a king; if no king byte is found, the king location for this
                    // ply keeps whatever an earlier scan left.
                    if (valueFound == 1) Gv.whiteKingLocation[ply] = Index;

                    // Store the value of the CP

                    Gv.ValueOfNextWhiteCPonCurrBoard[ply, Gv.TotalWhiteCPonCurrBoard[ply]] = valueFound;
                }
                else
                {
                    // Black pieces

                    Gv.TotalBlackCPonCurrBoard[ply]++;

                    Gv.LocOfNextBlackCPonCurrBoard[ply, Gv.TotalBlackCPonCurrBoard[ply]] = Index;

                    if (valueFound == 1) Gv.blackKingLocation[ply] = Index;

                    // Store the value of the CP

                    Gv.ValueOfNextBlackCPonCurrBoard[ply, Gv.TotalBlackCPonCurrBoard[ply]] = valueFound;
                }

            }

            // The scan covers every index below Constants.MaxNumOfSquares, including any squares
            // off the playing area.
            Index++;
        } while (Index < Constants.MaxNumOfSquares);

    }

}
