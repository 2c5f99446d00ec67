/// <summary>
/// Holds a shared 64-entry checkerboard table of ones and zeros, in eight rows of eight.
/// </summary>
public static class BOSCS
{
    /// <summary>
    /// An entry is 1 when row plus column is even, so index 9 (row 1, column 1) is 1.
    /// </summary>
    public static int[] BishopOnSameColorSquare = [
     1,0,1,0,1,0,1,0,
     0,1,0,1,0,1,0,1,
     1,0,1,0,1,0,1,0,
     0,1,0,1,0,1,0,1,
     1,0,1,0,1,0,1,0,
     0,1,0,1,0,1,0,1,
     1,0,1,0,1,0,1,0,
     0,1,0,1,0,1,0,1];
}
