/// <summary>
/// Fixed numbers of the engine board: its size, the masked piece values (bits 0-2 of a square)
/// and the colour bit after a shift of 7.
/// </summary>
public static class Constants
{
    public const int MaxNumOfSquares = 80;

    public const int BKnum = 1;
    public const int BPnum = 2;
    public const int BNnum = 3;
    public const int BBnum = 4;
    public const int BRnum = 5;
    public const int BQnum = 6;

    public const int WKing = 1;

    public const int blackCP = 1;
    public const int noCP = 0;
}
