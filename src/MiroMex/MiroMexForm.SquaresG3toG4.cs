/*
 * Handles clicks and repaints for the nine board squares G3 through G4. Each square has its own
 * Click and Paint handler, and they share the form's highlight flags and the Gv key-move state. A
 * click picks the square as the start of a key move, picks it as the destination, or toggles a
 * highlight. The Click handler records that choice in flags and calls Invalidate. The Paint
 * handler later reads those flags, sets the back colour and, after a start pick, switches on
 * destination mode, so that mode is armed in Paint rather than in Click. Squares are numbered
 * 1-based by rank and then file, so G3 is 2*8+7 = 23 and A4 is 3*8+1 = 25.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace MiroMex
{
	public partial class MiroMexForm : Form
	{
		/// <summary>
		/// Runs up to three steps depending on shared flags. Only the destination step returns
		/// early, so a start-square pick still falls through to the highlight toggle and Invalidate
		/// at the end.
		/// </summary>
		private void G3_Click(object sender, EventArgs e)
		{
			// Start-square step: accepted only while a start pick is awaited and the square shows
			// its plain colour, Chocolate here, so a red or highlighted square is ignored.
			if (Gv.whiteKeyMoveSelectedSquare && G3.BackColor == Color.Chocolate)
			{
				UserKeyMoveChessPiece.Visible = false;
				Gv.selectedSquareKeyMove = 23;
				MyFunctions.ValidateKeyMoveSquareLocation();
				// Both wait flags are cleared so that no further click counts as a start pick.
				// KeyMoveIsInProgress tells the next Paint that reaches its key-move branch to arm
				// the destination step.
				Gv.whiteKeyMoveDestinationSquare = false;
				Gv.whiteKeyMoveSelectedSquare = false;
				Gv.KeyMoveIsInProgress = true;
				if (Gv.validKeyMoveSelectedSquare == true)
				{
					G3.BackColor = Color.Red;
					SqUserKeyMovedToo.Visible = true;
				}
				else
				{
					SqUserKeyMovedToo.Visible = false;
					// A rejected start square resets the board through RestorePuzzle_Click, which
					// is called directly with a null sender and null args.
					RestorePuzzle_Click(null, null);
				}
			}
			// Destination step. After a valid start pick this flag is still false, so that same
			// click skips this step and goes on to the toggle below.
			if (Gv.whiteKeyMoveDestinationSquare)
			{
				// Red is accepted as well, so the start square itself can be clicked as the
				// destination.
				if ((G3.BackColor == Color.Chocolate) || (G3.BackColor == Color.Red))
				{
					SqUserKeyMovedToo.Visible = false;
					Gv.destinationSquareKeyMove = 23;
					// The destination is written into newLocValue at the current ply before
					// validation, so the validator and ValidateKeyMove_Click can read it there.
					Gv.newLocValue[Gv.currentPly] = Gv.destinationSquareKeyMove;
					MyFunctions.ValidateKeyDestinationSquareLocation();
					Gv.whiteKeyMoveDestinationSquare = false;
					Gv.whiteKeyMoveSelectedSquare = false;
					if (Gv.validKeyMoveDestinationSquare == true)
					{
						// ValidateKeyMove_Click runs first, and only then does the square turn
						// DodgerBlue, so blue marks a destination that passed
						// ValidateKeyDestinationSquareLocation.
						ValidateKeyMove_Click(null, null);
						G3.BackColor = Color.DodgerBlue;
					}
					else
					{
						RestorePuzzle_Click(null, null);
					}
					// Returning here skips the toggle and Invalidate, so a destination click
					// leaves the highlight flags untouched.
					return;
				}
			}
			// Highlight toggle. It is entered when no square holds the highlight, a repaint is
			// still pending, or this square is already the selected one. While another square
			// holds the highlight, the click only invalidates, and G3_Paint then does nothing
			// because forceG3repaint stays false.
			if ((imageUpdateAllowed == false) || (forceG3repaint == true) || (seletedSquare == 23))
			{
				seletedSquare = 23;
				forceG3repaint = true;
				// Example: on the first click insertImageG3 goes from false to true, and G3_Paint
				// turns the square SpringGreen. On the second click seletedSquare is 23, so the
				// flag flips back to false and G3_Paint restores Chocolate.
				if (insertImageG3 == true)
				{
					insertImageG3 = false;
				}
				else
				{
					insertImageG3 = true;
					imageHasChanged = false;
				}
			}
			// Invalidate only queues a repaint. The flags set above are read when G3_Paint
			// actually runs.
			G3.Invalidate();
		}

		/// <summary>
		/// Acts only when a click has set forceG3repaint. Every branch clears that flag, so later
		/// repaints of this square leave its colour and flags unchanged.
		/// </summary>
		private void G3_Paint(object sender, PaintEventArgs e)
		{
			if (forceG3repaint == true)
			{
				// A changed image that is present wins over the other branches. The square goes
				// back to Chocolate, and both insertImageG3 and the form-wide imageUpdateAllowed
				// are cleared.
				if ((imageHasChanged == true) && (G3.Image != null))
				{
					G3.BackColor = Color.Chocolate;
					imageHasChanged = false;
					insertImageG3 = false;
					imageUpdateAllowed = false;
					forceG3repaint = false;
					return;
				}
				// insertImageG3 false means the click toggled the highlight off. Restoring
				// Chocolate and clearing imageUpdateAllowed lets any square take the next
				// highlight.
				if (insertImageG3 == false)
				{
					G3.BackColor = Color.Chocolate;
					imageUpdateAllowed = false;
					forceG3repaint = false;
					return;
				}
				// After a start pick, this arms the destination step and marks the destination
				// valid before any check has run. It then clears KeyMoveIsInProgress so this
				// happens only once, and the square keeps the Red set in G3_Click.
				if (Gv.KeyMoveIsInProgress == true)
				{
					Gv.whiteKeyMoveDestinationSquare = true;
					Gv.validKeyMoveDestinationSquare = true;
					imageUpdateAllowed = false;
					forceG3repaint = false;
					Gv.KeyMoveIsInProgress = false;
					return;
				}
				// Otherwise the square is highlighted and seletedSquare stays 23. With
				// imageUpdateAllowed true, other squares cannot enter their toggle until this
				// highlight is cleared.
				G3.BackColor = Color.SpringGreen;
				imageUpdateAllowed = true;
				insertImageG3 = true;
				forceG3repaint = false;
			}
		}

		/// <summary>
		/// Same three-step flow as G3_Click, for square 24 (2*8+8, file H), whose plain colour is
		/// PapayaWhip.
		/// </summary>
		private void H3_Click(object sender, EventArgs e)
		{
			if (Gv.whiteKeyMoveSelectedSquare && H3.BackColor == Color.PapayaWhip)
			{
				UserKeyMoveChessPiece.Visible = false;
				Gv.selectedSquareKeyMove = 24;
				MyFunctions.ValidateKeyMoveSquareLocation();
				Gv.whiteKeyMoveDestinationSquare = false;
				Gv.whiteKeyMoveSelectedSquare = false;
				// Set even when the start square is rejected. Only a Paint that reaches its
				// key-move branch clears it again.
				Gv.KeyMoveIsInProgress = true;
				if (Gv.validKeyMoveSelectedSquare == true)
				{
					H3.BackColor = Color.Red;
					SqUserKeyMovedToo.Visible = true;
				}
				else
				{
					SqUserKeyMovedToo.Visible = false;
					RestorePuzzle_Click(null, null);
				}
			}
			if (Gv.whiteKeyMoveDestinationSquare)
			{
				// Accepts PapayaWhip or the Red of a start pick on this square. A SpringGreen
				// highlight does not qualify, so such a click falls through to the toggle.
				if ((H3.BackColor == Color.PapayaWhip) || (H3.BackColor == Color.Red))
				{
					SqUserKeyMovedToo.Visible = false;
					Gv.destinationSquareKeyMove = 24;
					// Recorded at Gv.currentPly before ValidateKeyDestinationSquareLocation runs.
					Gv.newLocValue[Gv.currentPly] = Gv.destinationSquareKeyMove;
					MyFunctions.ValidateKeyDestinationSquareLocation();
					Gv.whiteKeyMoveDestinationSquare = false;
					Gv.whiteKeyMoveSelectedSquare = false;
					if (Gv.validKeyMoveDestinationSquare == true)
					{
						ValidateKeyMove_Click(null, null);
						H3.BackColor = Color.DodgerBlue;
					}
					else
					{
						RestorePuzzle_Click(null, null);
					}
					return;
				}
			}
			// Same toggle rule as for G3, keyed on square 24 and forceH3repaint.
			if ((imageUpdateAllowed == false) || (forceH3repaint == true) || (seletedSquare == 24))
			{
				seletedSquare = 24;
				forceH3repaint = true;
				if (insertImageH3 == true)
				{
					insertImageH3 = false;
				}
				else
				{
					insertImageH3 = true;
					imageHasChanged = false;
				}
			}
			H3.Invalidate();
		}

		/// <summary>
		/// Same branch order as G3_Paint. The first two branches restore PapayaWhip, and the last
		/// one highlights.
		/// </summary>
		private void H3_Paint(object sender, PaintEventArgs e)
		{
			if (forceH3repaint == true)
			{
				if ((imageHasChanged == true) && (H3.Image != null))
				{
					H3.BackColor = Color.PapayaWhip;
					imageHasChanged = false;
					insertImageH3 = false;
					imageUpdateAllowed = false;
					forceH3repaint = false;
					return;
				}
				if (insertImageH3 == false)
				{
					H3.BackColor = Color.PapayaWhip;
					imageUpdateAllowed = false;
					forceH3repaint = false;
					return;
				}
				// Arms the destination step once after a start pick on H3, leaving the square Red.
				if (Gv.KeyMoveIsInProgress == true)
				{
					Gv.whiteKeyMoveDestinationSquare = true;
					Gv.validKeyMoveDestinationSquare = true;
					imageUpdateAllowed = false;
					forceH3repaint = false;
					Gv.KeyMoveIsInProgress = false;
					return;
				}
				H3.BackColor = Color.SpringGreen;
				imageUpdateAllowed = true;
				insertImageH3 = true;
				forceH3repaint = false;
			}
		}

		/// <summary>
		/// Square 25, the first square of rank 4 (3*8+1), with plain colour PapayaWhip. The flow
		/// matches G3_Click.
		/// </summary>
		private void A4_Click(object sender, EventArgs e)
		{
			if (Gv.whiteKeyMoveSelectedSquare && A4.BackColor == Color.PapayaWhip)
			{
				UserKeyMoveChessPiece.Visible = false;
				Gv.selectedSquareKeyMove = 25;
				MyFunctions.ValidateKeyMoveSquareLocation();
				Gv.whiteKeyMoveDestinationSquare = false;
				Gv.whiteKeyMoveSelectedSquare = false;
				Gv.KeyMoveIsInProgress = true;
				// Red marks an accepted start square and shows SqUserKeyMovedToo. A rejection
				// hides it and restores the puzzle.
				if (Gv.validKeyMoveSelectedSquare == true)
				{
					A4.BackColor = Color.Red;
					SqUserKeyMovedToo.Visible = true;
				}
				else
				{
					SqUserKeyMovedToo.Visible = false;
					RestorePuzzle_Click(null, null);
				}
			}
			if (Gv.whiteKeyMoveDestinationSquare)
			{
				// Destination pick on A4. It is taken only when the square is PapayaWhip or Red,
				// and it ends the click early.
				if ((A4.BackColor == Color.PapayaWhip) || (A4.BackColor == Color.Red))
				{
					SqUserKeyMovedToo.Visible = false;
					Gv.destinationSquareKeyMove = 25;
					Gv.newLocValue[Gv.currentPly] = Gv.destinationSquareKeyMove;
					MyFunctions.ValidateKeyDestinationSquareLocation();
					Gv.whiteKeyMoveDestinationSquare = false;
					Gv.whiteKeyMoveSelectedSquare = false;
					if (Gv.validKeyMoveDestinationSquare == true)
					{
						ValidateKeyMove_Click(null, null);
						A4.BackColor = Color.DodgerBlue;
					}
					else
					{
						RestorePuzzle_Click(null, null);
					}
					return;
				}
			}
			// Toggle rule keyed on square 25 and forceA4repaint. Turning insertImageA4 on also
			// clears imageHasChanged, so A4_Paint does not take its image branch.
			if ((imageUpdateAllowed == false) || (forceA4repaint == true) || (seletedSquare == 25))
			{
				seletedSquare = 25;
				forceA4repaint = true;
				if (insertImageA4 == true)
				{
					insertImageA4 = false;
				}
				else
				{
					insertImageA4 = true;
					imageHasChanged = false;
				}
			}
			A4.Invalidate();
		}

		/// <summary>
		/// Runs only after an A4 click set forceA4repaint, and clears that flag in every branch.
		/// </summary>
		private void A4_Paint(object sender, PaintEventArgs e)
		{
			if (forceA4repaint == true)
			{
				if ((imageHasChanged == true) && (A4.Image != null))
				{
					A4.BackColor = Color.PapayaWhip;
					imageHasChanged = false;
					insertImageA4 = false;
					imageUpdateAllowed = false;
					forceA4repaint = false;
					return;
				}
				if (insertImageA4 == false)
				{
					A4.BackColor = Color.PapayaWhip;
					imageUpdateAllowed = false;
					forceA4repaint = false;
					return;
				}
				// Key-move branch: switches to destination picking, since it is reached only when
				// neither restore branch applied.
				if (Gv.KeyMoveIsInProgress == true)
				{
					Gv.whiteKeyMoveDestinationSquare = true;
					Gv.validKeyMoveDestinationSquare = true;
					imageUpdateAllowed = false;
					forceA4repaint = false;
					Gv.KeyMoveIsInProgress = false;
					return;
				}
				A4.BackColor = Color.SpringGreen;
				imageUpdateAllowed = true;
				insertImageA4 = true;
				forceA4repaint = false;
			}
		}

		/// <summary>
		/// Square 26 (3*8+2), plain colour Chocolate. The three steps are the same as in G3_Click.
		/// </summary>
		private void B4_Click(object sender, EventArgs e)
		{
			if (Gv.whiteKeyMoveSelectedSquare && B4.BackColor == Color.Chocolate)
			{
				UserKeyMoveChessPiece.Visible = false;
				Gv.selectedSquareKeyMove = 26;
				MyFunctions.ValidateKeyMoveSquareLocation();
				Gv.whiteKeyMoveDestinationSquare = false;
				Gv.whiteKeyMoveSelectedSquare = false;
				// The in-progress flag waits for a Paint pass to turn it into destination mode.
				Gv.KeyMoveIsInProgress = true;
				if (Gv.validKeyMoveSelectedSquare == true)
				{
					B4.BackColor = Color.Red;
					SqUserKeyMovedToo.Visible = true;
				}
				else
				{
					SqUserKeyMovedToo.Visible = false;
					RestorePuzzle_Click(null, null);
				}
			}
			if (Gv.whiteKeyMoveDestinationSquare)
			{
				// The destination must be Chocolate or Red. Any other colour skips this step.
				if ((B4.BackColor == Color.Chocolate) || (B4.BackColor == Color.Red))
				{
					SqUserKeyMovedToo.Visible = false;
					Gv.destinationSquareKeyMove = 26;
					Gv.newLocValue[Gv.currentPly] = Gv.destinationSquareKeyMove;
					MyFunctions.ValidateKeyDestinationSquareLocation();
					Gv.whiteKeyMoveDestinationSquare = false;
					Gv.whiteKeyMoveSelectedSquare = false;
					if (Gv.validKeyMoveDestinationSquare == true)
					{
						ValidateKeyMove_Click(null, null);
						B4.BackColor = Color.DodgerBlue;
					}
					else
					{
						RestorePuzzle_Click(null, null);
					}
					return;
				}
			}
			// Toggle rule for square 26. While another square is highlighted, this is skipped and
			// B4_Paint finds forceB4repaint false.
			if ((imageUpdateAllowed == false) || (forceB4repaint == true) || (seletedSquare == 26))
			{
				seletedSquare = 26;
				forceB4repaint = true;
				if (insertImageB4 == true)
				{
					insertImageB4 = false;
				}
				else
				{
					insertImageB4 = true;
					imageHasChanged = false;
				}
			}
			B4.Invalidate();
		}

		/// <summary>
		/// Same colour logic as G3_Paint, restoring Chocolate when the highlight is removed or the
		/// image changed.
		/// </summary>
		private void B4_Paint(object sender, PaintEventArgs e)
		{
			if (forceB4repaint == true)
			{
				if ((imageHasChanged == true) && (B4.Image != null))
				{
					B4.BackColor = Color.Chocolate;
					imageHasChanged = false;
					insertImageB4 = false;
					imageUpdateAllowed = false;
					forceB4repaint = false;
					return;
				}
				if (insertImageB4 == false)
				{
					B4.BackColor = Color.Chocolate;
					imageUpdateAllowed = false;
					forceB4repaint = false;
					return;
				}
				if (Gv.KeyMoveIsInProgress == true)
				{
					Gv.whiteKeyMoveDestinationSquare = true;
					Gv.validKeyMoveDestinationSquare = true;
					imageUpdateAllowed = false;
					forceB4repaint = false;
					Gv.KeyMoveIsInProgress = false;
					return;
				}
				// Highlight: B4 becomes SpringGreen and imageUpdateAllowed blocks toggles on other
				// squares.
				B4.BackColor = Color.SpringGreen;
				imageUpdateAllowed = true;
				insertImageB4 = true;
				forceB4repaint = false;
			}
		}

		/// <summary>
		/// Square 27 (3*8+3), plain colour PapayaWhip. The flow matches the other square handlers.
		/// </summary>
		private void C4_Click(object sender, EventArgs e)
		{
			if (Gv.whiteKeyMoveSelectedSquare && C4.BackColor == Color.PapayaWhip)
			{
				UserKeyMoveChessPiece.Visible = false;
				Gv.selectedSquareKeyMove = 27;
				MyFunctions.ValidateKeyMoveSquareLocation();
				Gv.whiteKeyMoveDestinationSquare = false;
				Gv.whiteKeyMoveSelectedSquare = false;
				Gv.KeyMoveIsInProgress = true;
				if (Gv.validKeyMoveSelectedSquare == true)
				{
					C4.BackColor = Color.Red;
					SqUserKeyMovedToo.Visible = true;
				}
				else
				{
					SqUserKeyMovedToo.Visible = false;
					RestorePuzzle_Click(null, null);
				}
			}
			if (Gv.whiteKeyMoveDestinationSquare)
			{
				// Destination check on C4. Red lets the start square be chosen again as the
				// destination.
				if ((C4.BackColor == Color.PapayaWhip) || (C4.BackColor == Color.Red))
				{
					SqUserKeyMovedToo.Visible = false;
					Gv.destinationSquareKeyMove = 27;
					Gv.newLocValue[Gv.currentPly] = Gv.destinationSquareKeyMove;
					MyFunctions.ValidateKeyDestinationSquareLocation();
					Gv.whiteKeyMoveDestinationSquare = false;
					Gv.whiteKeyMoveSelectedSquare = false;
					if (Gv.validKeyMoveDestinationSquare == true)
					{
						ValidateKeyMove_Click(null, null);
						C4.BackColor = Color.DodgerBlue;
					}
					else
					{
						RestorePuzzle_Click(null, null);
					}
					return;
				}
			}
			// Toggle rule keyed on square 27 and forceC4repaint.
			if ((imageUpdateAllowed == false) || (forceC4repaint == true) || (seletedSquare == 27))
			{
				seletedSquare = 27;
				forceC4repaint = true;
				if (insertImageC4 == true)
				{
					insertImageC4 = false;
				}
				else
				{
					insertImageC4 = true;
					imageHasChanged = false;
				}
			}
			C4.Invalidate();
		}

		/// <summary>
		/// C4 repaint. The branches are checked in order: changed image, highlight off, key move,
		/// then highlight on.
		/// </summary>
		private void C4_Paint(object sender, PaintEventArgs e)
		{
			if (forceC4repaint == true)
			{
				if ((imageHasChanged == true) && (C4.Image != null))
				{
					C4.BackColor = Color.PapayaWhip;
					imageHasChanged = false;
					insertImageC4 = false;
					imageUpdateAllowed = false;
					forceC4repaint = false;
					return;
				}
				if (insertImageC4 == false)
				{
					C4.BackColor = Color.PapayaWhip;
					imageUpdateAllowed = false;
					forceC4repaint = false;
					return;
				}
				// Arms destination picking after a C4 start pick and clears the in-progress flag.
				if (Gv.KeyMoveIsInProgress == true)
				{
					Gv.whiteKeyMoveDestinationSquare = true;
					Gv.validKeyMoveDestinationSquare = true;
					imageUpdateAllowed = false;
					forceC4repaint = false;
					Gv.KeyMoveIsInProgress = false;
					return;
				}
				C4.BackColor = Color.SpringGreen;
				imageUpdateAllowed = true;
				insertImageC4 = true;
				forceC4repaint = false;
			}
		}

		/// <summary>
		/// Square 28 (3*8+4), plain colour Chocolate. The flow matches G3_Click.
		/// </summary>
		private void D4_Click(object sender, EventArgs e)
		{
			if (Gv.whiteKeyMoveSelectedSquare && D4.BackColor == Color.Chocolate)
			{
				UserKeyMoveChessPiece.Visible = false;
				Gv.selectedSquareKeyMove = 28;
				MyFunctions.ValidateKeyMoveSquareLocation();
				Gv.whiteKeyMoveDestinationSquare = false;
				Gv.whiteKeyMoveSelectedSquare = false;
				Gv.KeyMoveIsInProgress = true;
				if (Gv.validKeyMoveSelectedSquare == true)
				{
					D4.BackColor = Color.Red;
					SqUserKeyMovedToo.Visible = true;
				}
				else
				{
					SqUserKeyMovedToo.Visible = false;
					RestorePuzzle_Click(null, null);
				}
			}
			if (Gv.whiteKeyMoveDestinationSquare)
			{
				if ((D4.BackColor == Color.Chocolate) || (D4.BackColor == Color.Red))
				{
					SqUserKeyMovedToo.Visible = false;
					Gv.destinationSquareKeyMove = 28;
					// The destination square number goes into newLocValue for the current ply
					// before the destination is checked.
					Gv.newLocValue[Gv.currentPly] = Gv.destinationSquareKeyMove;
					MyFunctions.ValidateKeyDestinationSquareLocation();
					Gv.whiteKeyMoveDestinationSquare = false;
					Gv.whiteKeyMoveSelectedSquare = false;
					if (Gv.validKeyMoveDestinationSquare == true)
					{
						ValidateKeyMove_Click(null, null);
						D4.BackColor = Color.DodgerBlue;
					}
					else
					{
						RestorePuzzle_Click(null, null);
					}
					return;
				}
			}
			// Toggle rule for square 28. A second click flips insertImageD4 back to false.
			if ((imageUpdateAllowed == false) || (forceD4repaint == true) || (seletedSquare == 28))
			{
				seletedSquare = 28;
				forceD4repaint = true;
				if (insertImageD4 == true)
				{
					insertImageD4 = false;
				}
				else
				{
					insertImageD4 = true;
					imageHasChanged = false;
				}
			}
			D4.Invalidate();
		}

		/// <summary>
		/// D4 repaint, driven by forceD4repaint. Each branch resets that flag.
		/// </summary>
		private void D4_Paint(object sender, PaintEventArgs e)
		{
			if (forceD4repaint == true)
			{
				if ((imageHasChanged == true) && (D4.Image != null))
				{
					D4.BackColor = Color.Chocolate;
					imageHasChanged = false;
					insertImageD4 = false;
					imageUpdateAllowed = false;
					forceD4repaint = false;
					return;
				}
				if (insertImageD4 == false)
				{
					D4.BackColor = Color.Chocolate;
					imageUpdateAllowed = false;
					forceD4repaint = false;
					return;
				}
				if (Gv.KeyMoveIsInProgress == true)
				{
					Gv.whiteKeyMoveDestinationSquare = true;
					Gv.validKeyMoveDestinationSquare = true;
					imageUpdateAllowed = false;
					forceD4repaint = false;
					Gv.KeyMoveIsInProgress = false;
					return;
				}
				// The highlight makes D4 the holder, so only D4 or a square with a pending repaint
				// can toggle next.
				D4.BackColor = Color.SpringGreen;
				imageUpdateAllowed = true;
				insertImageD4 = true;
				forceD4repaint = false;
			}
		}

		/// <summary>
		/// Square 29 (3*8+5), plain colour PapayaWhip. The start, destination and toggle steps
		/// match G3_Click.
		/// </summary>
		private void E4_Click(object sender, EventArgs e)
		{
			if (Gv.whiteKeyMoveSelectedSquare && E4.BackColor == Color.PapayaWhip)
			{
				UserKeyMoveChessPiece.Visible = false;
				Gv.selectedSquareKeyMove = 29;
				MyFunctions.ValidateKeyMoveSquareLocation();
				Gv.whiteKeyMoveDestinationSquare = false;
				Gv.whiteKeyMoveSelectedSquare = false;
				Gv.KeyMoveIsInProgress = true;
				if (Gv.validKeyMoveSelectedSquare == true)
				{
					E4.BackColor = Color.Red;
					SqUserKeyMovedToo.Visible = true;
				}
				else
				{
					SqUserKeyMovedToo.Visible = false;
					RestorePuzzle_Click(null, null);
				}
			}
			if (Gv.whiteKeyMoveDestinationSquare)
			{
				if ((E4.BackColor == Color.PapayaWhip) || (E4.BackColor == Color.Red))
				{
					SqUserKeyMovedToo.Visible = false;
					Gv.destinationSquareKeyMove = 29;
					Gv.newLocValue[Gv.currentPly] = Gv.destinationSquareKeyMove;
					MyFunctions.ValidateKeyDestinationSquareLocation();
					Gv.whiteKeyMoveDestinationSquare = false;
					Gv.whiteKeyMoveSelectedSquare = false;
					// A valid destination runs ValidateKeyMove_Click and then marks E4 DodgerBlue.
					// An invalid one restores the puzzle.
					if (Gv.validKeyMoveDestinationSquare == true)
					{
						ValidateKeyMove_Click(null, null);
						E4.BackColor = Color.DodgerBlue;
					}
					else
					{
						RestorePuzzle_Click(null, null);
					}
					return;
				}
			}
			// Toggle rule keyed on square 29 and forceE4repaint.
			if ((imageUpdateAllowed == false) || (forceE4repaint == true) || (seletedSquare == 29))
			{
				seletedSquare = 29;
				forceE4repaint = true;
				if (insertImageE4 == true)
				{
					insertImageE4 = false;
				}
				else
				{
					insertImageE4 = true;
					imageHasChanged = false;
				}
			}
			E4.Invalidate();
		}

		/// <summary>
		/// E4 repaint. A present, changed image restores PapayaWhip and clears imageHasChanged.
		/// </summary>
		private void E4_Paint(object sender, PaintEventArgs e)
		{
			if (forceE4repaint == true)
			{
				if ((imageHasChanged == true) && (E4.Image != null))
				{
					E4.BackColor = Color.PapayaWhip;
					imageHasChanged = false;
					insertImageE4 = false;
					imageUpdateAllowed = false;
					forceE4repaint = false;
					return;
				}
				if (insertImageE4 == false)
				{
					E4.BackColor = Color.PapayaWhip;
					imageUpdateAllowed = false;
					forceE4repaint = false;
					return;
				}
				// Key-move branch for E4: enables destination picking and pre-sets the destination
				// as valid.
				if (Gv.KeyMoveIsInProgress == true)
				{
					Gv.whiteKeyMoveDestinationSquare = true;
					Gv.validKeyMoveDestinationSquare = true;
					imageUpdateAllowed = false;
					forceE4repaint = false;
					Gv.KeyMoveIsInProgress = false;
					return;
				}
				E4.BackColor = Color.SpringGreen;
				imageUpdateAllowed = true;
				insertImageE4 = true;
				forceE4repaint = false;
			}
		}

		/// <summary>
		/// Square 30 (3*8+6), plain colour Chocolate. The flow matches G3_Click.
		/// </summary>
		private void F4_Click(object sender, EventArgs e)
		{
			if (Gv.whiteKeyMoveSelectedSquare && F4.BackColor == Color.Chocolate)
			{
				UserKeyMoveChessPiece.Visible = false;
				Gv.selectedSquareKeyMove = 30;
				MyFunctions.ValidateKeyMoveSquareLocation();
				Gv.whiteKeyMoveDestinationSquare = false;
				Gv.whiteKeyMoveSelectedSquare = false;
				// Set even if validation rejects the square. The next qualifying Paint clears it.
				Gv.KeyMoveIsInProgress = true;
				if (Gv.validKeyMoveSelectedSquare == true)
				{
					F4.BackColor = Color.Red;
					SqUserKeyMovedToo.Visible = true;
				}
				else
				{
					SqUserKeyMovedToo.Visible = false;
					RestorePuzzle_Click(null, null);
				}
			}
			if (Gv.whiteKeyMoveDestinationSquare)
			{
				if ((F4.BackColor == Color.Chocolate) || (F4.BackColor == Color.Red))
				{
					SqUserKeyMovedToo.Visible = false;
					Gv.destinationSquareKeyMove = 30;
					Gv.newLocValue[Gv.currentPly] = Gv.destinationSquareKeyMove;
					MyFunctions.ValidateKeyDestinationSquareLocation();
					Gv.whiteKeyMoveDestinationSquare = false;
					Gv.whiteKeyMoveSelectedSquare = false;
					if (Gv.validKeyMoveDestinationSquare == true)
					{
						ValidateKeyMove_Click(null, null);
						F4.BackColor = Color.DodgerBlue;
					}
					else
					{
						RestorePuzzle_Click(null, null);
					}
					return;
				}
			}
			// Toggle rule for square 30, using forceF4repaint and insertImageF4.
			if ((imageUpdateAllowed == false) || (forceF4repaint == true) || (seletedSquare == 30))
			{
				seletedSquare = 30;
				forceF4repaint = true;
				if (insertImageF4 == true)
				{
					insertImageF4 = false;
				}
				else
				{
					insertImageF4 = true;
					imageHasChanged = false;
				}
			}
			F4.Invalidate();
		}

		/// <summary>
		/// F4 repaint, acting only when forceF4repaint is set.
		/// </summary>
		private void F4_Paint(object sender, PaintEventArgs e)
		{
			if (forceF4repaint == true)
			{
				if ((imageHasChanged == true) && (F4.Image != null))
				{
					F4.BackColor = Color.Chocolate;
					imageHasChanged = false;
					insertImageF4 = false;
					imageUpdateAllowed = false;
					forceF4repaint = false;
					return;
				}
				if (insertImageF4 == false)
				{
					F4.BackColor = Color.Chocolate;
					imageUpdateAllowed = false;
					forceF4repaint = false;
					return;
				}
				if (Gv.KeyMoveIsInProgress == true)
				{
					Gv.whiteKeyMoveDestinationSquare = true;
					Gv.validKeyMoveDestinationSquare = true;
					imageUpdateAllowed = false;
					forceF4repaint = false;
					Gv.KeyMoveIsInProgress = false;
					return;
				}
				// Final branch: SpringGreen highlight, and insertImageF4 stays true for the next
				// toggle.
				F4.BackColor = Color.SpringGreen;
				imageUpdateAllowed = true;
				insertImageF4 = true;
				forceF4repaint = false;
			}
		}

		/// <summary>
		/// Square 31 (3*8+7), the last square handled here, with plain colour PapayaWhip. The flow
		/// matches G3_Click.
		/// </summary>
		private void G4_Click(object sender, EventArgs e)
		{
			if (Gv.whiteKeyMoveSelectedSquare && G4.BackColor == Color.PapayaWhip)
			{
				UserKeyMoveChessPiece.Visible = false;
				Gv.selectedSquareKeyMove = 31;
				MyFunctions.ValidateKeyMoveSquareLocation();
				Gv.whiteKeyMoveDestinationSquare = false;
				Gv.whiteKeyMoveSelectedSquare = false;
				Gv.KeyMoveIsInProgress = true;
				if (Gv.validKeyMoveSelectedSquare == true)
				{
					G4.BackColor = Color.Red;
					SqUserKeyMovedToo.Visible = true;
				}
				else
				{
					SqUserKeyMovedToo.Visible = false;
					RestorePuzzle_Click(null, null);
				}
			}
			if (Gv.whiteKeyMoveDestinationSquare)
			{
				// G4 is accepted as a destination only while PapayaWhip or Red.
				if ((G4.BackColor == Color.PapayaWhip) || (G4.BackColor == Color.Red))
				{
					SqUserKeyMovedToo.Visible = false;
					Gv.destinationSquareKeyMove = 31;
					Gv.newLocValue[Gv.currentPly] = Gv.destinationSquareKeyMove;
					MyFunctions.ValidateKeyDestinationSquareLocation();
					Gv.whiteKeyMoveDestinationSquare = false;
					Gv.whiteKeyMoveSelectedSquare = false;
					if (Gv.validKeyMoveDestinationSquare == true)
					{
						ValidateKeyMove_Click(null, null);
						G4.BackColor = Color.DodgerBlue;
					}
					else
					{
						RestorePuzzle_Click(null, null);
					}
					return;
				}
			}
			// Toggle rule keyed on square 31. It is skipped when another square holds the
			// highlight.
			if ((imageUpdateAllowed == false) || (forceG4repaint == true) || (seletedSquare == 31))
			{
				seletedSquare = 31;
				forceG4repaint = true;
				if (insertImageG4 == true)
				{
					insertImageG4 = false;
				}
				else
				{
					insertImageG4 = true;
					imageHasChanged = false;
				}
			}
			G4.Invalidate();
		}

		/// <summary>
		/// G4 repaint, with the same branch order as G3_Paint.
		/// </summary>
		private void G4_Paint(object sender, PaintEventArgs e)
		{
			if (forceG4repaint == true)
			{
				if ((imageHasChanged == true) && (G4.Image != null))
				{
					G4.BackColor = Color.PapayaWhip;
					imageHasChanged = false;
					insertImageG4 = false;
					imageUpdateAllowed = false;
					forceG4repaint = false;
					return;
				}
				if (insertImageG4 == false)
				{
					G4.BackColor = Color.PapayaWhip;
					imageUpdateAllowed = false;
					forceG4repaint = false;
					return;
				}
				// After a G4 start pick, this enables destination picking once and leaves G4 Red.
				if (Gv.KeyMoveIsInProgress == true)
				{
					Gv.whiteKeyMoveDestinationSquare = true;
					Gv.validKeyMoveDestinationSquare = true;
					imageUpdateAllowed = false;
					forceG4repaint = false;
					Gv.KeyMoveIsInProgress = false;
					return;
				}
				G4.BackColor = Color.SpringGreen;
				imageUpdateAllowed = true;
				insertImageG4 = true;
				forceG4repaint = false;
			}
		}
	}
}
