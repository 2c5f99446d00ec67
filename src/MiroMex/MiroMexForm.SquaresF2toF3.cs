/*
 * Handles clicks and repaints for nine board squares, F2 through F3 in rank order, which are
 * numbered 14 to 22. Each Click handler serves two purposes: it is a step in a two-click key move
 * (pick a square, then a destination), and it toggles a green highlight used for image insertion.
 * Each Paint handler then sets the square's color and the shared flags. The flags are form-wide,
 * so a click on one square changes how the next click on any square is handled. The order of
 * events matters: a selection click sets KeyMoveIsInProgress, the next paint of that square turns
 * it into the destination flags, and only after that does a click take the destination branch.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Microsoft.Win32;
using static MiroMex.Gv;
using static MiroMex.MyFunctions;

namespace MiroMex;

public partial class MiroMexForm
{

	/// <summary>
	/// Click on F2, square 14. Three stages are tested in order. The first stage clears
	/// whiteKeyMoveDestinationSquare, so a single click cannot both select a square and finish the
	/// move.
	/// </summary>
	private void F2_Click(object sender, EventArgs e)
	{
			// Selection stage. It is taken only while a square is being picked and F2 shows its
			// resting Chocolate color, so a square that is green or already red is not picked
			// again here.
			if (whiteKeyMoveSelectedSquare && F2.BackColor == Color.Chocolate)
			{
				UserKeyMoveChessPiece.Visible = false;
				// The index follows (rank - 1) * 8 + file, with file a counted as 1: F2 gives 8 +
				// 6 = 14. The same formula gives every index in this file.
				selectedSquareKeyMove = 14;
				// validKeyMoveSelectedSquare is tested right after this call, so the square index
				// is stored before the call.
				ValidateKeyMoveSquareLocation();
				whiteKeyMoveDestinationSquare = false;
				whiteKeyMoveSelectedSquare = false;
				KeyMoveIsInProgress = true;  // causes the square that was moused to simulate a whiteKeyMoveDestinationSquare
				// A valid pick marks F2 red. The destination test below also accepts Red, so the
				// red square can still be taken as a destination on a later click.
				if (validKeyMoveSelectedSquare)
				{
					F2.BackColor = Color.Red;
					SqUserKeyMovedToo.Visible = true;
				}
				else
				{
					// An invalid pick hides the marker and restores the puzzle.
					// KeyMoveIsInProgress stays set, and control falls through into the image
					// block further down.
					SqUserKeyMovedToo.Visible = false;
					this.RestorePuzzle_Click(null, null);
				}
			}

			// Destination stage. It is reachable only after a paint handler has re-armed
			// whiteKeyMoveDestinationSquare, which first needs a selection click.
			if (whiteKeyMoveDestinationSquare && (F2.BackColor == Color.Chocolate || F2.BackColor == Color.Red))
			{
				SqUserKeyMovedToo.Visible = false;
				destinationSquareKeyMove = 14;
				// The index goes into the current ply's slot before validation, so the slot holds
				// 14 even when validation fails and the puzzle is restored.
				newLocValue[currentPly] = destinationSquareKeyMove;
				ValidateKeyDestinationSquareLocation();
				// Both stage flags are cleared on either outcome. The next click therefore starts
				// at the image toggle unless something re-arms these flags.
				whiteKeyMoveDestinationSquare = false;
				whiteKeyMoveSelectedSquare = false;

				if (validKeyMoveDestinationSquare)
				{
					// The handler is called directly with a null sender and null args. F2 is
					// colored blue only after this call returns.
					this.ValidateKeyMove_Click(null, null);
				    
					F2.BackColor = Color.DodgerBlue; 
					// Returning here skips the image toggle and the Invalidate call below.
					return;
				}   
				else
				{
					this.RestorePuzzle_Click(null, null);
					return;
				}
			}

			// Image toggle. It is entered when no square holds the highlight, when an F2 repaint
			// is pending, or when F2 was the last square toggled. Example: once F2 is green,
			// imageUpdateAllowed is true, so a click on G2 fails all three of G2's tests and G2 is
			// left unchanged.
			if (!imageUpdateAllowed || forceF2repaint || seletedSquare == 14)
			{
				seletedSquare = 14;
				forceF2repaint = true;
				// Flips the insert flag. The first click sets it and clears imageHasChanged, so
				// the paint handler reaches the green branch. A second click on F2 clears it, and
				// the paint handler restores Chocolate.
				if (insertImageF2)
				{
					insertImageF2 = false;
				}
				else
				{
					insertImageF2 = true;
					imageHasChanged = false;
				}
			}

			// Queues F2_Paint, which applies the flags set above.
			F2.Invalidate();
		
	}

	/// <summary>
	/// Acts only when a click has set forceF2repaint. Every path clears that flag, so repaints from
	/// other causes leave F2 as it is.
	/// </summary>
	private void F2_Paint(object sender, PaintEventArgs e)
	{
		if (forceF2repaint)
		{
			// Once an image is on F2, the highlight ends: the resting color returns and the insert
			// and update flags are cleared, so another square can be toggled.
			if (imageHasChanged && F2.Image != null)
			{
				F2.BackColor = Color.Chocolate;
				imageHasChanged = false;
				insertImageF2 = false;
				imageUpdateAllowed = false;
				forceF2repaint = false;
				return;
			}

			// Toggled off: restoring the resting color and clearing imageUpdateAllowed releases
			// the highlight for the other squares.
			if (!insertImageF2)
			{
				F2.BackColor = Color.Chocolate;
				imageUpdateAllowed = false;
				forceF2repaint = false;
				return;
			}
            
			// Follows a selection click. It arms the destination stage for the next click and
			// clears KeyMoveIsInProgress so the arming happens once. BackColor is not touched, so
			// a red selection mark stays visible.
			if (KeyMoveIsInProgress)
			{
				whiteKeyMoveDestinationSquare = true;
				validKeyMoveDestinationSquare = true;
				imageUpdateAllowed = false;
				forceF2repaint = false;
				KeyMoveIsInProgress = false;
				return;
			}

			// Highlight on. Green plus imageUpdateAllowed set to true blocks the image toggle on
			// every other square until this square is toggled off or receives an image.
			F2.BackColor = Color.SpringGreen;
			imageUpdateAllowed = true;
			insertImageF2 = true;
			forceF2repaint = false;
		}
	}
	/// <summary>
	/// G2 is square 15 (8 + 7). It follows the same flow as F2, but its resting color is PapayaWhip
	/// in both the stage tests and the paint handler.
	/// </summary>
	private void G2_Click(object sender, EventArgs e)
	{
			// A square that is already green or red fails this color test, so only a resting G2
			// can start a selection.
			if (whiteKeyMoveSelectedSquare && G2.BackColor == Color.PapayaWhip)
			{
				UserKeyMoveChessPiece.Visible = false;
				selectedSquareKeyMove = 15;
				ValidateKeyMoveSquareLocation();
				whiteKeyMoveDestinationSquare = false;
				whiteKeyMoveSelectedSquare = false;
				KeyMoveIsInProgress = true;  // causes the square that was moused to simulate a whiteKeyMoveDestinationSquare
				if (validKeyMoveSelectedSquare)
				{
					G2.BackColor = Color.Red;
					SqUserKeyMovedToo.Visible = true;
				}
				else
				{
					SqUserKeyMovedToo.Visible = false;
					this.RestorePuzzle_Click(null, null);
				}
			}

			// Red is accepted as well as PapayaWhip because a valid selection on G2 has just
			// turned it red.
			if (whiteKeyMoveDestinationSquare && (G2.BackColor == Color.PapayaWhip || G2.BackColor == Color.Red)) 
			{
				SqUserKeyMovedToo.Visible = false;
				destinationSquareKeyMove = 15;
				// Index 15 is recorded for this ply before the destination is validated.
				newLocValue[currentPly] = destinationSquareKeyMove;
				ValidateKeyDestinationSquareLocation();
				whiteKeyMoveDestinationSquare = false;
				whiteKeyMoveSelectedSquare = false;

				if (validKeyMoveDestinationSquare)
				{
					this.ValidateKeyMove_Click(null, null);
				    
					G2.BackColor = Color.DodgerBlue; 
					// show a valid move has been executed		
					return;
				}   
				else
				{
					this.RestorePuzzle_Click(null, null);
					return;
				}
			}

			// The test seletedSquare == 15 lets a second click on G2 turn its own highlight off
			// even while imageUpdateAllowed is true.
			if (!imageUpdateAllowed || forceG2repaint || seletedSquare == 15)
			{
				seletedSquare = 15;
				forceG2repaint = true;
				if (insertImageG2)
				{
					insertImageG2 = false;
				}
				else
				{
					insertImageG2 = true;
					imageHasChanged = false;
				}
			}

			G2.Invalidate();
		
	}

	private void G2_Paint(object sender, PaintEventArgs e)
	{
		// There are four outcomes, tried in order (image placed, toggled off, key move arming,
		// highlight on), and the first match returns.
		if (forceG2repaint)
		{
			if (imageHasChanged && G2.Image != null)
			{
				G2.BackColor = Color.PapayaWhip;
				imageHasChanged = false;
				insertImageG2 = false;
				imageUpdateAllowed = false;
				forceG2repaint = false;
				return;
			}

			if (!insertImageG2)
			{
				G2.BackColor = Color.PapayaWhip;
				imageUpdateAllowed = false;
				forceG2repaint = false;
				return;
			}

			// Reached only with the insert flag set, so a selection click on G2 arms the
			// destination stage only if its image toggle turned the flag on.
			if (KeyMoveIsInProgress)
			{
				whiteKeyMoveDestinationSquare = true;
				validKeyMoveDestinationSquare = true;
				imageUpdateAllowed = false;
				forceG2repaint = false;
				KeyMoveIsInProgress = false;
				return;
			}

			G2.BackColor = Color.SpringGreen;
			imageUpdateAllowed = true;
			insertImageG2 = true;
			forceG2repaint = false;
		}
	}
	/// <summary>
	/// H2 is square 16 (8 + 8), the last square of rank 2. Its resting color is Chocolate.
	/// </summary>
	private void H2_Click(object sender, EventArgs e)
	{
			if (whiteKeyMoveSelectedSquare && H2.BackColor == Color.Chocolate)
			{
				UserKeyMoveChessPiece.Visible = false;
				selectedSquareKeyMove = 16;
				ValidateKeyMoveSquareLocation();
				whiteKeyMoveDestinationSquare = false;
				whiteKeyMoveSelectedSquare = false;
				KeyMoveIsInProgress = true;  // causes the square that was moused to simulate a whiteKeyMoveDestinationSquare
				if (validKeyMoveSelectedSquare)
				{
					H2.BackColor = Color.Red;
					SqUserKeyMovedToo.Visible = true;
				}
				else
				{
					SqUserKeyMovedToo.Visible = false;
					this.RestorePuzzle_Click(null, null);
				}
			}

			// The destination stage takes H2 when it is resting Chocolate, or red from its own
			// selection.
			if (whiteKeyMoveDestinationSquare && (H2.BackColor == Color.Chocolate || H2.BackColor == Color.Red))
			{
				SqUserKeyMovedToo.Visible = false;
				destinationSquareKeyMove = 16;
				newLocValue[currentPly] = destinationSquareKeyMove;
				ValidateKeyDestinationSquareLocation();
				whiteKeyMoveDestinationSquare = false;
				whiteKeyMoveSelectedSquare = false;

				// On success the move is handed to ValidateKeyMove_Click, and H2 then shows
				// DodgerBlue.
				if (validKeyMoveDestinationSquare)
				{
					this.ValidateKeyMove_Click(null, null);

					H2.BackColor = Color.DodgerBlue;
					// show a valid move has been executed		
					return;
				}
				else
				{
					this.RestorePuzzle_Click(null, null);
					return;
				}
			}

			// Skipped while another square holds the green highlight, so that click only queues an
			// H2 repaint that changes nothing.
			if (!imageUpdateAllowed || forceH2repaint || seletedSquare == 16)
			{
				seletedSquare = 16;
				forceH2repaint = true;
				if (insertImageH2)
				{
					insertImageH2 = false;
				}
				else
				{
					insertImageH2 = true;
					imageHasChanged = false;
				}
			}

			H2.Invalidate();
		
	}

	private void H2_Paint(object sender, PaintEventArgs e)
	{
		if (forceH2repaint)
		{
			// An image placed on H2 both returns it to Chocolate and frees the highlight for other
			// squares.
			if (imageHasChanged && H2.Image != null)
			{
				H2.BackColor = Color.Chocolate;
				imageHasChanged = false;
				insertImageH2 = false;
				imageUpdateAllowed = false;
				forceH2repaint = false;
				return;
			}

			if (!insertImageH2)
			{
				H2.BackColor = Color.Chocolate;
				imageUpdateAllowed = false;
				forceH2repaint = false;
				return;
			}

			// KeyMoveIsInProgress is shared by all squares, and this branch consumes it; the
			// destination flags it sets are tested in every square's Click handler.
			if (KeyMoveIsInProgress)
			{
				whiteKeyMoveDestinationSquare = true;
				validKeyMoveDestinationSquare = true;
				imageUpdateAllowed = false;
				forceH2repaint = false;
				KeyMoveIsInProgress = false;
				return;
			}

			H2.BackColor = Color.SpringGreen;
			imageUpdateAllowed = true;
			insertImageH2 = true;
			forceH2repaint = false;
		}
	}
	/// <summary>
	/// A3 starts rank 3: 2 * 8 + 1 = 17. Its resting color is Chocolate, the same as H2, so the
	/// resting colors here do not alternate with the index.
	/// </summary>
	private void A3_Click(object sender, EventArgs e)
	{
			if (whiteKeyMoveSelectedSquare && A3.BackColor == Color.Chocolate)
			{
				UserKeyMoveChessPiece.Visible = false;
				selectedSquareKeyMove = 17;
				ValidateKeyMoveSquareLocation();
				whiteKeyMoveDestinationSquare = false;
				whiteKeyMoveSelectedSquare = false;
				KeyMoveIsInProgress = true;  // causes the square that was moused to simulate a whiteKeyMoveDestinationSquare
				if (validKeyMoveSelectedSquare)
				{
					A3.BackColor = Color.Red;
					SqUserKeyMovedToo.Visible = true;
				}
				else
				{
					SqUserKeyMovedToo.Visible = false;
					this.RestorePuzzle_Click(null, null);
				}
			}

			// The destination stage for A3; index 17 goes into newLocValue[currentPly].
			if (whiteKeyMoveDestinationSquare && (A3.BackColor == Color.Chocolate || A3.BackColor == Color.Red))
			{
				SqUserKeyMovedToo.Visible = false;
				destinationSquareKeyMove = 17;
				newLocValue[currentPly] = destinationSquareKeyMove;
				ValidateKeyDestinationSquareLocation();
				whiteKeyMoveDestinationSquare = false;
				whiteKeyMoveSelectedSquare = false;

				// On an invalid destination the puzzle is restored and nothing is colored blue.
				if (validKeyMoveDestinationSquare)
				{
					this.ValidateKeyMove_Click(null, null);
				   
					A3.BackColor = Color.DodgerBlue; 
					// show a valid move has been executed		
					return;
				}   
				else
				{
					this.RestorePuzzle_Click(null, null);
					return;
				}
			}

			// Toggling A3 while it is last selected turns the highlight off; a first toggle turns
			// it on.
			if (!imageUpdateAllowed || forceA3repaint || seletedSquare == 17)
			{
				seletedSquare = 17;
				forceA3repaint = true;
				if (insertImageA3)
				{
					insertImageA3 = false;
				}
				else
				{
					insertImageA3 = true;
					imageHasChanged = false;
				}
			}

			A3.Invalidate();
		
	}

	private void A3_Paint(object sender, PaintEventArgs e)
	{
		if (forceA3repaint)
		{
			// A placed image makes A3 Chocolate again and clears imageUpdateAllowed.
			if (imageHasChanged && A3.Image != null)
			{
				A3.BackColor = Color.Chocolate;
				imageHasChanged = false;
				insertImageA3 = false;
				imageUpdateAllowed = false;
				forceA3repaint = false;
				return;
			}

			if (!insertImageA3)
			{
				A3.BackColor = Color.Chocolate;
				imageUpdateAllowed = false;
				forceA3repaint = false;
				return;
			}
            
			// Leaves A3's color alone, so a red selection mark stays in place while the
			// destination is awaited.
			if (KeyMoveIsInProgress)
			{
				whiteKeyMoveDestinationSquare = true;
				validKeyMoveDestinationSquare = true;
				imageUpdateAllowed = false;
				forceA3repaint = false;
				KeyMoveIsInProgress = false;
				return;
			}

			A3.BackColor = Color.SpringGreen;
			imageUpdateAllowed = true;
			insertImageA3 = true;
			forceA3repaint = false;
		}
	}
	/// <summary>
	/// B3 is square 18 (16 + 2), with PapayaWhip as its resting color.
	/// </summary>
	private void B3_Click(object sender, EventArgs e)
	{
			if (whiteKeyMoveSelectedSquare && B3.BackColor == Color.PapayaWhip)
			{
				UserKeyMoveChessPiece.Visible = false;
				selectedSquareKeyMove = 18;
				ValidateKeyMoveSquareLocation();
				whiteKeyMoveDestinationSquare = false;
				whiteKeyMoveSelectedSquare = false;
				KeyMoveIsInProgress = true;  // causes the square that was moused to simulate a whiteKeyMoveDestinationSquare
				if (validKeyMoveSelectedSquare)
				{
					B3.BackColor = Color.Red;
					SqUserKeyMovedToo.Visible = true;
				}
				else
				{
					SqUserKeyMovedToo.Visible = false;
					this.RestorePuzzle_Click(null, null);
				}
			}

			// The destination branch for B3 accepts its resting PapayaWhip or the red left by
			// selecting B3.
			if (whiteKeyMoveDestinationSquare && (B3.BackColor == Color.PapayaWhip || B3.BackColor == Color.Red))
			{
				SqUserKeyMovedToo.Visible = false;
				destinationSquareKeyMove = 18;
				newLocValue[currentPly] = destinationSquareKeyMove;
				ValidateKeyDestinationSquareLocation();
				whiteKeyMoveDestinationSquare = false;
				whiteKeyMoveSelectedSquare = false;

				if (validKeyMoveDestinationSquare)
				{
					this.ValidateKeyMove_Click(null, null);
				    
					B3.BackColor = Color.DodgerBlue; 
					// show a valid move has been executed		
					return;
				}   
				else
				{
					this.RestorePuzzle_Click(null, null);
					return;
				}
			}

			// The same three-way test guards the insert toggle, so only one square is green at a
			// time.
			if (!imageUpdateAllowed || forceB3repaint || seletedSquare == 18)
			{
				seletedSquare = 18;
				forceB3repaint = true;
				if (insertImageB3)
				{
					insertImageB3 = false;
				}
				else
				{
					insertImageB3= true;
					imageHasChanged = false;
				}
			}

			B3.Invalidate();
		
	}

	private void B3_Paint(object sender, PaintEventArgs e)
	{
		if (forceB3repaint)
		{
			// Returns B3 to PapayaWhip after an image arrives and ends the highlight.
			if (imageHasChanged && B3.Image != null)
			{
				B3.BackColor = Color.PapayaWhip;
				imageHasChanged = false;
				insertImageB3 = false;
				imageUpdateAllowed = false;
				forceB3repaint = false;
				return;
			}

			if (!insertImageB3)
			{
				B3.BackColor = Color.PapayaWhip;
				imageUpdateAllowed = false;
				forceB3repaint = false;
				return;
			}

			if (KeyMoveIsInProgress)
			{
				whiteKeyMoveDestinationSquare = true;
				validKeyMoveDestinationSquare = true;
				imageUpdateAllowed = false;
				forceB3repaint = false;
				KeyMoveIsInProgress = false;
				return;
			}

			// B3 turns green and takes the highlight; insertImageB3 stays true until a second
			// click or an image clears it.
			B3.BackColor = Color.SpringGreen;
			imageUpdateAllowed = true;
			insertImageB3 = true;
			forceB3repaint = false;
		}
	}
	/// <summary>
	/// C3 is square 19 (16 + 3), with Chocolate as its resting color.
	/// </summary>
	private void C3_Click(object sender, EventArgs e)
	{
			if (whiteKeyMoveSelectedSquare && C3.BackColor == Color.Chocolate)
			{
				UserKeyMoveChessPiece.Visible = false;
				selectedSquareKeyMove = 19;
				ValidateKeyMoveSquareLocation();
				whiteKeyMoveDestinationSquare = false;
				whiteKeyMoveSelectedSquare = false;
				KeyMoveIsInProgress = true;  // causes the square that was moused to simulate a whiteKeyMoveDestinationSquare
				if (validKeyMoveSelectedSquare)
				{
					C3.BackColor = Color.Red;
					SqUserKeyMovedToo.Visible = true;
				}
				else
				{
					SqUserKeyMovedToo.Visible = false;
					this.RestorePuzzle_Click(null, null);
				}
			}

			// A destination click on C3 records 19 for the current ply, then validates it.
			if (whiteKeyMoveDestinationSquare && (C3.BackColor == Color.Chocolate || C3.BackColor == Color.Red))
			{
				SqUserKeyMovedToo.Visible = false;
				destinationSquareKeyMove = 19;
				newLocValue[currentPly] = destinationSquareKeyMove;
				ValidateKeyDestinationSquareLocation();
				whiteKeyMoveDestinationSquare = false;
				whiteKeyMoveSelectedSquare = false;

				if (validKeyMoveDestinationSquare)
				{
					this.ValidateKeyMove_Click(null, null);
				   
					C3.BackColor = Color.DodgerBlue; 
					// show a valid move has been executed		
					return;
				}   
				else
				{
					this.RestorePuzzle_Click(null, null);
					return;
				}
			}

			// Entered when the highlight is free, when a C3 repaint is pending, or when C3 was the
			// last toggled square.
			if (!imageUpdateAllowed || forceC3repaint || seletedSquare == 19)
			{
				seletedSquare = 19;
				forceC3repaint = true;
				if (insertImageC3)
				{
					insertImageC3 = false;
				}
				else
				{
					insertImageC3 = true;
					imageHasChanged = false;
				}
			}

			C3.Invalidate();
		
	}

	private void C3_Paint(object sender, PaintEventArgs e)
	{
		if (forceC3repaint)
		{
			// A placed image ends the C3 highlight and restores Chocolate.
			if (imageHasChanged && C3.Image != null)
			{
				C3.BackColor = Color.Chocolate;
				imageHasChanged = false;
				insertImageC3 = false;
				imageUpdateAllowed = false;
				forceC3repaint = false;
				return;
			}

			if (!insertImageC3)
			{
				C3.BackColor = Color.Chocolate;
				imageUpdateAllowed = false;
				forceC3repaint = false;
				return;
			}
            
			// This branch arms the next click as a destination without repainting C3.
			if (KeyMoveIsInProgress)
			{
				whiteKeyMoveDestinationSquare = true;
				validKeyMoveDestinationSquare = true;
				imageUpdateAllowed = false;
				forceC3repaint = false;
				KeyMoveIsInProgress = false;
				return;
			}

			C3.BackColor = Color.SpringGreen;
			imageUpdateAllowed = true;
			insertImageC3 = true;
			forceC3repaint = false;
		}
	}
	/// <summary>
	/// D3 is square 20 (16 + 4), with PapayaWhip as its resting color.
	/// </summary>
	private void D3_Click(object sender, EventArgs e)
	{
			if (whiteKeyMoveSelectedSquare && D3.BackColor == Color.PapayaWhip)
			{
				UserKeyMoveChessPiece.Visible = false;
				selectedSquareKeyMove = 20;
				ValidateKeyMoveSquareLocation();
				whiteKeyMoveDestinationSquare = false;
				whiteKeyMoveSelectedSquare = false;
				KeyMoveIsInProgress = true;  // causes the square that was moused to simulate a whiteKeyMoveDestinationSquare
				if (validKeyMoveSelectedSquare)
				{
					D3.BackColor = Color.Red;
					SqUserKeyMovedToo.Visible = true;
				}
				else
				{
					SqUserKeyMovedToo.Visible = false;
					this.RestorePuzzle_Click(null, null);
				}
			}

			// The destination stage for D3; an invalid destination restores the puzzle and
			// returns.
			if (whiteKeyMoveDestinationSquare && (D3.BackColor == Color.PapayaWhip || D3.BackColor == Color.Red))
			{
				SqUserKeyMovedToo.Visible = false;
				destinationSquareKeyMove = 20;
				newLocValue[currentPly] = destinationSquareKeyMove;
				ValidateKeyDestinationSquareLocation();
				whiteKeyMoveDestinationSquare = false;
				whiteKeyMoveSelectedSquare = false;

				if (validKeyMoveDestinationSquare)
				{
					this.ValidateKeyMove_Click(null, null);
				   
					D3.BackColor = Color.DodgerBlue; 
					// show a valid move has been executed		
					return;
				}   
				else
				{
					this.RestorePuzzle_Click(null, null);
					return;
				}
			}

			// The insert toggle for D3, skipped while another square is green.
			if (!imageUpdateAllowed || forceD3repaint || seletedSquare == 20)
			{
				seletedSquare = 20;
				forceD3repaint = true;
				if (insertImageD3)
				{
					insertImageD3 = false;
				}
				else
				{
					insertImageD3 = true;
					imageHasChanged = false;
				}
			}

			D3.Invalidate();
		
	}

	private void D3_Paint(object sender, PaintEventArgs e)
	{
		if (forceD3repaint)
		{
			// Once an image is on D3, its PapayaWhip color returns and the flags reset.
			if (imageHasChanged && D3.Image != null)
			{
				D3.BackColor = Color.PapayaWhip;
				imageHasChanged = false;
				insertImageD3 = false;
				imageUpdateAllowed = false;
				forceD3repaint = false;
				return;
			}

			if (!insertImageD3)
			{
				D3.BackColor = Color.PapayaWhip;
				imageUpdateAllowed = false;
				forceD3repaint = false;
				return;
			}
            
			// The key move arming for D3; KeyMoveIsInProgress is cleared so the next repaint does
			// not arm again.
			if (KeyMoveIsInProgress)
			{
				whiteKeyMoveDestinationSquare = true;
				validKeyMoveDestinationSquare = true;
				imageUpdateAllowed = false;
				forceD3repaint = false;
				KeyMoveIsInProgress = false;
				return;
			}

			D3.BackColor = Color.SpringGreen;
			imageUpdateAllowed = true;
			insertImageD3 = true;
			forceD3repaint = false;
		}
	}

	/// <summary>
	/// E3 is square 21 (16 + 5), with Chocolate as its resting color.
	/// </summary>
	private void E3_Click(object sender, EventArgs e)
	{
			if (whiteKeyMoveSelectedSquare && E3.BackColor == Color.Chocolate)
			{
				UserKeyMoveChessPiece.Visible = false;
				selectedSquareKeyMove = 21;
				ValidateKeyMoveSquareLocation();
				whiteKeyMoveDestinationSquare = false;
				whiteKeyMoveSelectedSquare = false;
				KeyMoveIsInProgress = true;  // causes the square that was moused to simulate a whiteKeyMoveDestinationSquare
				if (validKeyMoveSelectedSquare)
				{
					E3.BackColor = Color.Red;
					SqUserKeyMovedToo.Visible = true;
				}
				else
				{
					SqUserKeyMovedToo.Visible = false;
					this.RestorePuzzle_Click(null, null);
				}
			}

			// A destination click on E3 stores 21 in newLocValue[currentPly] before validation.
			if (whiteKeyMoveDestinationSquare && (E3.BackColor == Color.Chocolate || E3.BackColor == Color.Red))
			{
				SqUserKeyMovedToo.Visible = false;
				destinationSquareKeyMove = 21;
				newLocValue[currentPly] = destinationSquareKeyMove;
				ValidateKeyDestinationSquareLocation();
				whiteKeyMoveDestinationSquare = false;
				whiteKeyMoveSelectedSquare = false;

				if (validKeyMoveDestinationSquare)
				{
					this.ValidateKeyMove_Click(null, null);
				   
					E3.BackColor = Color.DodgerBlue; 
					// show a valid move has been executed		
					return;
				}   
				else
				{
					this.RestorePuzzle_Click(null, null);
					return;
				}
			}

			// The insert toggle for E3; a second click on the same square clears the highlight.
			if (!imageUpdateAllowed || forceE3repaint || seletedSquare == 21)
			{
				seletedSquare = 21;
				forceE3repaint = true;
				if (insertImageE3)
				{
					insertImageE3 = false;
				}
				else
				{
					insertImageE3 = true;
					imageHasChanged = false;
				}
            }

			E3.Invalidate();

	}

	private void E3_Paint(object sender, PaintEventArgs e)
	{
		if (forceE3repaint)
		{
			// A placed image returns E3 to Chocolate and releases the highlight.
			if (imageHasChanged && E3.Image != null)
			{
				E3.BackColor = Color.Chocolate;
				imageHasChanged = false;
				insertImageE3 = false;
				imageUpdateAllowed = false;
				forceE3repaint = false;
				return;
			}

			if (!insertImageE3)
			{
				E3.BackColor = Color.Chocolate;
				imageUpdateAllowed = false;
				forceE3repaint = false;
				return;
			}
            
			if (KeyMoveIsInProgress)
			{
				whiteKeyMoveDestinationSquare = true;
				validKeyMoveDestinationSquare = true;
				imageUpdateAllowed = false;
				forceE3repaint = false;
				KeyMoveIsInProgress = false;
				return;
			}

			// E3 becomes the green target, and imageUpdateAllowed blocks toggles on the other
			// squares.
			E3.BackColor = Color.SpringGreen;
			imageUpdateAllowed = true;
			insertImageE3 = true;
			forceE3repaint = false;
		}
	}
	
	/// <summary>
	/// F3 is square 22 (16 + 6), the last square handled here, with PapayaWhip as its resting
	/// color.
	/// </summary>
	private void F3_Click(object sender, EventArgs e)
	{
			if (whiteKeyMoveSelectedSquare && F3.BackColor == Color.PapayaWhip)
			{
				UserKeyMoveChessPiece.Visible = false;
				selectedSquareKeyMove = 22;
				ValidateKeyMoveSquareLocation();
				whiteKeyMoveDestinationSquare = false;
				whiteKeyMoveSelectedSquare = false;
				KeyMoveIsInProgress = true;  // causes the square that was moused to simulate a whiteKeyMoveDestinationSquare
				if (validKeyMoveSelectedSquare)
				{
					F3.BackColor = Color.Red;
					SqUserKeyMovedToo.Visible = true;
				}
				else
				{
					SqUserKeyMovedToo.Visible = false;
					this.RestorePuzzle_Click(null, null);
				}
			}

			// Red is accepted along with PapayaWhip so that a selected F3 can also be chosen as
			// the destination.
			if (whiteKeyMoveDestinationSquare && (F3.BackColor == Color.PapayaWhip || F3.BackColor == Color.Red))
			{
				SqUserKeyMovedToo.Visible = false;
				destinationSquareKeyMove = 22;
				newLocValue[currentPly] = destinationSquareKeyMove;
				ValidateKeyDestinationSquareLocation();
				whiteKeyMoveDestinationSquare = false;
				whiteKeyMoveSelectedSquare = false;

				if (validKeyMoveDestinationSquare)
				{
					this.ValidateKeyMove_Click(null, null);
				    
					F3.BackColor = Color.DodgerBlue; 
					// show a valid move has been executed		
					return;
				}   
				else
				{
					this.RestorePuzzle_Click(null, null);
					return;
				}
			}

			// The insert toggle for F3, using the same three-way test as the other squares.
			if (!imageUpdateAllowed || forceF3repaint  || seletedSquare == 22)
			{
				seletedSquare = 22;
				forceF3repaint = true;
				if (insertImageF3)
				{
					insertImageF3 = false;
				}
				else
				{
					insertImageF3 = true;
					imageHasChanged = false;
				}
			}

			F3.Invalidate();
	}

		// Function: F3_Paint
		// Parameters: 
		// 1) sender of type object.  
		// 2) e of type PaintEventArgs.
		// Invokes: Paint method when F3 button is moused     
		// Return value: Void
	private void F3_Paint(object sender, PaintEventArgs e)
	{
		// Does nothing unless a click on F3 has requested a repaint.
		if (forceF3repaint)
		{
			if (imageHasChanged && F3.Image != null)
			{
				F3.BackColor = Color.PapayaWhip;
				imageHasChanged = false;
				insertImageF3 = false;
				imageUpdateAllowed = false;
				forceF3repaint = false;
				return;
			}

			if (!insertImageF3)
			{
				F3.BackColor = Color.PapayaWhip;
				imageUpdateAllowed = false;
				forceF3repaint = false;
				return;
			}

			// Sets the destination flags for the next click and clears KeyMoveIsInProgress; F3's
			// color stays as it is.
			if (KeyMoveIsInProgress)
			{
				whiteKeyMoveDestinationSquare = true;
				validKeyMoveDestinationSquare = true;
				imageUpdateAllowed = false;
				forceF3repaint = false;
				KeyMoveIsInProgress = false;
				return;
			}

			F3.BackColor = Color.SpringGreen;
			imageUpdateAllowed = true;
			insertImageF3 = true;
			forceF3repaint = false;
		}
	}
} // end class
