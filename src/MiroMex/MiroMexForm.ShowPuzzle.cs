/*
 * Draws a saved chess position onto the form's square controls, A1 through H8. ShowPuzzle ignores
 * its event arguments. It walks the shared Index field upward from 0 while Index stays below
 * nbrSquares, and copies each entry of Gv.saveChessPuzzle into the shared SqValue field. For every
 * non-zero entry it picks the square control that matches the slot and gives it the image of the
 * matching white or black piece template. Slots 1 to 64 run rank by rank from A1 to H8, and each
 * black piece code is its white counterpart plus 128. After the loop it hides LeftArrow and
 * refreshes SavePuzzle.
 */
namespace MiroMex
{
    public partial class MiroMexForm : Form
    {
        /// <summary>
        /// Event handler that paints the stored puzzle onto the board. Neither sender nor e is
        /// read, so it behaves the same whatever raised it. It works through class fields, not
        /// locals: Index and SqValue are overwritten on every call. Gv.saveChessPuzzle must already
        /// hold more than the largest slot visited, or the read in the loop throws
        /// IndexOutOfRangeException. Image is set only on squares whose slot holds a recognised
        /// non-zero code. No square is ever cleared, so a square whose slot is zero or unrecognised
        /// keeps whatever image it showed before the call.
        /// </summary>
        private void ShowPuzzle(object? sender, EventArgs e)
        {
            // For white on the bottom left of display
            Index = 0;
            // The loop is a do-while, so slot 0 is read even when nbrSquares is 0 or negative.
            // Gv.saveChessPuzzle therefore needs at least one element whatever nbrSquares holds.
            // The test at the bottom then stops the loop after that first pass.
            do
            {
                // SqValue is a shared field too. After the loop it still holds the code read from
                // the last slot visited, nbrSquares minus 1, even when that slot was zero and
                // nothing was drawn for it.
                SqValue = Gv.saveChessPuzzle[Index];
                // A zero slot skips the whole switch, so no control is touched for it. A square
                // whose slot is zero looks empty only if its control was already blank before this
                // call; otherwise it keeps its old piece image.
                if (SqValue != 0)
                {
                    // The switch maps the slot number to one square control. Slot 0 has no case
                    // and falls to default, so it is read but never drawn. Slots 1 to 64 cover the
                    // board a rank at a time: rank = (Index - 1) / 8 + 1 and file = 'A' + (Index -
                    // 1) % 8. For example, Index 29 gives 28 / 8 + 1 = 4 and 28 % 8 = 4, which is
                    // file E, so case 29 drives control E4. Slots above 64 also fall to default.
                    switch (Index)
                    {
                        // Slot 1: (1 - 1) / 8 + 1 = 1 and 0 % 8 = 0, so rank 1, file A, control
                        // A1. Every section tests SqValue against the six white codes 6 down to 1,
                        // then the six black codes 134 down to 129. The twelve values are
                        // distinct, so at most one branch can match and the order of the tests
                        // does not change which image is drawn. The exceptions are the extra
                        // alternative values that a few squares add.
                        case 1:

                            //White piece
                            if (SqValue == 6)
                            {
                                // A break inside an if branch leaves the innermost enclosing
                                // statement, which is the switch, not the do-while. Control
                                // therefore goes straight on to Index += 1. Each matched branch
                                // ends the section here, so the section's final break is reached
                                // only when nothing matched.
                                A1.Image = WhiteQueen.Image;
                                break;
                            }
                            else if ((SqValue == 5) | (SqValue == 69))
                            {
                                // A1 accepts 69 as well as 5 for the white rook; H1 is the only
                                // other square that does. Both comparisons are joined with the
                                // non-short-circuit | operator. It evaluates both sides every time
                                // but yields the same true or false as || here, because neither
                                // comparison has a side effect.
                                A1.Image = WhiteRook.Image;
                                break;
                            }
                            else if (SqValue == 4)
                            {
                                A1.Image = WhiteBishop.Image;
                                // Code 4 puts the bishop template's image on A1. The image is read
                                // from WhiteBishop at the moment this line runs, so whatever image
                                // that template holds when ShowPuzzle is called is the one A1
                                // shows.
                                break;
                            }
                            else if (SqValue == 3)
                            {
                                A1.Image = WhiteKnight.Image;
                                break;
                            }
                            else if (SqValue == 2)
                            {
                                A1.Image = WhitePawn.Image;
                                break;
                            }
                            else if (SqValue == 1)
                            {
                                // The white king code 1 is tested last among the white codes.
                                // Because it is distinct from 2 to 6, moving this branch earlier
                                // would not change the result for A1.
                                A1.Image = WhiteKing.Image;
                                break;
                            }

                            //Black piece
                            else if (SqValue == 134)
                            {
                                // The black codes start here. 134 sits 128 above the white queen's
                                // 6, and the same offset links 133 to 5, 132 to 4, 131 to 3, 130
                                // to 2 and 129 to 1 in every section below.
                                A1.Image = BlackQueen.Image;
                                break;
                            }
                            else if (SqValue == 133)
                            {
                                A1.Image = BlackRook.Image;
                                break;
                            }
                            else if (SqValue == 132)
                            {
                                A1.Image = BlackBishop.Image;
                                break;
                            }
                            else if (SqValue == 131)
                            {
                                A1.Image = BlackKnight.Image;
                                break;
                            }
                            else if (SqValue == 130)
                            {
                                A1.Image = BlackPawn.Image;
                                break;
                            }
                            else if (SqValue == 129)
                            {
                                A1.Image = BlackKing.Image;
                                break;
                            }
                            // Reached only when SqValue is non-zero but matches none of the
                            // thirteen values A1 tests (the twelve piece codes plus 69). A1's
                            // image is then left untouched, and the loop carries on with slot 2.
                            break;
                        // Slot 2: (2 - 1) / 8 + 1 = 1 and 1 % 8 = 1, so rank 1, file B, control
                        // B1. Unlike A1 and H1, B1 accepts only the plain code 5 for a white rook.
                        // A 69 in this slot matches nothing and leaves B1 as it was.
                        case 2:

                            //White piece
                            if (SqValue == 6)
                            {
                                B1.Image = WhiteQueen.Image;
                                break;
                            }
                            else if (SqValue == 5)
                            {
                                B1.Image = WhiteRook.Image;
                                break;
                            }
                            else if (SqValue == 4)
                            {
                                B1.Image = WhiteBishop.Image;
                                break;
                            }
                            else if (SqValue == 3)
                            {
                                B1.Image = WhiteKnight.Image;
                                break;
                            }
                            else if (SqValue == 2)
                            {
                                B1.Image = WhitePawn.Image;
                                break;
                            }
                            else if (SqValue == 1)
                            {
                                B1.Image = WhiteKing.Image;
                                break;
                            }

                            //Black piece
                            else if (SqValue == 134)
                            {
                                B1.Image = BlackQueen.Image;
                                break;
                            }
                            else if (SqValue == 133)
                            {
                                B1.Image = BlackRook.Image;
                                break;
                            }
                            else if (SqValue == 132)
                            {
                                B1.Image = BlackBishop.Image;
                                break;
                            }
                            else if (SqValue == 131)
                            {
                                B1.Image = BlackKnight.Image;
                                break;
                            }
                            else if (SqValue == 130)
                            {
                                B1.Image = BlackPawn.Image;
                                break;
                            }
                            else if (SqValue == 129)
                            {
                                B1.Image = BlackKing.Image;
                                break;
                            }
                            // B1 has no extra alternative values, so this break is reached for
                            // every non-zero code outside the twelve piece codes, for instance 69
                            // or 66.
                            break;
                        // Slot 3: 2 / 8 = 0 keeps it on rank 1 and 2 % 8 = 2 gives file C, control
                        // C1. This section tests only the twelve plain codes, in the same queen,
                        // rook, bishop, knight, pawn, king order, white before black.
                        case 3:

                            //White piece
                            if (SqValue == 6)
                            {
                                // Each assignment replaces C1's Image outright. Whatever piece the
                                // square showed before is replaced by the queen template's image
                                // when SqValue is 6.
                                C1.Image = WhiteQueen.Image;
                                break;
                            }
                            else if (SqValue == 5)
                            {
                                C1.Image = WhiteRook.Image;
                                break;
                            }
                            else if (SqValue == 4)
                            {
                                C1.Image = WhiteBishop.Image;
                                break;
                            }
                            else if (SqValue == 3)
                            {
                                C1.Image = WhiteKnight.Image;
                                break;
                            }
                            else if (SqValue == 2)
                            {
                                C1.Image = WhitePawn.Image;
                                break;
                            }
                            else if (SqValue == 1)
                            {
                                C1.Image = WhiteKing.Image;
                                break;
                            }

                            //Black piece
                            else if (SqValue == 134)
                            {
                                C1.Image = BlackQueen.Image;
                                break;
                            }
                            else if (SqValue == 133)
                            {
                                C1.Image = BlackRook.Image;
                                break;
                            }
                            else if (SqValue == 132)
                            {
                                C1.Image = BlackBishop.Image;
                                break;
                            }
                            else if (SqValue == 131)
                            {
                                C1.Image = BlackKnight.Image;
                                break;
                            }
                            else if (SqValue == 130)
                            {
                                C1.Image = BlackPawn.Image;
                                break;
                            }
                            else if (SqValue == 129)
                            {
                                C1.Image = BlackKing.Image;
                                break;
                            }
                            // C1's fallthrough case: a non-zero code outside the twelve values
                            // leaves the control unchanged, so a stale image can survive on C1 if
                            // the slot holds an unknown code.
                            break;
                        // Slot 4: (4 - 1) % 8 = 3 gives file D on rank 1, control D1. The section
                        // is the same shape as C1's, with a break after every assignment and a
                        // final break for unmatched codes.
                        case 4:

                            //White piece
                            if (SqValue == 6)
                            {
                                D1.Image = WhiteQueen.Image;
                                break;
                            }
                            else if (SqValue == 5)
                            {
                                D1.Image = WhiteRook.Image;
                                break;
                            }
                            else if (SqValue == 4)
                            {
                                D1.Image = WhiteBishop.Image;
                                break;
                            }
                            else if (SqValue == 3)
                            {
                                D1.Image = WhiteKnight.Image;
                                break;
                            }
                            else if (SqValue == 2)
                            {
                                D1.Image = WhitePawn.Image;
                                break;
                            }
                            else if (SqValue == 1)
                            {
                                // The white king on D1 is drawn only for code 1. The nbrSquares
                                // alternative exists on E1 alone, so it has no effect on this
                                // square.
                                D1.Image = WhiteKing.Image;
                                break;
                            }

                            //Black piece
                            else if (SqValue == 134)
                            {
                                D1.Image = BlackQueen.Image;
                                break;
                            }
                            else if (SqValue == 133)
                            {
                                D1.Image = BlackRook.Image;
                                break;
                            }
                            else if (SqValue == 132)
                            {
                                D1.Image = BlackBishop.Image;
                                break;
                            }
                            else if (SqValue == 131)
                            {
                                D1.Image = BlackKnight.Image;
                                break;
                            }
                            else if (SqValue == 130)
                            {
                                D1.Image = BlackPawn.Image;
                                break;
                            }
                            else if (SqValue == 129)
                            {
                                D1.Image = BlackKing.Image;
                                break;
                            }
                            // End of D1's section. An unmatched code such as 69 or 193 falls
                            // through to here and D1 keeps its previous image.
                            break;
                        // Slot 5: (5 - 1) % 8 = 4 gives file E on rank 1, control E1. This is the
                        // one section whose king test also compares SqValue against nbrSquares,
                        // the field that bounds the loop.
                        case 5:

                            //White piece
                            if (SqValue == 6)
                            {
                                E1.Image = WhiteQueen.Image;
                                break;
                            }
                            else if (SqValue == 5)
                            {
                                E1.Image = WhiteRook.Image;
                                break;
                            }
                            else if (SqValue == 4)
                            {
                                E1.Image = WhiteBishop.Image;
                                break;
                            }
                            else if (SqValue == 3)
                            {
                                E1.Image = WhiteKnight.Image;
                                break;
                            }
                            else if (SqValue == 2)
                            {
                                E1.Image = WhitePawn.Image;
                                break;
                            }
                            else if (SqValue == 1 || SqValue == nbrSquares)
                            {
                                // Matches code 1 or any SqValue equal to nbrSquares. The test sits
                                // after the checks for 6 to 2, so if nbrSquares equalled one of
                                // those codes the earlier branch would win. If nbrSquares equals a
                                // black code such as 134, E1 shows the white king for it, because
                                // the black tests come later. This pair uses the short-circuit ||,
                                // unlike the | used on other squares.
                                E1.Image = WhiteKing.Image;
                                break;
                            }

                            //Black piece
                            else if (SqValue == 134)
                            {
                                E1.Image = BlackQueen.Image;
                                break;
                            }
                            else if (SqValue == 133)
                            {
                                E1.Image = BlackRook.Image;
                                break;
                            }
                            else if (SqValue == 132)
                            {
                                E1.Image = BlackBishop.Image;
                                break;
                            }
                            else if (SqValue == 131)
                            {
                                E1.Image = BlackKnight.Image;
                                break;
                            }
                            else if (SqValue == 130)
                            {
                                E1.Image = BlackPawn.Image;
                                break;
                            }
                            else if (SqValue == 129)
                            {
                                E1.Image = BlackKing.Image;
                                break;
                            }
                            // Reached for E1 only when SqValue matches neither the twelve codes
                            // nor nbrSquares. The image is left as it was.
                            break;
                        // Slot 6: (6 - 1) % 8 = 5 gives file F on rank 1, control F1. Only the
                        // twelve plain codes are recognised here.
                        case 6:

                            //White piece
                            if (SqValue == 6)
                            {
                                F1.Image = WhiteQueen.Image;
                                break;
                            }
                            else if (SqValue == 5)
                            {
                                F1.Image = WhiteRook.Image;
                                break;
                            }
                            else if (SqValue == 4)
                            {
                                F1.Image = WhiteBishop.Image;
                                break;
                            }
                            else if (SqValue == 3)
                            {
                                F1.Image = WhiteKnight.Image;
                                break;
                            }
                            else if (SqValue == 2)
                            {
                                F1.Image = WhitePawn.Image;
                                break;
                            }
                            else if (SqValue == 1)
                            {
                                // F1 takes the white king only for code 1. As on the other squares
                                // of rank 1 except E1, there is no second king value.
                                F1.Image = WhiteKing.Image;
                                break;
                            }

                            //Black piece
                            else if (SqValue == 134)
                            {
                                F1.Image = BlackQueen.Image;
                                break;
                            }
                            else if (SqValue == 133)
                            {
                                F1.Image = BlackRook.Image;
                                break;
                            }
                            else if (SqValue == 132)
                            {
                                F1.Image = BlackBishop.Image;
                                break;
                            }
                            else if (SqValue == 131)
                            {
                                F1.Image = BlackKnight.Image;
                                break;
                            }
                            else if (SqValue == 130)
                            {
                                F1.Image = BlackPawn.Image;
                                break;
                            }
                            else if (SqValue == 129)
                            {
                                F1.Image = BlackKing.Image;
                                break;
                            }
                            // End of F1's section; unmatched non-zero codes leave F1 unchanged.
                            break;
                        // Slot 7: (7 - 1) % 8 = 6 gives file G on rank 1, control G1. The shape
                        // matches F1's, with plain codes only.
                        case 7:

                            //White piece
                            if (SqValue == 6)
                            {
                                G1.Image = WhiteQueen.Image;
                                break;
                            }
                            else if (SqValue == 5)
                            {
                                // G1 draws a rook only for 5. The 69 alternative is limited to the
                                // two corner squares of rank 1.
                                G1.Image = WhiteRook.Image;
                                break;
                            }
                            else if (SqValue == 4)
                            {
                                G1.Image = WhiteBishop.Image;
                                break;
                            }
                            else if (SqValue == 3)
                            {
                                G1.Image = WhiteKnight.Image;
                                break;
                            }
                            else if (SqValue == 2)
                            {
                                G1.Image = WhitePawn.Image;
                                break;
                            }
                            else if (SqValue == 1)
                            {
                                G1.Image = WhiteKing.Image;
                                break;
                            }

                            //Black piece
                            else if (SqValue == 134)
                            {
                                G1.Image = BlackQueen.Image;
                                break;
                            }
                            else if (SqValue == 133)
                            {
                                G1.Image = BlackRook.Image;
                                break;
                            }
                            else if (SqValue == 132)
                            {
                                G1.Image = BlackBishop.Image;
                                break;
                            }
                            else if (SqValue == 131)
                            {
                                G1.Image = BlackKnight.Image;
                                break;
                            }
                            else if (SqValue == 130)
                            {
                                G1.Image = BlackPawn.Image;
                                break;
                            }
                            else if (SqValue == 129)
                            {
                                G1.Image = BlackKing.Image;
                                break;
                            }
                            // End of G1's section; reached when no branch above matched, for
                            // instance on 69.
                            break;
                        // Slot 8: 7 / 8 = 0 keeps it on rank 1 and 7 % 8 = 7 gives file H, control
                        // H1. This is the last slot of rank 1; slot 9 wraps to file A of rank 2.
                        // Like A1, H1 accepts 69 for the white rook.
                        case 8:

                            //White piece
                            if (SqValue == 6)
                            {
                                H1.Image = WhiteQueen.Image;
                                break;
                            }
                            else if ((SqValue == 5) | (SqValue == 69))
                            {
                                // Mirrors A1: 69 or 5 draws the white rook on H1, with both
                                // comparisons evaluated by the | operator. No square between them
                                // accepts 69.
                                H1.Image = WhiteRook.Image;
                                break;
                            }
                            else if (SqValue == 4)
                            {
                                H1.Image = WhiteBishop.Image;
                                break;
                            }
                            else if (SqValue == 3)
                            {
                                H1.Image = WhiteKnight.Image;
                                break;
                            }
                            else if (SqValue == 2)
                            {
                                H1.Image = WhitePawn.Image;
                                break;
                            }
                            else if (SqValue == 1)
                            {
                                H1.Image = WhiteKing.Image;
                                break;
                            }

                            //Black piece
                            else if (SqValue == 134)
                            {
                                H1.Image = BlackQueen.Image;
                                break;
                            }
                            else if (SqValue == 133)
                            {
                                H1.Image = BlackRook.Image;
                                break;
                            }
                            else if (SqValue == 132)
                            {
                                H1.Image = BlackBishop.Image;
                                break;
                            }
                            else if (SqValue == 131)
                            {
                                H1.Image = BlackKnight.Image;
                                break;
                            }
                            else if (SqValue == 130)
                            {
                                H1.Image = BlackPawn.Image;
                                break;
                            }
                            else if (SqValue == 129)
                            {
                                H1.Image = BlackKing.Image;
                                break;
                            }
                            // End of H1's section. Any non-zero code other than the twelve piece
                            // codes and 69 leaves H1 unchanged.
                            break;
                        // Slot 9: (9 - 1) / 8 + 1 = 2 and 8 % 8 = 0, so rank 2, file A, control
                        // A2. From here through slot 16, the whole of rank 2, the white pawn test
                        // also accepts 66.
                        case 9:

                            //White piece
                            if (SqValue == 6)
                            {
                                A2.Image = WhiteQueen.Image;
                                break;
                            }
                            else if (SqValue == 5)
                            {
                                A2.Image = WhiteRook.Image;
                                break;
                            }
                            else if (SqValue == 4)
                            {
                                A2.Image = WhiteBishop.Image;
                                break;
                            }
                            else if (SqValue == 3)
                            {
                                A2.Image = WhiteKnight.Image;
                                break;
                            }
                            else if ((SqValue == 2) | (SqValue == 66))
                            {
                                // Every square of rank 2 (slots 9 to 16) treats 66 as a white pawn
                                // as well as 2. No other square does, so 66 in any other slot
                                // matches nothing and leaves that square unchanged.
                                A2.Image = WhitePawn.Image;
                                break;
                            }
                            else if (SqValue == 1)
                            {
                                A2.Image = WhiteKing.Image;
                                break;
                            }

                            //Black piece
                            else if (SqValue == 134)
                            {
                                A2.Image = BlackQueen.Image;
                                break;
                            }
                            else if (SqValue == 133)
                            {
                                A2.Image = BlackRook.Image;
                                break;
                            }
                            else if (SqValue == 132)
                            {
                                A2.Image = BlackBishop.Image;
                                break;
                            }
                            else if (SqValue == 131)
                            {
                                A2.Image = BlackKnight.Image;
                                break;
                            }
                            else if (SqValue == 130)
                            {
                                A2.Image = BlackPawn.Image;
                                break;
                            }
                            else if (SqValue == 129)
                            {
                                A2.Image = BlackKing.Image;
                                break;
                            }
                            // End of A2's section; reached for non-zero codes outside the twelve
                            // piece codes and 66.
                            break;
                        // Slot 10: 9 / 8 + 1 = 2 and 9 % 8 = 1 give rank 2, file B, control B2.
                        // Same shape as A2, including the 66 pawn alternative.
                        case 10:

                            //White piece
                            if (SqValue == 6)
                            {
                                B2.Image = WhiteQueen.Image;
                                break;
                            }
                            else if (SqValue == 5)
                            {
                                B2.Image = WhiteRook.Image;
                                break;
                            }
                            else if (SqValue == 4)
                            {
                                B2.Image = WhiteBishop.Image;
                                break;
                            }
                            else if (SqValue == 3)
                            {
                                B2.Image = WhiteKnight.Image;
                                break;
                            }
                            else if ((SqValue == 2) | (SqValue == 66))
                            {
                                // B2 draws the white pawn for 2 or 66. The | operator evaluates
                                // both comparisons, with the same outcome as ||.
                                B2.Image = WhitePawn.Image;
                                break;
                            }
                            else if (SqValue == 1)
                            {
                                B2.Image = WhiteKing.Image;
                                break;
                            }

                            //Black piece
                            else if (SqValue == 134)
                            {
                                B2.Image = BlackQueen.Image;
                                break;
                            }
                            else if (SqValue == 133)
                            {
                                B2.Image = BlackRook.Image;
                                break;
                            }
                            else if (SqValue == 132)
                            {
                                B2.Image = BlackBishop.Image;
                                break;
                            }
                            else if (SqValue == 131)
                            {
                                B2.Image = BlackKnight.Image;
                                break;
                            }
                            else if (SqValue == 130)
                            {
                                B2.Image = BlackPawn.Image;
                                break;
                            }
                            else if (SqValue == 129)
                            {
                                B2.Image = BlackKing.Image;
                                break;
                            }
                            // End of B2's section; an unrecognised non-zero code such as 69 leaves
                            // B2 unchanged.
                            break;
                        // Slot 11: 10 / 8 + 1 = 2 and 10 % 8 = 2 give rank 2, file C, control C2.
                        // The 66 pawn alternative applies here as on the rest of rank 2.
                        case 11:

                            //White piece
                            if (SqValue == 6)
                            {
                                C2.Image = WhiteQueen.Image;
                                break;
                            }
                            else if (SqValue == 5)
                            {
                                C2.Image = WhiteRook.Image;
                                break;
                            }
                            else if (SqValue == 4)
                            {
                                C2.Image = WhiteBishop.Image;
                                break;
                            }
                            else if (SqValue == 3)
                            {
                                C2.Image = WhiteKnight.Image;
                                break;
                            }
                            else if ((SqValue == 2) | (SqValue == 66))
                            {
                                // C2's pawn branch, matched by 2 or 66. Any other value that is
                                // not a piece code skips every branch.
                                C2.Image = WhitePawn.Image;
                                break;
                            }
                            else if (SqValue == 1)
                            {
                                C2.Image = WhiteKing.Image;
                                break;
                            }

                            //Black piece
                            else if (SqValue == 134)
                            {
                                C2.Image = BlackQueen.Image;
                                break;
                            }
                            else if (SqValue == 133)
                            {
                                C2.Image = BlackRook.Image;
                                break;
                            }
                            else if (SqValue == 132)
                            {
                                C2.Image = BlackBishop.Image;
                                break;
                            }
                            else if (SqValue == 131)
                            {
                                C2.Image = BlackKnight.Image;
                                break;
                            }
                            else if (SqValue == 130)
                            {
                                C2.Image = BlackPawn.Image;
                                break;
                            }
                            else if (SqValue == 129)
                            {
                                C2.Image = BlackKing.Image;
                                break;
                            }
                            // End of C2's section.
                            break;
                        // Slot 12: 11 / 8 + 1 = 2 and 11 % 8 = 3 give rank 2, file D, control D2.
                        // Same rules as the other rank 2 squares.
                        case 12:

                            //White piece
                            if (SqValue == 6)
                            {
                                D2.Image = WhiteQueen.Image;
                                break;
                            }
                            else if (SqValue == 5)
                            {
                                D2.Image = WhiteRook.Image;
                                break;
                            }
                            else if (SqValue == 4)
                            {
                                D2.Image = WhiteBishop.Image;
                                break;
                            }
                            else if (SqValue == 3)
                            {
                                D2.Image = WhiteKnight.Image;
                                break;
                            }
                            else if ((SqValue == 2) | (SqValue == 66))
                            {
                                // D2 accepts 2 or 66 for the white pawn. The black pawn branch
                                // below still needs 130 exactly; 194 is recognised only on rank 7.
                                D2.Image = WhitePawn.Image;
                                break;
                            }
                            else if (SqValue == 1)
                            {
                                D2.Image = WhiteKing.Image;
                                break;
                            }

                            //Black piece
                            else if (SqValue == 134)
                            {
                                D2.Image = BlackQueen.Image;
                                break;
                            }
                            else if (SqValue == 133)
                            {
                                D2.Image = BlackRook.Image;
                                break;
                            }
                            else if (SqValue == 132)
                            {
                                D2.Image = BlackBishop.Image;
                                break;
                            }
                            else if (SqValue == 131)
                            {
                                D2.Image = BlackKnight.Image;
                                break;
                            }
                            else if (SqValue == 130)
                            {
                                D2.Image = BlackPawn.Image;
                                break;
                            }
                            else if (SqValue == 129)
                            {
                                D2.Image = BlackKing.Image;
                                break;
                            }
                            // End of D2's section.
                            break;
                        // Slot 13: 12 / 8 + 1 = 2 and 12 % 8 = 4 give rank 2, file E, control E2.
                        // Its king test uses only code 1; the nbrSquares alternative is on E1
                        // alone.
                        case 13:

                            //White piece
                            if (SqValue == 6)
                            {
                                E2.Image = WhiteQueen.Image;
                                break;
                            }
                            else if (SqValue == 5)
                            {
                                E2.Image = WhiteRook.Image;
                                break;
                            }
                            else if (SqValue == 4)
                            {
                                E2.Image = WhiteBishop.Image;
                                break;
                            }
                            else if (SqValue == 3)
                            {
                                E2.Image = WhiteKnight.Image;
                                break;
                            }
                            else if ((SqValue == 2) | (SqValue == 66))
                            {
                                // E2's pawn branch, taken for 2 or 66.
                                E2.Image = WhitePawn.Image;
                                break;
                            }
                            else if (SqValue == 1)
                            {
                                E2.Image = WhiteKing.Image;
                                break;
                            }

                            //Black piece
                            else if (SqValue == 134)
                            {
                                E2.Image = BlackQueen.Image;
                                break;
                            }
                            else if (SqValue == 133)
                            {
                                E2.Image = BlackRook.Image;
                                break;
                            }
                            else if (SqValue == 132)
                            {
                                E2.Image = BlackBishop.Image;
                                break;
                            }
                            else if (SqValue == 131)
                            {
                                E2.Image = BlackKnight.Image;
                                break;
                            }
                            else if (SqValue == 130)
                            {
                                E2.Image = BlackPawn.Image;
                                break;
                            }
                            else if (SqValue == 129)
                            {
                                E2.Image = BlackKing.Image;
                                break;
                            }
                            // End of E2's section; an unmatched code leaves E2 unchanged.
                            break;
                        // Slot 14: 13 / 8 + 1 = 2 and 13 % 8 = 5 give rank 2, file F, control F2.
                        case 14:

                            //White piece
                            if (SqValue == 6)
                            {
                                F2.Image = WhiteQueen.Image;
                                break;
                            }
                            else if (SqValue == 5)
                            {
                                F2.Image = WhiteRook.Image;
                                break;
                            }
                            else if (SqValue == 4)
                            {
                                F2.Image = WhiteBishop.Image;
                                break;
                            }
                            else if (SqValue == 3)
                            {
                                F2.Image = WhiteKnight.Image;
                                break;
                            }
                            else if ((SqValue == 2) | (SqValue == 66))
                            {
                                // F2 shows the white pawn image for 2 or 66.
                                F2.Image = WhitePawn.Image;
                                break;
                            }
                            else if (SqValue == 1)
                            {
                                F2.Image = WhiteKing.Image;
                                break;
                            }

                            //Black piece
                            else if (SqValue == 134)
                            {
                                F2.Image = BlackQueen.Image;
                                break;
                            }
                            else if (SqValue == 133)
                            {
                                F2.Image = BlackRook.Image;
                                break;
                            }
                            else if (SqValue == 132)
                            {
                                F2.Image = BlackBishop.Image;
                                break;
                            }
                            else if (SqValue == 131)
                            {
                                F2.Image = BlackKnight.Image;
                                break;
                            }
                            else if (SqValue == 130)
                            {
                                F2.Image = BlackPawn.Image;
                                break;
                            }
                            else if (SqValue == 129)
                            {
                                F2.Image = BlackKing.Image;
                                break;
                            }
                            // End of F2's section.
                            break;
                        // Slot 15: 14 / 8 + 1 = 2 and 14 % 8 = 6 give rank 2, file G, control G2.
                        case 15:

                            //White piece
                            if (SqValue == 6)
                            {
                                G2.Image = WhiteQueen.Image;
                                break;
                            }
                            else if (SqValue == 5)
                            {
                                G2.Image = WhiteRook.Image;
                                break;
                            }
                            else if (SqValue == 4)
                            {
                                G2.Image = WhiteBishop.Image;
                                break;
                            }
                            else if (SqValue == 3)
                            {
                                G2.Image = WhiteKnight.Image;
                                break;
                            }
                            else if ((SqValue == 2) | (SqValue == 66))
                            {
                                // G2's pawn branch accepts 2 or 66, like every rank 2 square.
                                G2.Image = WhitePawn.Image;
                                break;
                            }
                            else if (SqValue == 1)
                            {
                                G2.Image = WhiteKing.Image;
                                break;
                            }

                            //Black piece
                            else if (SqValue == 134)
                            {
                                G2.Image = BlackQueen.Image;
                                break;
                            }
                            else if (SqValue == 133)
                            {
                                G2.Image = BlackRook.Image;
                                break;
                            }
                            else if (SqValue == 132)
                            {
                                G2.Image = BlackBishop.Image;
                                break;
                            }
                            else if (SqValue == 131)
                            {
                                G2.Image = BlackKnight.Image;
                                break;
                            }
                            else if (SqValue == 130)
                            {
                                G2.Image = BlackPawn.Image;
                                break;
                            }
                            else if (SqValue == 129)
                            {
                                G2.Image = BlackKing.Image;
                                break;
                            }
                            // End of G2's section.
                            break;
                        // Slot 16: 15 / 8 + 1 = 2 and 15 % 8 = 7 give rank 2, file H, control H2.
                        // This is the last slot of rank 2 and the last square to accept 66.
                        case 16:

                            //White piece
                            if (SqValue == 6)
                            {
                                H2.Image = WhiteQueen.Image;
                                break;
                            }
                            else if (SqValue == 5)
                            {
                                H2.Image = WhiteRook.Image;
                                break;
                            }
                            else if (SqValue == 4)
                            {
                                H2.Image = WhiteBishop.Image;
                                break;
                            }
                            else if (SqValue == 3)
                            {
                                H2.Image = WhiteKnight.Image;
                                break;
                            }
                            else if ((SqValue == 2) | (SqValue == 66))
                            {
                                // H2's pawn branch for 2 or 66. From slot 17 on, 66 matches
                                // nothing again.
                                H2.Image = WhitePawn.Image;
                                break;
                            }
                            else if (SqValue == 1)
                            {
                                H2.Image = WhiteKing.Image;
                                break;
                            }

                            //Black piece
                            else if (SqValue == 134)
                            {
                                H2.Image = BlackQueen.Image;
                                break;
                            }
                            else if (SqValue == 133)
                            {
                                H2.Image = BlackRook.Image;
                                break;
                            }
                            else if (SqValue == 132)
                            {
                                H2.Image = BlackBishop.Image;
                                break;
                            }
                            else if (SqValue == 131)
                            {
                                H2.Image = BlackKnight.Image;
                                break;
                            }
                            else if (SqValue == 130)
                            {
                                H2.Image = BlackPawn.Image;
                                break;
                            }
                            else if (SqValue == 129)
                            {
                                H2.Image = BlackKing.Image;
                                break;
                            }
                            // End of H2's section; the next pass of the loop moves to slot 17 on
                            // rank 3.
                            break;
                        // Slot 17: 16 / 8 + 1 = 3 and 16 % 8 = 0 give rank 3, file A, control A3.
                        // Ranks 3 to 6 recognise only the twelve plain codes, with no alternative
                        // values.
                        case 17:

                            //White piece
                            if (SqValue == 6)
                            {
                                A3.Image = WhiteQueen.Image;
                                break;
                            }
                            else if (SqValue == 5)
                            {
                                A3.Image = WhiteRook.Image;
                                break;
                            }
                            else if (SqValue == 4)
                            {
                                A3.Image = WhiteBishop.Image;
                                break;
                            }
                            else if (SqValue == 3)
                            {
                                A3.Image = WhiteKnight.Image;
                                break;
                            }
                            else if (SqValue == 2)
                            {
                                A3.Image = WhitePawn.Image;
                                break;
                            }
                            else if (SqValue == 1)
                            {
                                A3.Image = WhiteKing.Image;
                                break;
                            }

                            //Black piece
                            else if (SqValue == 134)
                            {
                                A3.Image = BlackQueen.Image;
                                break;
                            }
                            else if (SqValue == 133)
                            {
                                A3.Image = BlackRook.Image;
                                break;
                            }
                            else if (SqValue == 132)
                            {
                                A3.Image = BlackBishop.Image;
                                break;
                            }
                            else if (SqValue == 131)
                            {
                                A3.Image = BlackKnight.Image;
                                break;
                            }
                            else if (SqValue == 130)
                            {
                                A3.Image = BlackPawn.Image;
                                break;
                            }
                            else if (SqValue == 129)
                            {
                                A3.Image = BlackKing.Image;
                                break;
                            }
                            // End of A3's section; non-zero codes outside the twelve piece codes
                            // leave A3 unchanged.
                            break;
                        // Slot 18: 17 / 8 + 1 = 3 and 17 % 8 = 1 give rank 3, file B, control B3.
                        case 18:

                            //White piece
                            if (SqValue == 6)
                            {
                                B3.Image = WhiteQueen.Image;
                                break;
                            }
                            else if (SqValue == 5)
                            {
                                B3.Image = WhiteRook.Image;
                                break;
                            }
                            else if (SqValue == 4)
                            {
                                B3.Image = WhiteBishop.Image;
                                break;
                            }
                            else if (SqValue == 3)
                            {
                                B3.Image = WhiteKnight.Image;
                                break;
                            }
                            else if (SqValue == 2)
                            {
                                B3.Image = WhitePawn.Image;
                                break;
                            }
                            else if (SqValue == 1)
                            {
                                B3.Image = WhiteKing.Image;
                                break;
                            }

                            //Black piece
                            else if (SqValue == 134)
                            {
                                B3.Image = BlackQueen.Image;
                                break;
                            }
                            else if (SqValue == 133)
                            {
                                B3.Image = BlackRook.Image;
                                break;
                            }
                            else if (SqValue == 132)
                            {
                                B3.Image = BlackBishop.Image;
                                break;
                            }
                            else if (SqValue == 131)
                            {
                                B3.Image = BlackKnight.Image;
                                break;
                            }
                            else if (SqValue == 130)
                            {
                                B3.Image = BlackPawn.Image;
                                break;
                            }
                            else if (SqValue == 129)
                            {
                                B3.Image = BlackKing.Image;
                                break;
                            }
                            // End of B3's section.
                            break;
                        // Slot 19: 18 / 8 + 1 = 3 and 18 % 8 = 2 give rank 3, file C, control C3.
                        case 19:

                            //White piece
                            if (SqValue == 6)
                            {
                                C3.Image = WhiteQueen.Image;
                                break;
                            }
                            else if (SqValue == 5)
                            {
                                C3.Image = WhiteRook.Image;
                                break;
                            }
                            else if (SqValue == 4)
                            {
                                C3.Image = WhiteBishop.Image;
                                break;
                            }
                            else if (SqValue == 3)
                            {
                                C3.Image = WhiteKnight.Image;
                                break;
                            }
                            else if (SqValue == 2)
                            {
                                C3.Image = WhitePawn.Image;
                                break;
                            }
                            else if (SqValue == 1)
                            {
                                C3.Image = WhiteKing.Image;
                                break;
                            }

                            //Black piece
                            else if (SqValue == 134)
                            {
                                C3.Image = BlackQueen.Image;
                                break;
                            }
                            else if (SqValue == 133)
                            {
                                C3.Image = BlackRook.Image;
                                break;
                            }
                            else if (SqValue == 132)
                            {
                                C3.Image = BlackBishop.Image;
                                break;
                            }
                            else if (SqValue == 131)
                            {
                                C3.Image = BlackKnight.Image;
                                break;
                            }
                            else if (SqValue == 130)
                            {
                                C3.Image = BlackPawn.Image;
                                break;
                            }
                            else if (SqValue == 129)
                            {
                                C3.Image = BlackKing.Image;
                                break;
                            }
                            // End of C3's section.
                            break;
                        // Slot 20: 19 / 8 + 1 = 3 and 19 % 8 = 3 give rank 3, file D, control D3.
                        case 20:

                            //White piece
                            if (SqValue == 6)
                            {
                                D3.Image = WhiteQueen.Image;
                                break;
                            }
                            else if (SqValue == 5)
                            {
                                D3.Image = WhiteRook.Image;
                                break;
                            }
                            else if (SqValue == 4)
                            {
                                D3.Image = WhiteBishop.Image;
                                break;
                            }
                            else if (SqValue == 3)
                            {
                                D3.Image = WhiteKnight.Image;
                                break;
                            }
                            else if (SqValue == 2)
                            {
                                D3.Image = WhitePawn.Image;
                                break;
                            }
                            else if (SqValue == 1)
                            {
                                D3.Image = WhiteKing.Image;
                                break;
                            }

                            //Black piece
                            else if (SqValue == 134)
                            {
                                D3.Image = BlackQueen.Image;
                                break;
                            }
                            else if (SqValue == 133)
                            {
                                D3.Image = BlackRook.Image;
                                break;
                            }
                            else if (SqValue == 132)
                            {
                                D3.Image = BlackBishop.Image;
                                break;
                            }
                            else if (SqValue == 131)
                            {
                                D3.Image = BlackKnight.Image;
                                break;
                            }
                            else if (SqValue == 130)
                            {
                                D3.Image = BlackPawn.Image;
                                break;
                            }
                            else if (SqValue == 129)
                            {
                                D3.Image = BlackKing.Image;
                                break;
                            }
                            // End of D3's section.
                            break;
                        // Slot 21: 20 / 8 + 1 = 3 and 20 % 8 = 4 give rank 3, file E, control E3.
                        case 21:

                            //White piece
                            if (SqValue == 6)
                            {
                                E3.Image = WhiteQueen.Image;
                                break;
                            }
                            else if (SqValue == 5)
                            {
                                E3.Image = WhiteRook.Image;
                                break;
                            }
                            else if (SqValue == 4)
                            {
                                E3.Image = WhiteBishop.Image;
                                break;
                            }
                            else if (SqValue == 3)
                            {
                                E3.Image = WhiteKnight.Image;
                                break;
                            }
                            else if (SqValue == 2)
                            {
                                E3.Image = WhitePawn.Image;
                                break;
                            }
                            else if (SqValue == 1)
                            {
                                E3.Image = WhiteKing.Image;
                                break;
                            }

                            //Black piece
                            else if (SqValue == 134)
                            {
                                E3.Image = BlackQueen.Image;
                                break;
                            }
                            else if (SqValue == 133)
                            {
                                E3.Image = BlackRook.Image;
                                break;
                            }
                            else if (SqValue == 132)
                            {
                                E3.Image = BlackBishop.Image;
                                break;
                            }
                            else if (SqValue == 131)
                            {
                                E3.Image = BlackKnight.Image;
                                break;
                            }
                            else if (SqValue == 130)
                            {
                                E3.Image = BlackPawn.Image;
                                break;
                            }
                            else if (SqValue == 129)
                            {
                                E3.Image = BlackKing.Image;
                                break;
                            }
                            // End of E3's section.
                            break;
                        // Slot 22: 21 / 8 + 1 = 3 and 21 % 8 = 5 give rank 3, file F, control F3.
                        case 22:

                            //White piece
                            if (SqValue == 6)
                            {
                                F3.Image = WhiteQueen.Image;
                                break;
                            }
                            else if (SqValue == 5)
                            {
                                F3.Image = WhiteRook.Image;
                                break;
                            }
                            else if (SqValue == 4)
                            {
                                F3.Image = WhiteBishop.Image;
                                break;
                            }
                            else if (SqValue == 3)
                            {
                                F3.Image = WhiteKnight.Image;
                                break;
                            }
                            else if (SqValue == 2)
                            {
                                F3.Image = WhitePawn.Image;
                                break;
                            }
                            else if (SqValue == 1)
                            {
                                F3.Image = WhiteKing.Image;
                                break;
                            }

                            //Black piece
                            else if (SqValue == 134)
                            {
                                F3.Image = BlackQueen.Image;
                                break;
                            }
                            else if (SqValue == 133)
                            {
                                F3.Image = BlackRook.Image;
                                break;
                            }
                            else if (SqValue == 132)
                            {
                                F3.Image = BlackBishop.Image;
                                break;
                            }
                            else if (SqValue == 131)
                            {
                                F3.Image = BlackKnight.Image;
                                break;
                            }
                            else if (SqValue == 130)
                            {
                                F3.Image = BlackPawn.Image;
                                break;
                            }
                            else if (SqValue == 129)
                            {
                                F3.Image = BlackKing.Image;
                                break;
                            }
                            // End of F3's section.
                            break;
                        // Slot 23: 22 / 8 + 1 = 3 and 22 % 8 = 6 give rank 3, file G, control G3.
                        // This is the last section before the change in layout at slot 24.
                        case 23:

                            //White piece
                            if (SqValue == 6)
                            {
                                G3.Image = WhiteQueen.Image;
                                break;
                            }
                            else if (SqValue == 5)
                            {
                                G3.Image = WhiteRook.Image;
                                break;
                            }
                            else if (SqValue == 4)
                            {
                                G3.Image = WhiteBishop.Image;
                                break;
                            }
                            else if (SqValue == 3)
                            {
                                G3.Image = WhiteKnight.Image;
                                break;
                            }
                            else if (SqValue == 2)
                            {
                                G3.Image = WhitePawn.Image;
                                break;
                            }
                            else if (SqValue == 1)
                            {
                                G3.Image = WhiteKing.Image;
                                break;
                            }

                            //Black piece
                            else if (SqValue == 134)
                            {
                                G3.Image = BlackQueen.Image;
                                break;
                            }
                            else if (SqValue == 133)
                            {
                                G3.Image = BlackRook.Image;
                                break;
                            }
                            else if (SqValue == 132)
                            {
                                G3.Image = BlackBishop.Image;
                                break;
                            }
                            else if (SqValue == 131)
                            {
                                G3.Image = BlackKnight.Image;
                                break;
                            }
                            else if (SqValue == 130)
                            {
                                G3.Image = BlackPawn.Image;
                                break;
                            }
                            else if (SqValue == 129)
                            {
                                G3.Image = BlackKing.Image;
                                break;
                            }
                            // End of G3's section.
                            break;
                        // Slot 24: 23 / 8 + 1 = 3 and 23 % 8 = 7 give rank 3, file H, control H3.
                        // From here through slot 55, and again at slot 64, the branches carry no
                        // break of their own. The else-if chain still runs at most one assignment,
                        // and the single break at the end closes the section. The outcome is the
                        // same as in the sections that break in every branch.
                        case 24:

                            //White piece
                            if (SqValue == 6)
                            {
                                // With no break after this assignment, control skips the remaining
                                // else-if tests and reaches the section's final break.
                                H3.Image = WhiteQueen.Image;
                            }
                            else if (SqValue == 5)
                            {
                                H3.Image = WhiteRook.Image;
                            }
                            else if (SqValue == 4)
                            {
                                H3.Image = WhiteBishop.Image;
                            }
                            else if (SqValue == 3)
                            {
                                H3.Image = WhiteKnight.Image;
                            }
                            else if (SqValue == 2)
                            {
                                H3.Image = WhitePawn.Image;
                            }
                            else if (SqValue == 1)
                            {
                                H3.Image = WhiteKing.Image;
                            }

                            //Black piece
                            else if (SqValue == 134)
                            {
                                H3.Image = BlackQueen.Image;
                            }
                            else if (SqValue == 133)
                            {
                                H3.Image = BlackRook.Image;
                            }
                            else if (SqValue == 132)
                            {
                                H3.Image = BlackBishop.Image;
                            }
                            else if (SqValue == 131)
                            {
                                H3.Image = BlackKnight.Image;
                            }
                            else if (SqValue == 130)
                            {
                                H3.Image = BlackPawn.Image;
                            }
                            else if (SqValue == 129)
                            {
                                H3.Image = BlackKing.Image;
                            }
                            // The only break in H3's section. It runs after a matched assignment
                            // and after a value that matched nothing; without it the section would
                            // fall through to case 25, which C# rejects at compile time.
                            break;
                        // Slot 25: 24 / 8 + 1 = 4 and 24 % 8 = 0 give rank 4, file A, control A4.
                        // Same single-break layout as H3.
                        case 25:

                            //White piece
                            if (SqValue == 6)
                            {
                                A4.Image = WhiteQueen.Image;
                            }
                            else if (SqValue == 5)
                            {
                                A4.Image = WhiteRook.Image;
                            }
                            else if (SqValue == 4)
                            {
                                A4.Image = WhiteBishop.Image;
                            }
                            else if (SqValue == 3)
                            {
                                A4.Image = WhiteKnight.Image;
                            }
                            else if (SqValue == 2)
                            {
                                A4.Image = WhitePawn.Image;
                            }
                            else if (SqValue == 1)
                            {
                                A4.Image = WhiteKing.Image;
                            }

                            //Black piece
                            else if (SqValue == 134)
                            {
                                A4.Image = BlackQueen.Image;
                            }
                            else if (SqValue == 133)
                            {
                                A4.Image = BlackRook.Image;
                            }
                            else if (SqValue == 132)
                            {
                                A4.Image = BlackBishop.Image;
                            }
                            else if (SqValue == 131)
                            {
                                A4.Image = BlackKnight.Image;
                            }
                            else if (SqValue == 130)
                            {
                                A4.Image = BlackPawn.Image;
                            }
                            else if (SqValue == 129)
                            {
                                A4.Image = BlackKing.Image;
                            }
                            // Ends A4's section whether or not a branch matched.
                            break;
                        // Slot 26: 25 / 8 + 1 = 4 and 25 % 8 = 1 give rank 4, file B, control B4.
                        case 26:

                            //White piece
                            if (SqValue == 6)
                            {
                                B4.Image = WhiteQueen.Image;
                            }
                            else if (SqValue == 5)
                            {
                                B4.Image = WhiteRook.Image;
                            }
                            else if (SqValue == 4)
                            {
                                B4.Image = WhiteBishop.Image;
                            }
                            else if (SqValue == 3)
                            {
                                B4.Image = WhiteKnight.Image;
                            }
                            else if (SqValue == 2)
                            {
                                B4.Image = WhitePawn.Image;
                            }
                            else if (SqValue == 1)
                            {
                                B4.Image = WhiteKing.Image;
                            }

                            //Black piece
                            else if (SqValue == 134)
                            {
                                B4.Image = BlackQueen.Image;
                            }
                            else if (SqValue == 133)
                            {
                                B4.Image = BlackRook.Image;
                            }
                            else if (SqValue == 132)
                            {
                                B4.Image = BlackBishop.Image;
                            }
                            else if (SqValue == 131)
                            {
                                B4.Image = BlackKnight.Image;
                            }
                            else if (SqValue == 130)
                            {
                                B4.Image = BlackPawn.Image;
                            }
                            else if (SqValue == 129)
                            {
                                B4.Image = BlackKing.Image;
                            }
                            // Ends B4's section.
                            break;
                        // Slot 27: 26 / 8 + 1 = 4 and 26 % 8 = 2 give rank 4, file C, control C4.
                        case 27:

                            //White piece
                            if (SqValue == 6)
                            {
                                C4.Image = WhiteQueen.Image;
                            }
                            else if (SqValue == 5)
                            {
                                C4.Image = WhiteRook.Image;
                            }
                            else if (SqValue == 4)
                            {
                                C4.Image = WhiteBishop.Image;
                            }
                            else if (SqValue == 3)
                            {
                                C4.Image = WhiteKnight.Image;
                            }
                            else if (SqValue == 2)
                            {
                                C4.Image = WhitePawn.Image;
                            }
                            else if (SqValue == 1)
                            {
                                C4.Image = WhiteKing.Image;
                            }

                            //Black piece
                            else if (SqValue == 134)
                            {
                                C4.Image = BlackQueen.Image;
                            }
                            else if (SqValue == 133)
                            {
                                C4.Image = BlackRook.Image;
                            }
                            else if (SqValue == 132)
                            {
                                C4.Image = BlackBishop.Image;
                            }
                            else if (SqValue == 131)
                            {
                                C4.Image = BlackKnight.Image;
                            }
                            else if (SqValue == 130)
                            {
                                C4.Image = BlackPawn.Image;
                            }
                            else if (SqValue == 129)
                            {
                                C4.Image = BlackKing.Image;
                            }
                            // Ends C4's section.
                            break;
                        // Slot 28: 27 / 8 + 1 = 4 and 27 % 8 = 3 give rank 4, file D, control D4.
                        case 28:

                            //White piece
                            if (SqValue == 6)
                            {
                                D4.Image = WhiteQueen.Image;
                            }
                            else if (SqValue == 5)
                            {
                                D4.Image = WhiteRook.Image;
                            }
                            else if (SqValue == 4)
                            {
                                D4.Image = WhiteBishop.Image;
                            }
                            else if (SqValue == 3)
                            {
                                D4.Image = WhiteKnight.Image;
                            }
                            else if (SqValue == 2)
                            {
                                D4.Image = WhitePawn.Image;
                            }
                            else if (SqValue == 1)
                            {
                                D4.Image = WhiteKing.Image;
                            }

                            //Black piece
                            else if (SqValue == 134)
                            {
                                D4.Image = BlackQueen.Image;
                            }
                            else if (SqValue == 133)
                            {
                                D4.Image = BlackRook.Image;
                            }
                            else if (SqValue == 132)
                            {
                                D4.Image = BlackBishop.Image;
                            }
                            else if (SqValue == 131)
                            {
                                D4.Image = BlackKnight.Image;
                            }
                            else if (SqValue == 130)
                            {
                                D4.Image = BlackPawn.Image;
                            }
                            else if (SqValue == 129)
                            {
                                D4.Image = BlackKing.Image;
                            }
                            // Ends D4's section.
                            break;
                        // Slot 29: 28 / 8 + 1 = 4 and 28 % 8 = 4 give rank 4, file E, control E4.
                        case 29:

                            //White piece
                            if (SqValue == 6)
                            {
                                E4.Image = WhiteQueen.Image;
                            }
                            else if (SqValue == 5)
                            {
                                E4.Image = WhiteRook.Image;
                            }
                            else if (SqValue == 4)
                            {
                                E4.Image = WhiteBishop.Image;
                            }
                            else if (SqValue == 3)
                            {
                                E4.Image = WhiteKnight.Image;
                            }
                            else if (SqValue == 2)
                            {
                                E4.Image = WhitePawn.Image;
                            }
                            else if (SqValue == 1)
                            {
                                E4.Image = WhiteKing.Image;
                            }

                            //Black piece
                            else if (SqValue == 134)
                            {
                                E4.Image = BlackQueen.Image;
                            }
                            else if (SqValue == 133)
                            {
                                E4.Image = BlackRook.Image;
                            }
                            else if (SqValue == 132)
                            {
                                E4.Image = BlackBishop.Image;
                            }
                            else if (SqValue == 131)
                            {
                                E4.Image = BlackKnight.Image;
                            }
                            else if (SqValue == 130)
                            {
                                E4.Image = BlackPawn.Image;
                            }
                            else if (SqValue == 129)
                            {
                                E4.Image = BlackKing.Image;
                            }
                            // Ends E4's section.
                            break;
                        // Slot 30: 29 / 8 + 1 = 4 and 29 % 8 = 5 give rank 4, file F, control F4.
                        case 30:

                            //White piece
                            if (SqValue == 6)
                            {
                                F4.Image = WhiteQueen.Image;
                            }
                            else if (SqValue == 5)
                            {
                                F4.Image = WhiteRook.Image;
                            }
                            else if (SqValue == 4)
                            {
                                F4.Image = WhiteBishop.Image;
                            }
                            else if (SqValue == 3)
                            {
                                F4.Image = WhiteKnight.Image;
                            }
                            else if (SqValue == 2)
                            {
                                F4.Image = WhitePawn.Image;
                            }
                            else if (SqValue == 1)
                            {
                                F4.Image = WhiteKing.Image;
                            }

                            //Black piece
                            else if (SqValue == 134)
                            {
                                F4.Image = BlackQueen.Image;
                            }
                            else if (SqValue == 133)
                            {
                                F4.Image = BlackRook.Image;
                            }
                            else if (SqValue == 132)
                            {
                                F4.Image = BlackBishop.Image;
                            }
                            else if (SqValue == 131)
                            {
                                F4.Image = BlackKnight.Image;
                            }
                            else if (SqValue == 130)
                            {
                                F4.Image = BlackPawn.Image;
                            }
                            else if (SqValue == 129)
                            {
                                F4.Image = BlackKing.Image;
                            }
                            // Ends F4's section.
                            break;
                        // Slot 31: 30 / 8 + 1 = 4 and 30 % 8 = 6 give rank 4, file G, control G4.
                        case 31:

                            //White piece
                            if (SqValue == 6)
                            {
                                G4.Image = WhiteQueen.Image;
                            }
                            else if (SqValue == 5)
                            {
                                G4.Image = WhiteRook.Image;
                            }
                            else if (SqValue == 4)
                            {
                                G4.Image = WhiteBishop.Image;
                            }
                            else if (SqValue == 3)
                            {
                                G4.Image = WhiteKnight.Image;
                            }
                            else if (SqValue == 2)
                            {
                                G4.Image = WhitePawn.Image;
                            }
                            else if (SqValue == 1)
                            {
                                G4.Image = WhiteKing.Image;
                            }

                            //Black piece
                            else if (SqValue == 134)
                            {
                                G4.Image = BlackQueen.Image;
                            }
                            else if (SqValue == 133)
                            {
                                G4.Image = BlackRook.Image;
                            }
                            else if (SqValue == 132)
                            {
                                G4.Image = BlackBishop.Image;
                            }
                            else if (SqValue == 131)
                            {
                                G4.Image = BlackKnight.Image;
                            }
                            else if (SqValue == 130)
                            {
                                G4.Image = BlackPawn.Image;
                            }
                            else if (SqValue == 129)
                            {
                                G4.Image = BlackKing.Image;
                            }
                            // Ends G4's section.
                            break;
                        // Slot 32: 31 / 8 + 1 = 4 and 31 % 8 = 7 give rank 4, file H, control H4.
                        // This is the last slot of rank 4; slot 32 is exactly halfway through
                        // slots 1 to 64.
                        case 32:

                            //White piece
                            if (SqValue == 6)
                            {
                                H4.Image = WhiteQueen.Image;
                            }
                            else if (SqValue == 5)
                            {
                                H4.Image = WhiteRook.Image;
                            }
                            else if (SqValue == 4)
                            {
                                H4.Image = WhiteBishop.Image;
                            }
                            else if (SqValue == 3)
                            {
                                H4.Image = WhiteKnight.Image;
                            }
                            else if (SqValue == 2)
                            {
                                H4.Image = WhitePawn.Image;
                            }
                            else if (SqValue == 1)
                            {
                                H4.Image = WhiteKing.Image;
                            }

                            //Black piece
                            else if (SqValue == 134)
                            {
                                H4.Image = BlackQueen.Image;
                            }
                            else if (SqValue == 133)
                            {
                                H4.Image = BlackRook.Image;
                            }
                            else if (SqValue == 132)
                            {
                                H4.Image = BlackBishop.Image;
                            }
                            else if (SqValue == 131)
                            {
                                H4.Image = BlackKnight.Image;
                            }
                            else if (SqValue == 130)
                            {
                                H4.Image = BlackPawn.Image;
                            }
                            else if (SqValue == 129)
                            {
                                H4.Image = BlackKing.Image;
                            }
                            // Ends H4's section; the next slot, 33, wraps to file A of rank 5.
                            break;
                        // Slot 33: 32 / 8 + 1 = 5 and 32 % 8 = 0 give rank 5, file A, control A5.
                        case 33:

                            //White piece
                            if (SqValue == 6)
                            {
                                A5.Image = WhiteQueen.Image;
                            }
                            else if (SqValue == 5)
                            {
                                A5.Image = WhiteRook.Image;
                            }
                            else if (SqValue == 4)
                            {
                                A5.Image = WhiteBishop.Image;
                            }
                            else if (SqValue == 3)
                            {
                                A5.Image = WhiteKnight.Image;
                            }
                            else if (SqValue == 2)
                            {
                                A5.Image = WhitePawn.Image;
                            }
                            else if (SqValue == 1)
                            {
                                A5.Image = WhiteKing.Image;
                            }

                            //Black piece
                            else if (SqValue == 134)
                            {
                                A5.Image = BlackQueen.Image;
                            }
                            else if (SqValue == 133)
                            {
                                A5.Image = BlackRook.Image;
                            }
                            else if (SqValue == 132)
                            {
                                A5.Image = BlackBishop.Image;
                            }
                            else if (SqValue == 131)
                            {
                                A5.Image = BlackKnight.Image;
                            }
                            else if (SqValue == 130)
                            {
                                A5.Image = BlackPawn.Image;
                            }
                            else if (SqValue == 129)
                            {
                                A5.Image = BlackKing.Image;
                            }
                            // Ends A5's section.
                            break;
                        // Slot 34: 33 / 8 + 1 = 5 and 33 % 8 = 1 give rank 5, file B, control B5.
                        case 34:

                            //White piece
                            if (SqValue == 6)
                            {
                                B5.Image = WhiteQueen.Image;
                            }
                            else if (SqValue == 5)
                            {
                                B5.Image = WhiteRook.Image;
                            }
                            else if (SqValue == 4)
                            {
                                B5.Image = WhiteBishop.Image;
                            }
                            else if (SqValue == 3)
                            {
                                B5.Image = WhiteKnight.Image;
                            }
                            else if (SqValue == 2)
                            {
                                B5.Image = WhitePawn.Image;
                            }
                            else if (SqValue == 1)
                            {
                                B5.Image = WhiteKing.Image;
                            }

                            //Black piece
                            else if (SqValue == 134)
                            {
                                B5.Image = BlackQueen.Image;
                            }
                            else if (SqValue == 133)
                            {
                                B5.Image = BlackRook.Image;
                            }
                            else if (SqValue == 132)
                            {
                                B5.Image = BlackBishop.Image;
                            }
                            else if (SqValue == 131)
                            {
                                B5.Image = BlackKnight.Image;
                            }
                            else if (SqValue == 130)
                            {
                                B5.Image = BlackPawn.Image;
                            }
                            else if (SqValue == 129)
                            {
                                B5.Image = BlackKing.Image;
                            }
                            // Ends B5's section.
                            break;
                        // Slot 35: 34 / 8 + 1 = 5 and 34 % 8 = 2 give rank 5, file C, control C5.
                        case 35:

                            //White piece
                            if (SqValue == 6)
                            {
                                C5.Image = WhiteQueen.Image;
                            }
                            else if (SqValue == 5)
                            {
                                C5.Image = WhiteRook.Image;
                            }
                            else if (SqValue == 4)
                            {
                                C5.Image = WhiteBishop.Image;
                            }
                            else if (SqValue == 3)
                            {
                                C5.Image = WhiteKnight.Image;
                            }
                            else if (SqValue == 2)
                            {
                                C5.Image = WhitePawn.Image;
                            }
                            else if (SqValue == 1)
                            {
                                C5.Image = WhiteKing.Image;
                            }

                            //Black piece
                            else if (SqValue == 134)
                            {
                                C5.Image = BlackQueen.Image;
                            }
                            else if (SqValue == 133)
                            {
                                C5.Image = BlackRook.Image;
                            }
                            else if (SqValue == 132)
                            {
                                C5.Image = BlackBishop.Image;
                            }
                            else if (SqValue == 131)
                            {
                                C5.Image = BlackKnight.Image;
                            }
                            else if (SqValue == 130)
                            {
                                C5.Image = BlackPawn.Image;
                            }
                            else if (SqValue == 129)
                            {
                                C5.Image = BlackKing.Image;
                            }
                            // Ends C5's section.
                            break;
                        // Slot 36: 35 / 8 + 1 = 5 and 35 % 8 = 3 give rank 5, file D, control D5.
                        case 36:

                            //White piece
                            if (SqValue == 6)
                            {
                                D5.Image = WhiteQueen.Image;
                            }
                            else if (SqValue == 5)
                            {
                                D5.Image = WhiteRook.Image;
                            }
                            else if (SqValue == 4)
                            {
                                D5.Image = WhiteBishop.Image;
                            }
                            else if (SqValue == 3)
                            {
                                D5.Image = WhiteKnight.Image;
                            }
                            else if (SqValue == 2)
                            {
                                D5.Image = WhitePawn.Image;
                            }
                            else if (SqValue == 1)
                            {
                                D5.Image = WhiteKing.Image;
                            }

                            //Black piece
                            else if (SqValue == 134)
                            {
                                D5.Image = BlackQueen.Image;
                            }
                            else if (SqValue == 133)
                            {
                                D5.Image = BlackRook.Image;
                            }
                            else if (SqValue == 132)
                            {
                                D5.Image = BlackBishop.Image;
                            }
                            else if (SqValue == 131)
                            {
                                D5.Image = BlackKnight.Image;
                            }
                            else if (SqValue == 130)
                            {
                                D5.Image = BlackPawn.Image;
                            }
                            else if (SqValue == 129)
                            {
                                D5.Image = BlackKing.Image;
                            }
                            // Ends D5's section.
                            break;
                        // Slot 37: 36 / 8 + 1 = 5 and 36 % 8 = 4 give rank 5, file E, control E5.
                        case 37:

                            //White piece
                            if (SqValue == 6)
                            {
                                E5.Image = WhiteQueen.Image;
                            }
                            else if (SqValue == 5)
                            {
                                E5.Image = WhiteRook.Image;
                            }
                            else if (SqValue == 4)
                            {
                                E5.Image = WhiteBishop.Image;
                            }
                            else if (SqValue == 3)
                            {
                                E5.Image = WhiteKnight.Image;
                            }
                            else if (SqValue == 2)
                            {
                                E5.Image = WhitePawn.Image;
                            }
                            else if (SqValue == 1)
                            {
                                E5.Image = WhiteKing.Image;
                            }

                            //Black piece
                            else if (SqValue == 134)
                            {
                                E5.Image = BlackQueen.Image;
                            }
                            else if (SqValue == 133)
                            {
                                E5.Image = BlackRook.Image;
                            }
                            else if (SqValue == 132)
                            {
                                E5.Image = BlackBishop.Image;
                            }
                            else if (SqValue == 131)
                            {
                                E5.Image = BlackKnight.Image;
                            }
                            else if (SqValue == 130)
                            {
                                E5.Image = BlackPawn.Image;
                            }
                            else if (SqValue == 129)
                            {
                                E5.Image = BlackKing.Image;
                            }
                            // Ends E5's section.
                            break;
                        // Slot 38: 37 / 8 + 1 = 5 and 37 % 8 = 5 give rank 5, file F, control F5.
                        case 38:

                            //White piece
                            if (SqValue == 6)
                            {
                                F5.Image = WhiteQueen.Image;
                            }
                            else if (SqValue == 5)
                            {
                                F5.Image = WhiteRook.Image;
                            }
                            else if (SqValue == 4)
                            {
                                F5.Image = WhiteBishop.Image;
                            }
                            else if (SqValue == 3)
                            {
                                F5.Image = WhiteKnight.Image;
                            }
                            else if (SqValue == 2)
                            {
                                F5.Image = WhitePawn.Image;
                            }
                            else if (SqValue == 1)
                            {
                                F5.Image = WhiteKing.Image;
                            }

                            //Black piece
                            else if (SqValue == 134)
                            {
                                F5.Image = BlackQueen.Image;
                            }
                            else if (SqValue == 133)
                            {
                                F5.Image = BlackRook.Image;
                            }
                            else if (SqValue == 132)
                            {
                                F5.Image = BlackBishop.Image;
                            }
                            else if (SqValue == 131)
                            {
                                F5.Image = BlackKnight.Image;
                            }
                            else if (SqValue == 130)
                            {
                                F5.Image = BlackPawn.Image;
                            }
                            else if (SqValue == 129)
                            {
                                F5.Image = BlackKing.Image;
                            }
                            // Ends F5's section.
                            break;
                        // Slot 39: 38 / 8 + 1 = 5 and 38 % 8 = 6 give rank 5, file G, control G5.
                        case 39:

                            //White piece
                            if (SqValue == 6)
                            {
                                G5.Image = WhiteQueen.Image;
                            }
                            else if (SqValue == 5)
                            {
                                G5.Image = WhiteRook.Image;
                            }
                            else if (SqValue == 4)
                            {
                                G5.Image = WhiteBishop.Image;
                            }
                            else if (SqValue == 3)
                            {
                                G5.Image = WhiteKnight.Image;
                            }
                            else if (SqValue == 2)
                            {
                                G5.Image = WhitePawn.Image;
                            }
                            else if (SqValue == 1)
                            {
                                G5.Image = WhiteKing.Image;
                            }

                            //Black piece
                            else if (SqValue == 134)
                            {
                                G5.Image = BlackQueen.Image;
                            }
                            else if (SqValue == 133)
                            {
                                G5.Image = BlackRook.Image;
                            }
                            else if (SqValue == 132)
                            {
                                G5.Image = BlackBishop.Image;
                            }
                            else if (SqValue == 131)
                            {
                                G5.Image = BlackKnight.Image;
                            }
                            else if (SqValue == 130)
                            {
                                G5.Image = BlackPawn.Image;
                            }
                            else if (SqValue == 129)
                            {
                                G5.Image = BlackKing.Image;
                            }
                            // Ends G5's section.
                            break;
                        // Slot 40: 39 / 8 + 1 = 5 and 39 % 8 = 7 give rank 5, file H, control H5.
                        case 40:

                            //White piece
                            if (SqValue == 6)
                            {
                                H5.Image = WhiteQueen.Image;
                            }
                            else if (SqValue == 5)
                            {
                                H5.Image = WhiteRook.Image;
                            }
                            else if (SqValue == 4)
                            {
                                H5.Image = WhiteBishop.Image;
                            }
                            else if (SqValue == 3)
                            {
                                H5.Image = WhiteKnight.Image;
                            }
                            else if (SqValue == 2)
                            {
                                H5.Image = WhitePawn.Image;
                            }
                            else if (SqValue == 1)
                            {
                                H5.Image = WhiteKing.Image;
                            }

                            //Black piece
                            else if (SqValue == 134)
                            {
                                H5.Image = BlackQueen.Image;
                            }
                            else if (SqValue == 133)
                            {
                                H5.Image = BlackRook.Image;
                            }
                            else if (SqValue == 132)
                            {
                                H5.Image = BlackBishop.Image;
                            }
                            else if (SqValue == 131)
                            {
                                H5.Image = BlackKnight.Image;
                            }
                            else if (SqValue == 130)
                            {
                                H5.Image = BlackPawn.Image;
                            }
                            else if (SqValue == 129)
                            {
                                H5.Image = BlackKing.Image;
                            }
                            // Ends H5's section; slot 41 starts rank 6.
                            break;
                        // Slot 41: 40 / 8 + 1 = 6 and 40 % 8 = 0 give rank 6, file A, control A6.
                        case 41:

                            //White piece
                            if (SqValue == 6)
                            {
                                A6.Image = WhiteQueen.Image;
                            }
                            else if (SqValue == 5)
                            {
                                A6.Image = WhiteRook.Image;
                            }
                            else if (SqValue == 4)
                            {
                                A6.Image = WhiteBishop.Image;
                            }
                            else if (SqValue == 3)
                            {
                                A6.Image = WhiteKnight.Image;
                            }
                            else if (SqValue == 2)
                            {
                                A6.Image = WhitePawn.Image;
                            }
                            else if (SqValue == 1)
                            {
                                A6.Image = WhiteKing.Image;
                            }

                            //Black piece
                            else if (SqValue == 134)
                            {
                                A6.Image = BlackQueen.Image;
                            }
                            else if (SqValue == 133)
                            {
                                A6.Image = BlackRook.Image;
                            }
                            else if (SqValue == 132)
                            {
                                A6.Image = BlackBishop.Image;
                            }
                            else if (SqValue == 131)
                            {
                                A6.Image = BlackKnight.Image;
                            }
                            else if (SqValue == 130)
                            {
                                A6.Image = BlackPawn.Image;
                            }
                            else if (SqValue == 129)
                            {
                                A6.Image = BlackKing.Image;
                            }
                            // Ends A6's section.
                            break;
                        // Slot 42: 41 / 8 + 1 = 6 and 41 % 8 = 1 give rank 6, file B, control B6.
                        case 42:

                            //White piece
                            if (SqValue == 6)
                            {
                                B6.Image = WhiteQueen.Image;
                            }
                            else if (SqValue == 5)
                            {
                                B6.Image = WhiteRook.Image;
                            }
                            else if (SqValue == 4)
                            {
                                B6.Image = WhiteBishop.Image;
                            }
                            else if (SqValue == 3)
                            {
                                B6.Image = WhiteKnight.Image;
                            }
                            else if (SqValue == 2)
                            {
                                B6.Image = WhitePawn.Image;
                            }
                            else if (SqValue == 1)
                            {
                                B6.Image = WhiteKing.Image;
                            }

                            //Black piece
                            else if (SqValue == 134)
                            {
                                B6.Image = BlackQueen.Image;
                            }
                            else if (SqValue == 133)
                            {
                                B6.Image = BlackRook.Image;
                            }
                            else if (SqValue == 132)
                            {
                                B6.Image = BlackBishop.Image;
                            }
                            else if (SqValue == 131)
                            {
                                B6.Image = BlackKnight.Image;
                            }
                            else if (SqValue == 130)
                            {
                                B6.Image = BlackPawn.Image;
                            }
                            else if (SqValue == 129)
                            {
                                B6.Image = BlackKing.Image;
                            }
                            // Ends B6's section.
                            break;
                        // Slot 43: 42 / 8 + 1 = 6 and 42 % 8 = 2 give rank 6, file C, control C6.
                        case 43:

                            //White piece
                            if (SqValue == 6)
                            {
                                C6.Image = WhiteQueen.Image;
                            }
                            else if (SqValue == 5)
                            {
                                C6.Image = WhiteRook.Image;
                            }
                            else if (SqValue == 4)
                            {
                                C6.Image = WhiteBishop.Image;
                            }
                            else if (SqValue == 3)
                            {
                                C6.Image = WhiteKnight.Image;
                            }
                            else if (SqValue == 2)
                            {
                                C6.Image = WhitePawn.Image;
                            }
                            else if (SqValue == 1)
                            {
                                C6.Image = WhiteKing.Image;
                            }

                            //Black piece
                            else if (SqValue == 134)
                            {
                                C6.Image = BlackQueen.Image;
                            }
                            else if (SqValue == 133)
                            {
                                C6.Image = BlackRook.Image;
                            }
                            else if (SqValue == 132)
                            {
                                C6.Image = BlackBishop.Image;
                            }
                            else if (SqValue == 131)
                            {
                                C6.Image = BlackKnight.Image;
                            }
                            else if (SqValue == 130)
                            {
                                C6.Image = BlackPawn.Image;
                            }
                            else if (SqValue == 129)
                            {
                                C6.Image = BlackKing.Image;
                            }
                            // Ends C6's section.
                            break;
                        // Slot 44: 43 / 8 + 1 = 6 and 43 % 8 = 3 give rank 6, file D, control D6.
                        case 44:

                            //White piece
                            if (SqValue == 6)
                            {
                                D6.Image = WhiteQueen.Image;
                            }
                            else if (SqValue == 5)
                            {
                                D6.Image = WhiteRook.Image;
                            }
                            else if (SqValue == 4)
                            {
                                D6.Image = WhiteBishop.Image;
                            }
                            else if (SqValue == 3)
                            {
                                D6.Image = WhiteKnight.Image;
                            }
                            else if (SqValue == 2)
                            {
                                D6.Image = WhitePawn.Image;
                            }
                            else if (SqValue == 1)
                            {
                                D6.Image = WhiteKing.Image;
                            }

                            //Black piece
                            else if (SqValue == 134)
                            {
                                D6.Image = BlackQueen.Image;
                            }
                            else if (SqValue == 133)
                            {
                                D6.Image = BlackRook.Image;
                            }
                            else if (SqValue == 132)
                            {
                                D6.Image = BlackBishop.Image;
                            }
                            else if (SqValue == 131)
                            {
                                D6.Image = BlackKnight.Image;
                            }
                            else if (SqValue == 130)
                            {
                                D6.Image = BlackPawn.Image;
                            }
                            else if (SqValue == 129)
                            {
                                D6.Image = BlackKing.Image;
                            }
                            // Ends D6's section.
                            break;
                        // Slot 45: 44 / 8 + 1 = 6 and 44 % 8 = 4 give rank 6, file E, control E6.
                        case 45:

                            //White piece
                            if (SqValue == 6)
                            {
                                E6.Image = WhiteQueen.Image;
                            }
                            else if (SqValue == 5)
                            {
                                E6.Image = WhiteRook.Image;
                            }
                            else if (SqValue == 4)
                            {
                                E6.Image = WhiteBishop.Image;
                            }
                            else if (SqValue == 3)
                            {
                                E6.Image = WhiteKnight.Image;
                            }
                            else if (SqValue == 2)
                            {
                                E6.Image = WhitePawn.Image;
                            }
                            else if (SqValue == 1)
                            {
                                E6.Image = WhiteKing.Image;
                            }

                            //Black piece
                            else if (SqValue == 134)
                            {
                                E6.Image = BlackQueen.Image;
                            }
                            else if (SqValue == 133)
                            {
                                E6.Image = BlackRook.Image;
                            }
                            else if (SqValue == 132)
                            {
                                E6.Image = BlackBishop.Image;
                            }
                            else if (SqValue == 131)
                            {
                                E6.Image = BlackKnight.Image;
                            }
                            else if (SqValue == 130)
                            {
                                E6.Image = BlackPawn.Image;
                            }
                            else if (SqValue == 129)
                            {
                                E6.Image = BlackKing.Image;
                            }
                            // Ends E6's section.
                            break;
                        // Slot 46: 45 / 8 + 1 = 6 and 45 % 8 = 5 give rank 6, file F, control F6.
                        case 46:

                            //White piece
                            if (SqValue == 6)
                            {
                                F6.Image = WhiteQueen.Image;
                            }
                            else if (SqValue == 5)
                            {
                                F6.Image = WhiteRook.Image;
                            }
                            else if (SqValue == 4)
                            {
                                F6.Image = WhiteBishop.Image;
                            }
                            else if (SqValue == 3)
                            {
                                F6.Image = WhiteKnight.Image;
                            }
                            else if (SqValue == 2)
                            {
                                F6.Image = WhitePawn.Image;
                            }
                            else if (SqValue == 1)
                            {
                                F6.Image = WhiteKing.Image;
                            }

                            //Black piece
                            else if (SqValue == 134)
                            {
                                F6.Image = BlackQueen.Image;
                            }
                            else if (SqValue == 133)
                            {
                                F6.Image = BlackRook.Image;
                            }
                            else if (SqValue == 132)
                            {
                                F6.Image = BlackBishop.Image;
                            }
                            else if (SqValue == 131)
                            {
                                F6.Image = BlackKnight.Image;
                            }
                            else if (SqValue == 130)
                            {
                                F6.Image = BlackPawn.Image;
                            }
                            else if (SqValue == 129)
                            {
                                F6.Image = BlackKing.Image;
                            }
                            // Ends F6's section.
                            break;
                        // Slot 47: 46 / 8 + 1 = 6 and 46 % 8 = 6 give rank 6, file G, control G6.
                        case 47:

                            //White piece
                            if (SqValue == 6)
                            {
                                G6.Image = WhiteQueen.Image;
                            }
                            else if (SqValue == 5)
                            {
                                G6.Image = WhiteRook.Image;
                            }
                            else if (SqValue == 4)
                            {
                                G6.Image = WhiteBishop.Image;
                            }
                            else if (SqValue == 3)
                            {
                                G6.Image = WhiteKnight.Image;
                            }
                            else if (SqValue == 2)
                            {
                                G6.Image = WhitePawn.Image;
                            }
                            else if (SqValue == 1)
                            {
                                G6.Image = WhiteKing.Image;
                            }

                            //Black piece
                            else if (SqValue == 134)
                            {
                                G6.Image = BlackQueen.Image;
                            }
                            else if (SqValue == 133)
                            {
                                G6.Image = BlackRook.Image;
                            }
                            else if (SqValue == 132)
                            {
                                G6.Image = BlackBishop.Image;
                            }
                            else if (SqValue == 131)
                            {
                                G6.Image = BlackKnight.Image;
                            }
                            else if (SqValue == 130)
                            {
                                G6.Image = BlackPawn.Image;
                            }
                            else if (SqValue == 129)
                            {
                                G6.Image = BlackKing.Image;
                            }
                            // Ends G6's section.
                            break;
                        // Slot 48: 47 / 8 + 1 = 6 and 47 % 8 = 7 give rank 6, file H, control H6.
                        // This is the last square before rank 7, where the black pawn test gains
                        // an alternative value.
                        case 48:

                            //White piece
                            if (SqValue == 6)
                            {
                                H6.Image = WhiteQueen.Image;
                            }
                            else if (SqValue == 5)
                            {
                                H6.Image = WhiteRook.Image;
                            }
                            else if (SqValue == 4)
                            {
                                H6.Image = WhiteBishop.Image;
                            }
                            else if (SqValue == 3)
                            {
                                H6.Image = WhiteKnight.Image;
                            }
                            else if (SqValue == 2)
                            {
                                H6.Image = WhitePawn.Image;
                            }
                            else if (SqValue == 1)
                            {
                                H6.Image = WhiteKing.Image;
                            }

                            //Black piece
                            else if (SqValue == 134)
                            {
                                H6.Image = BlackQueen.Image;
                            }
                            else if (SqValue == 133)
                            {
                                H6.Image = BlackRook.Image;
                            }
                            else if (SqValue == 132)
                            {
                                H6.Image = BlackBishop.Image;
                            }
                            else if (SqValue == 131)
                            {
                                H6.Image = BlackKnight.Image;
                            }
                            else if (SqValue == 130)
                            {
                                H6.Image = BlackPawn.Image;
                            }
                            else if (SqValue == 129)
                            {
                                H6.Image = BlackKing.Image;
                            }
                            // Ends H6's section.
                            break;
                        // Slot 49: 48 / 8 + 1 = 7 and 48 % 8 = 0 give rank 7, file A, control A7.
                        // From here through slot 56, the whole of rank 7, the black pawn test also
                        // accepts 194.
                        case 49:

                            //White piece
                            if (SqValue == 6)
                            {
                                A7.Image = WhiteQueen.Image;
                            }
                            else if (SqValue == 5)
                            {
                                A7.Image = WhiteRook.Image;
                            }
                            else if (SqValue == 4)
                            {
                                A7.Image = WhiteBishop.Image;
                            }
                            else if (SqValue == 3)
                            {
                                A7.Image = WhiteKnight.Image;
                            }
                            else if (SqValue == 2)
                            {
                                A7.Image = WhitePawn.Image;
                            }
                            else if (SqValue == 1)
                            {
                                A7.Image = WhiteKing.Image;
                            }

                            //Black piece
                            else if (SqValue == 134)
                            {
                                A7.Image = BlackQueen.Image;
                            }
                            else if (SqValue == 133)
                            {
                                A7.Image = BlackRook.Image;
                            }
                            else if (SqValue == 132)
                            {
                                A7.Image = BlackBishop.Image;
                            }
                            else if (SqValue == 131)
                            {
                                A7.Image = BlackKnight.Image;
                            }
                            else if ((SqValue == 130) | (SqValue == 194))
                            {
                                // Every square of rank 7 (slots 49 to 56) draws the black pawn for
                                // 194 as well as 130. On any other square, 194 matches nothing and
                                // leaves the control unchanged.
                                A7.Image = BlackPawn.Image;
                            }
                            else if (SqValue == 129)
                            {
                                A7.Image = BlackKing.Image;
                            }
                            // Ends A7's section whether a branch matched or not.
                            break;
                        // Slot 50: 49 / 8 + 1 = 7 and 49 % 8 = 1 give rank 7, file B, control B7.
                        // It carries the same 194 pawn alternative.
                        case 50:

                            //White piece
                            if (SqValue == 6)
                            {
                                B7.Image = WhiteQueen.Image;
                            }
                            else if (SqValue == 5)
                            {
                                B7.Image = WhiteRook.Image;
                            }
                            else if (SqValue == 4)
                            {
                                B7.Image = WhiteBishop.Image;
                            }
                            else if (SqValue == 3)
                            {
                                B7.Image = WhiteKnight.Image;
                            }
                            else if (SqValue == 2)
                            {
                                B7.Image = WhitePawn.Image;
                            }
                            else if (SqValue == 1)
                            {
                                B7.Image = WhiteKing.Image;
                            }

                            //Black piece
                            else if (SqValue == 134)
                            {
                                B7.Image = BlackQueen.Image;
                            }
                            else if (SqValue == 133)
                            {
                                B7.Image = BlackRook.Image;
                            }
                            else if (SqValue == 132)
                            {
                                B7.Image = BlackBishop.Image;
                            }
                            else if (SqValue == 131)
                            {
                                B7.Image = BlackKnight.Image;
                            }
                            else if ((SqValue == 130) | (SqValue == 194))
                            {
                                // B7's black pawn branch, taken for 130 or 194.
                                B7.Image = BlackPawn.Image;
                            }
                            else if (SqValue == 129)
                            {
                                B7.Image = BlackKing.Image;
                            }
                            // Ends B7's section.
                            break;
                        // Slot 51: 50 / 8 + 1 = 7 and 50 % 8 = 2 give rank 7, file C, control C7.
                        case 51:

                            //White piece
                            if (SqValue == 6)
                            {
                                C7.Image = WhiteQueen.Image;
                            }
                            else if (SqValue == 5)
                            {
                                C7.Image = WhiteRook.Image;
                            }
                            else if (SqValue == 4)
                            {
                                C7.Image = WhiteBishop.Image;
                            }
                            else if (SqValue == 3)
                            {
                                C7.Image = WhiteKnight.Image;
                            }
                            else if (SqValue == 2)
                            {
                                C7.Image = WhitePawn.Image;
                            }
                            else if (SqValue == 1)
                            {
                                C7.Image = WhiteKing.Image;
                            }

                            //Black piece
                            else if (SqValue == 134)
                            {
                                C7.Image = BlackQueen.Image;
                            }
                            else if (SqValue == 133)
                            {
                                C7.Image = BlackRook.Image;
                            }
                            else if (SqValue == 132)
                            {
                                C7.Image = BlackBishop.Image;
                            }
                            else if (SqValue == 131)
                            {
                                C7.Image = BlackKnight.Image;
                            }
                            else if ((SqValue == 130) | (SqValue == 194))
                            {
                                // C7 accepts 130 or 194 for the black pawn. The white pawn test
                                // above still needs exactly 2, because 66 is recognised only on
                                // rank 2.
                                C7.Image = BlackPawn.Image;
                            }
                            else if (SqValue == 129)
                            {
                                C7.Image = BlackKing.Image;
                            }
                            // Ends C7's section.
                            break;
                        // Slot 52: 51 / 8 + 1 = 7 and 51 % 8 = 3 give rank 7, file D, control D7.
                        case 52:

                            //White piece
                            if (SqValue == 6)
                            {
                                D7.Image = WhiteQueen.Image;
                            }
                            else if (SqValue == 5)
                            {
                                D7.Image = WhiteRook.Image;
                            }
                            else if (SqValue == 4)
                            {
                                D7.Image = WhiteBishop.Image;
                            }
                            else if (SqValue == 3)
                            {
                                D7.Image = WhiteKnight.Image;
                            }
                            else if (SqValue == 2)
                            {
                                D7.Image = WhitePawn.Image;
                            }
                            else if (SqValue == 1)
                            {
                                D7.Image = WhiteKing.Image;
                            }

                            //Black piece
                            else if (SqValue == 134)
                            {
                                D7.Image = BlackQueen.Image;
                            }
                            else if (SqValue == 133)
                            {
                                D7.Image = BlackRook.Image;
                            }
                            else if (SqValue == 132)
                            {
                                D7.Image = BlackBishop.Image;
                            }
                            else if (SqValue == 131)
                            {
                                D7.Image = BlackKnight.Image;
                            }
                            else if ((SqValue == 130) | (SqValue == 194))
                            {
                                // D7's black pawn branch for 130 or 194.
                                D7.Image = BlackPawn.Image;
                            }
                            else if (SqValue == 129)
                            {
                                D7.Image = BlackKing.Image;
                            }
                            // Ends D7's section.
                            break;
                        // Slot 53: 52 / 8 + 1 = 7 and 52 % 8 = 4 give rank 7, file E, control E7.
                        case 53:

                            //White piece
                            if (SqValue == 6)
                            {
                                E7.Image = WhiteQueen.Image;
                            }
                            else if (SqValue == 5)
                            {
                                E7.Image = WhiteRook.Image;
                            }
                            else if (SqValue == 4)
                            {
                                E7.Image = WhiteBishop.Image;
                            }
                            else if (SqValue == 3)
                            {
                                E7.Image = WhiteKnight.Image;
                            }
                            else if (SqValue == 2)
                            {
                                E7.Image = WhitePawn.Image;
                            }
                            else if (SqValue == 1)
                            {
                                E7.Image = WhiteKing.Image;
                            }

                            //Black piece
                            else if (SqValue == 134)
                            {
                                E7.Image = BlackQueen.Image;
                            }
                            else if (SqValue == 133)
                            {
                                E7.Image = BlackRook.Image;
                            }
                            else if (SqValue == 132)
                            {
                                E7.Image = BlackBishop.Image;
                            }
                            else if (SqValue == 131)
                            {
                                E7.Image = BlackKnight.Image;
                            }
                            else if ((SqValue == 130) | (SqValue == 194))
                            {
                                // E7's black pawn branch for 130 or 194.
                                E7.Image = BlackPawn.Image;
                            }
                            else if (SqValue == 129)
                            {
                                E7.Image = BlackKing.Image;
                            }
                            // Ends E7's section.
                            break;
                        // Slot 54: 53 / 8 + 1 = 7 and 53 % 8 = 5 give rank 7, file F, control F7.
                        case 54:

                            //White piece
                            if (SqValue == 6)
                            {
                                F7.Image = WhiteQueen.Image;
                            }
                            else if (SqValue == 5)
                            {
                                F7.Image = WhiteRook.Image;
                            }
                            else if (SqValue == 4)
                            {
                                F7.Image = WhiteBishop.Image;
                            }
                            else if (SqValue == 3)
                            {
                                F7.Image = WhiteKnight.Image;
                            }
                            else if (SqValue == 2)
                            {
                                F7.Image = WhitePawn.Image;
                            }
                            else if (SqValue == 1)
                            {
                                F7.Image = WhiteKing.Image;
                            }

                            //Black piece
                            else if (SqValue == 134)
                            {
                                F7.Image = BlackQueen.Image;
                            }
                            else if (SqValue == 133)
                            {
                                F7.Image = BlackRook.Image;
                            }
                            else if (SqValue == 132)
                            {
                                F7.Image = BlackBishop.Image;
                            }
                            else if (SqValue == 131)
                            {
                                F7.Image = BlackKnight.Image;
                            }
                            else if ((SqValue == 130) | (SqValue == 194))
                            {
                                // F7's black pawn branch for 130 or 194.
                                F7.Image = BlackPawn.Image;
                            }
                            else if (SqValue == 129)
                            {
                                F7.Image = BlackKing.Image;
                            }
                            // Ends F7's section.
                            break;
                        // Slot 55: 54 / 8 + 1 = 7 and 54 % 8 = 6 give rank 7, file G, control G7.
                        // This is the last section without per-branch breaks until slot 64.
                        case 55:

                            //White piece
                            if (SqValue == 6)
                            {
                                G7.Image = WhiteQueen.Image;
                            }
                            else if (SqValue == 5)
                            {
                                G7.Image = WhiteRook.Image;
                            }
                            else if (SqValue == 4)
                            {
                                G7.Image = WhiteBishop.Image;
                            }
                            else if (SqValue == 3)
                            {
                                G7.Image = WhiteKnight.Image;
                            }
                            else if (SqValue == 2)
                            {
                                G7.Image = WhitePawn.Image;
                            }
                            else if (SqValue == 1)
                            {
                                G7.Image = WhiteKing.Image;
                            }

                            //Black piece
                            else if (SqValue == 134)
                            {
                                G7.Image = BlackQueen.Image;
                            }
                            else if (SqValue == 133)
                            {
                                G7.Image = BlackRook.Image;
                            }
                            else if (SqValue == 132)
                            {
                                G7.Image = BlackBishop.Image;
                            }
                            else if (SqValue == 131)
                            {
                                G7.Image = BlackKnight.Image;
                            }
                            else if ((SqValue == 130) | (SqValue == 194))
                            {
                                // G7's black pawn branch for 130 or 194.
                                G7.Image = BlackPawn.Image;
                            }
                            else if (SqValue == 129)
                            {
                                G7.Image = BlackKing.Image;
                            }
                            // Ends G7's section.
                            break;
                        // Slot 56: 55 / 8 + 1 = 7 and 55 % 8 = 7 give rank 7, file H, control H7.
                        // Breaks return after every branch here, and the 194 pawn alternative
                        // still applies.
                        case 56:

                            //White piece
                            if (SqValue == 6)
                            {
                                H7.Image = WhiteQueen.Image;
                                break;
                            }
                            else if (SqValue == 5)
                            {
                                H7.Image = WhiteRook.Image;
                                break;
                            }
                            else if (SqValue == 4)
                            {
                                H7.Image = WhiteBishop.Image;
                                break;
                            }
                            else if (SqValue == 3)
                            {
                                H7.Image = WhiteKnight.Image;
                                break;
                            }
                            else if (SqValue == 2)
                            {
                                H7.Image = WhitePawn.Image;
                                break;
                            }
                            else if (SqValue == 1)
                            {
                                H7.Image = WhiteKing.Image;
                                break;
                            }

                            //Black piece
                            else if (SqValue == 134)
                            {
                                H7.Image = BlackQueen.Image;
                                break;
                            }
                            else if (SqValue == 133)
                            {
                                H7.Image = BlackRook.Image;
                                break;
                            }
                            else if (SqValue == 132)
                            {
                                H7.Image = BlackBishop.Image;
                                break;
                            }
                            else if (SqValue == 131)
                            {
                                H7.Image = BlackKnight.Image;
                                break;
                            }
                            else if ((SqValue == 130) | (SqValue == 194))
                            {
                                // H7's black pawn branch for 130 or 194. It is the last square
                                // that recognises 194.
                                H7.Image = BlackPawn.Image;
                                break;
                            }
                            else if (SqValue == 129)
                            {
                                H7.Image = BlackKing.Image;
                                break;
                            }
                            // Reached only if H7 matched nothing; the square is then left
                            // unchanged.
                            break;
                        // Slot 57: 56 / 8 + 1 = 8 and 56 % 8 = 0 give rank 8, file A, control A8.
                        // A8 accepts 197 for the black rook alongside 133.
                        case 57:

                            //White piece
                            if (SqValue == 6)
                            {
                                A8.Image = WhiteQueen.Image;
                                break;
                            }
                            else if (SqValue == 5)
                            {
                                A8.Image = WhiteRook.Image;
                                break;
                            }
                            else if (SqValue == 4)
                            {
                                A8.Image = WhiteBishop.Image;
                                break;
                            }
                            else if (SqValue == 3)
                            {
                                A8.Image = WhiteKnight.Image;
                                break;
                            }
                            else if (SqValue == 2)
                            {
                                A8.Image = WhitePawn.Image;
                                break;
                            }
                            else if (SqValue == 1)
                            {
                                A8.Image = WhiteKing.Image;
                                break;
                            }

                            //Black piece
                            else if (SqValue == 134)
                            {
                                A8.Image = BlackQueen.Image;
                                break;
                            }
                            else if ((SqValue == 133) | (SqValue == 197))
                            {
                                // A8 and H8 are the only squares that treat 197 as the black rook.
                                // Elsewhere, 197 matches nothing.
                                A8.Image = BlackRook.Image;
                                break;
                            }
                            else if (SqValue == 132)
                            {
                                A8.Image = BlackBishop.Image;
                                break;
                            }
                            else if (SqValue == 131)
                            {
                                A8.Image = BlackKnight.Image;
                                break;
                            }
                            else if (SqValue == 130)
                            {
                                A8.Image = BlackPawn.Image;
                                break;
                            }
                            else if (SqValue == 129)
                            {
                                A8.Image = BlackKing.Image;
                                break;
                            }
                            // Reached when A8's code is non-zero but matches neither the twelve
                            // piece codes nor 197.
                            break;
                        // Slot 58: 57 / 8 + 1 = 8 and 57 % 8 = 1 give rank 8, file B, control B8.
                        // Only the twelve plain codes are recognised here.
                        case 58:

                            //White piece
                            if (SqValue == 6)
                            {
                                B8.Image = WhiteQueen.Image;
                                break;
                            }
                            else if (SqValue == 5)
                            {
                                B8.Image = WhiteRook.Image;
                                break;
                            }
                            else if (SqValue == 4)
                            {
                                B8.Image = WhiteBishop.Image;
                                break;
                            }
                            else if (SqValue == 3)
                            {
                                B8.Image = WhiteKnight.Image;
                                break;
                            }
                            else if (SqValue == 2)
                            {
                                B8.Image = WhitePawn.Image;
                                break;
                            }
                            else if (SqValue == 1)
                            {
                                B8.Image = WhiteKing.Image;
                                break;
                            }

                            //Black piece
                            else if (SqValue == 134)
                            {
                                B8.Image = BlackQueen.Image;
                                break;
                            }
                            else if (SqValue == 133)
                            {
                                B8.Image = BlackRook.Image;
                                break;
                            }
                            else if (SqValue == 132)
                            {
                                B8.Image = BlackBishop.Image;
                                break;
                            }
                            else if (SqValue == 131)
                            {
                                B8.Image = BlackKnight.Image;
                                break;
                            }
                            else if (SqValue == 130)
                            {
                                B8.Image = BlackPawn.Image;
                                break;
                            }
                            else if (SqValue == 129)
                            {
                                B8.Image = BlackKing.Image;
                                break;
                            }
                            // End of B8's section.
                            break;
                        // Slot 59: 58 / 8 + 1 = 8 and 58 % 8 = 2 give rank 8, file C, control C8.
                        case 59:

                            //White piece
                            if (SqValue == 6)
                            {
                                C8.Image = WhiteQueen.Image;
                                break;
                            }
                            else if (SqValue == 5)
                            {
                                C8.Image = WhiteRook.Image;
                                break;
                            }
                            else if (SqValue == 4)
                            {
                                C8.Image = WhiteBishop.Image;
                                break;
                            }
                            else if (SqValue == 3)
                            {
                                C8.Image = WhiteKnight.Image;
                                break;
                            }
                            else if (SqValue == 2)
                            {
                                C8.Image = WhitePawn.Image;
                                break;
                            }
                            else if (SqValue == 1)
                            {
                                C8.Image = WhiteKing.Image;
                                break;
                            }

                            //Black piece
                            else if (SqValue == 134)
                            {
                                C8.Image = BlackQueen.Image;
                                break;
                            }
                            else if (SqValue == 133)
                            {
                                C8.Image = BlackRook.Image;
                                break;
                            }
                            else if (SqValue == 132)
                            {
                                C8.Image = BlackBishop.Image;
                                break;
                            }
                            else if (SqValue == 131)
                            {
                                C8.Image = BlackKnight.Image;
                                break;
                            }
                            else if (SqValue == 130)
                            {
                                C8.Image = BlackPawn.Image;
                                break;
                            }
                            else if (SqValue == 129)
                            {
                                C8.Image = BlackKing.Image;
                                break;
                            }
                            // End of C8's section.
                            break;
                        // Slot 60: 59 / 8 + 1 = 8 and 59 % 8 = 3 give rank 8, file D, control D8.
                        case 60:

                            //White piece
                            if (SqValue == 6)
                            {
                                D8.Image = WhiteQueen.Image;
                                break;
                            }
                            else if (SqValue == 5)
                            {
                                D8.Image = WhiteRook.Image;
                                break;
                            }
                            else if (SqValue == 4)
                            {
                                D8.Image = WhiteBishop.Image;
                                break;
                            }
                            else if (SqValue == 3)
                            {
                                D8.Image = WhiteKnight.Image;
                                break;
                            }
                            else if (SqValue == 2)
                            {
                                D8.Image = WhitePawn.Image;
                                break;
                            }
                            else if (SqValue == 1)
                            {
                                D8.Image = WhiteKing.Image;
                                break;
                            }

                            //Black piece
                            else if (SqValue == 134)
                            {
                                D8.Image = BlackQueen.Image;
                                break;
                            }
                            else if (SqValue == 133)
                            {
                                D8.Image = BlackRook.Image;
                                break;
                            }
                            else if (SqValue == 132)
                            {
                                D8.Image = BlackBishop.Image;
                                break;
                            }
                            else if (SqValue == 131)
                            {
                                D8.Image = BlackKnight.Image;
                                break;
                            }
                            else if (SqValue == 130)
                            {
                                D8.Image = BlackPawn.Image;
                                break;
                            }
                            else if (SqValue == 129)
                            {
                                D8.Image = BlackKing.Image;
                                break;
                            }
                            // End of D8's section.
                            break;
                        // Slot 61: 60 / 8 + 1 = 8 and 60 % 8 = 4 give rank 8, file E, control E8.
                        // Its black king test accepts 193 as well as 129.
                        case 61:

                            //White piece
                            if (SqValue == 6)
                            {
                                E8.Image = WhiteQueen.Image;
                                break;
                            }
                            else if (SqValue == 5)
                            {
                                E8.Image = WhiteRook.Image;
                                break;
                            }
                            else if (SqValue == 4)
                            {
                                E8.Image = WhiteBishop.Image;
                                break;
                            }
                            else if (SqValue == 3)
                            {
                                E8.Image = WhiteKnight.Image;
                                break;
                            }
                            else if (SqValue == 2)
                            {
                                E8.Image = WhitePawn.Image;
                                break;
                            }
                            else if (SqValue == 1)
                            {
                                E8.Image = WhiteKing.Image;
                                break;
                            }

                            //Black piece
                            else if (SqValue == 134)
                            {
                                E8.Image = BlackQueen.Image;
                                break;
                            }
                            else if (SqValue == 133)
                            {
                                E8.Image = BlackRook.Image;
                                break;
                            }
                            else if (SqValue == 132)
                            {
                                E8.Image = BlackBishop.Image;
                                break;
                            }
                            else if (SqValue == 131)
                            {
                                E8.Image = BlackKnight.Image;
                                break;
                            }
                            else if (SqValue == 130)
                            {
                                E8.Image = BlackPawn.Image;
                                break;
                            }
                            else if ((SqValue == 129) | (SqValue == 193))
                            {
                                // E8 is the only square that draws the black king for 193. On
                                // every other square 193 matches nothing, and E1's king
                                // alternative is nbrSquares, not 193.
                                E8.Image = BlackKing.Image;
                                break;
                            }
                            // End of E8's section; reached for unmatched non-zero codes.
                            break;
                        // Slot 62: 61 / 8 + 1 = 8 and 61 % 8 = 5 give rank 8, file F, control F8.
                        case 62:

                            //White piece
                            if (SqValue == 6)
                            {
                                F8.Image = WhiteQueen.Image;
                                break;
                            }
                            else if (SqValue == 5)
                            {
                                F8.Image = WhiteRook.Image;
                                break;
                            }
                            else if (SqValue == 4)
                            {
                                F8.Image = WhiteBishop.Image;
                                break;
                            }
                            else if (SqValue == 3)
                            {
                                F8.Image = WhiteKnight.Image;
                                break;
                            }
                            else if (SqValue == 2)
                            {
                                F8.Image = WhitePawn.Image;
                                break;
                            }
                            else if (SqValue == 1)
                            {
                                F8.Image = WhiteKing.Image;
                                break;
                            }

                            //Black piece
                            else if (SqValue == 134)
                            {
                                F8.Image = BlackQueen.Image;
                                break;
                            }
                            else if (SqValue == 133)
                            {
                                F8.Image = BlackRook.Image;
                                break;
                            }
                            else if (SqValue == 132)
                            {
                                F8.Image = BlackBishop.Image;
                                break;
                            }
                            else if (SqValue == 131)
                            {
                                F8.Image = BlackKnight.Image;
                                break;
                            }
                            else if (SqValue == 130)
                            {
                                F8.Image = BlackPawn.Image;
                                break;
                            }
                            else if (SqValue == 129)
                            {
                                F8.Image = BlackKing.Image;
                                break;
                            }
                            // End of F8's section.
                            break;
                        // Slot 63: 62 / 8 + 1 = 8 and 62 % 8 = 6 give rank 8, file G, control G8.
                        case 63:

                            //White piece
                            if (SqValue == 6)
                            {
                                G8.Image = WhiteQueen.Image;
                                break;
                            }
                            else if (SqValue == 5)
                            {
                                G8.Image = WhiteRook.Image;
                                break;
                            }
                            else if (SqValue == 4)
                            {
                                G8.Image = WhiteBishop.Image;
                                break;
                            }
                            else if (SqValue == 3)
                            {
                                G8.Image = WhiteKnight.Image;
                                break;
                            }
                            else if (SqValue == 2)
                            {
                                G8.Image = WhitePawn.Image;
                                break;
                            }
                            else if (SqValue == 1)
                            {
                                G8.Image = WhiteKing.Image;
                                break;
                            }

                            //Black piece
                            else if (SqValue == 134)
                            {
                                G8.Image = BlackQueen.Image;
                                break;
                            }
                            else if (SqValue == 133)
                            {
                                G8.Image = BlackRook.Image;
                                break;
                            }
                            else if (SqValue == 132)
                            {
                                G8.Image = BlackBishop.Image;
                                break;
                            }
                            else if (SqValue == 131)
                            {
                                G8.Image = BlackKnight.Image;
                                break;
                            }
                            else if (SqValue == 130)
                            {
                                G8.Image = BlackPawn.Image;
                                break;
                            }
                            else if (SqValue == 129)
                            {
                                G8.Image = BlackKing.Image;
                                break;
                            }
                            // End of G8's section.
                            break;
                        // Slot 64: 63 / 8 + 1 = 8 and 63 % 8 = 7 give rank 8, file H, control H8.
                        // The loop stops as soon as Index reaches nbrSquares, so this case runs
                        // only when nbrSquares is greater than 64. Like A8, H8 accepts 197 for the
                        // black rook, and its branches have no break of their own.
                        case 64:

                            //White piece
                            if (SqValue == 6)
                            {
                                H8.Image = WhiteQueen.Image;
                            }
                            else if (SqValue == 5)
                            {
                                H8.Image = WhiteRook.Image;
                            }
                            else if (SqValue == 4)
                            {
                                H8.Image = WhiteBishop.Image;
                            }
                            else if (SqValue == 3)
                            {
                                H8.Image = WhiteKnight.Image;
                            }
                            else if (SqValue == 2)
                            {
                                H8.Image = WhitePawn.Image;
                            }
                            else if (SqValue == 1)
                            {
                                H8.Image = WhiteKing.Image;
                            }

                            //Black piece
                            else if (SqValue == 134)
                            {
                                H8.Image = BlackQueen.Image;
                            }
                            else if ((SqValue == 133) | (SqValue == 197))
                            {
                                // H8's black rook branch, matched by 133 or 197.
                                H8.Image = BlackRook.Image;
                            }
                            else if (SqValue == 132)
                            {
                                H8.Image = BlackBishop.Image;
                            }
                            else if (SqValue == 131)
                            {
                                H8.Image = BlackKnight.Image;
                            }
                            else if (SqValue == 130)
                            {
                                H8.Image = BlackPawn.Image;
                            }
                            else if (SqValue == 129)
                            {
                                H8.Image = BlackKing.Image;
                            }
                            // The single break closing H8's section, reached after any matched
                            // branch or none.
                            break;
                        // Slot 0 and any slot above 64 land here and draw nothing. Their values
                        // have already been read into SqValue, so the only effect of such a slot
                        // is that array access.
                        default:
                            break;
                    }
                }
                // Moves to the next slot. Because the test follows this step, the last slot
                // processed is nbrSquares - 1: with nbrSquares at 65, slots 0 to 64 are visited
                // and case 64 is reached.
                Index += 1;
            } while (Index < nbrSquares);
            // Runs once, after every slot has been handled. LeftArrow is hidden whatever the
            // puzzle holds, even when no square received an image.
            LeftArrow.Visible = false;
            // Called last, after every square image and LeftArrow's visibility are set, so any
            // repaint it triggers shows the finished board.
            SavePuzzle.Refresh();
        }
    }
}
