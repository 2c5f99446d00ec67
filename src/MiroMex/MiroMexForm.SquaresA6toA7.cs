using System;
using System.Drawing;
using System.Windows.Forms;

namespace MiroMex;

public partial class MiroMexForm : Form
{

	private void A6_Click(object sender, EventArgs e)
	{
		if (Gv.whiteKeyMoveSelectedSquare)
		{
			if (this.A6.BackColor == Color.PapayaWhip)
			{
				this.UserKeyMoveChessPiece.Visible = false;
				Gv.selectedSquareKeyMove = 41;
				MyFunctions.ValidateKeyMoveSquareLocation();
				Gv.whiteKeyMoveDestinationSquare = false;
				Gv.whiteKeyMoveSelectedSquare = false;
				Gv.KeyMoveIsInProgress = true;
				if (Gv.validKeyMoveSelectedSquare == true)
				{
					this.A6.BackColor = Color.Red;
					this.SqUserKeyMovedToo.Visible = true;
				}
				else
				{
					this.SqUserKeyMovedToo.Visible = false;
					RestorePuzzle_Click(null, null);
				}
			}
		}
		if (Gv.whiteKeyMoveDestinationSquare)
		{
			if (this.A6.BackColor == Color.PapayaWhip || this.A6.BackColor == Color.Red)
			{
				this.SqUserKeyMovedToo.Visible = false;
				Gv.destinationSquareKeyMove = 41;
				Gv.newLocValue[Gv.currentPly] = Gv.destinationSquareKeyMove;
				MyFunctions.ValidateKeyDestinationSquareLocation();							
				Gv.whiteKeyMoveDestinationSquare = false;
				Gv.whiteKeyMoveSelectedSquare = false;
				if (Gv.validKeyMoveDestinationSquare == true)
				{
					ValidateKeyMove_Click(null, null);
					this.A6.BackColor = Color.DodgerBlue;
					return;
				}
				else
				{
					RestorePuzzle_Click(null, null);
					return;
				}

			}
		}
			
		if (imageUpdateAllowed == false || forceA6repaint == true || seletedSquare == 41)
		{
			seletedSquare = 41;forceA6repaint = true;
			if (insertImageA6 == true) 
			{
				insertImageA6 = false;
			}
			else
			{
				insertImageA6 = true;
				imageHasChanged = false;
			}
		}
		this.A6.Invalidate();
	}
			
	private void A6_Paint(object sender, PaintEventArgs e)
	{
		if (forceA6repaint == true)
		{
			if (imageHasChanged == true && A6.Image != null)
			{
				A6.BackColor = Color.PapayaWhip;
				imageHasChanged = false;
				insertImageA6 = false;
				imageUpdateAllowed = false;
				forceA6repaint = false;
			}
			else
			{
				if (insertImageA6 == false) 
				{
					this.A6.BackColor = Color.PapayaWhip;
					imageUpdateAllowed = false;
					forceA6repaint = false;
				}
				else
				{
					if (Gv.KeyMoveIsInProgress == true)
					{
						Gv.whiteKeyMoveDestinationSquare = true;
						Gv.validKeyMoveDestinationSquare = true;
						imageUpdateAllowed = false;
						forceA6repaint = false;
						Gv.KeyMoveIsInProgress = false;
						return;
					}
					
					this.A6.BackColor = Color.SpringGreen;
					imageUpdateAllowed = true;
					insertImageA6 = true;
					
					forceA6repaint = false;
				}
			}
		}
	}
			
	private void B6_Click(object sender, EventArgs e)
	{
		if (Gv.whiteKeyMoveSelectedSquare)
		{
			if (this.B6.BackColor == Color.Chocolate)
			{
				this.UserKeyMoveChessPiece.Visible = false;
				Gv.selectedSquareKeyMove = 42;
				MyFunctions.ValidateKeyMoveSquareLocation();
				Gv.whiteKeyMoveDestinationSquare = false;
				Gv.whiteKeyMoveSelectedSquare = false;
				Gv.KeyMoveIsInProgress = true;
				if (Gv.validKeyMoveSelectedSquare == true)
				{
					this.B6.BackColor = Color.Red;
					this.SqUserKeyMovedToo.Visible = true;
				}
				else
				{
					this.SqUserKeyMovedToo.Visible = false;
					RestorePuzzle_Click(null, null);
				}
			}
		}
		if (Gv.whiteKeyMoveDestinationSquare)
		{
			if (this.B6.BackColor == Color.Chocolate || this.B6.BackColor == Color.Red)
			{
				this.SqUserKeyMovedToo.Visible = false;
				Gv.destinationSquareKeyMove = 42;
				Gv.newLocValue[Gv.currentPly] = Gv.destinationSquareKeyMove;
				MyFunctions.ValidateKeyDestinationSquareLocation();							
				Gv.whiteKeyMoveDestinationSquare = false;
				Gv.whiteKeyMoveSelectedSquare = false;
				if (Gv.validKeyMoveDestinationSquare == true)
				{
					ValidateKeyMove_Click(null, null);
					this.B6.BackColor = Color.DodgerBlue;
					return;
				}
				else
				{
					RestorePuzzle_Click(null, null);
					return;
				}					
			}
		}
		if (imageUpdateAllowed == false || forceB6repaint == true || seletedSquare == 42)
		{
			seletedSquare = 42;forceB6repaint = true;
			if (insertImageB6 == true) 
			{
				insertImageB6 = false;
			}
			else
			{
				insertImageB6 = true;
				imageHasChanged = false;
			}
		}
		this.B6.Invalidate();
	}
			
	private void B6_Paint(object sender, PaintEventArgs e)
	{
		if (forceB6repaint == true)
		{
			if (imageHasChanged == true && B6.Image != null)
			{
				B6.BackColor = Color.Chocolate;
				imageHasChanged = false;
				insertImageB6 = false;
				imageUpdateAllowed = false;
				forceB6repaint = false;
			}
			else
			{
				if (insertImageB6 == false) 
				{
					this.B6.BackColor = Color.Chocolate;
					imageUpdateAllowed = false;
					forceB6repaint = false;
				}
				else
				{					
					if (Gv.KeyMoveIsInProgress == true)
					{
						Gv.whiteKeyMoveDestinationSquare = true;
						Gv.validKeyMoveDestinationSquare = true;
						imageUpdateAllowed = false;
						forceB6repaint = false;
						Gv.KeyMoveIsInProgress = false;
						return;
					}						
					
					this.B6.BackColor = Color.SpringGreen;
					imageUpdateAllowed = true;
					insertImageB6 = true;	
					forceB6repaint = false;
				}
			}
		}
	}

	private void C6_Click(object sender, EventArgs e)
	{
		if (Gv.whiteKeyMoveSelectedSquare)
		{
			if (this.C6.BackColor == Color.PapayaWhip)
			{
				this.UserKeyMoveChessPiece.Visible = false;
				Gv.selectedSquareKeyMove = 43;
				MyFunctions.ValidateKeyMoveSquareLocation();
				Gv.whiteKeyMoveDestinationSquare = false;
				Gv.whiteKeyMoveSelectedSquare = false;
				Gv.KeyMoveIsInProgress = true;
				if (Gv.validKeyMoveSelectedSquare == true)
				{
					this.C6.BackColor = Color.Red;
					this.SqUserKeyMovedToo.Visible = true;
				}
				else
				{
					this.SqUserKeyMovedToo.Visible = false;
					RestorePuzzle_Click(null, null);
				}
			}
		}
		if (Gv.whiteKeyMoveDestinationSquare)
		{
			if (this.C6.BackColor == Color.PapayaWhip || this.C6.BackColor == Color.Red)
			{
				this.SqUserKeyMovedToo.Visible = false;
				Gv.destinationSquareKeyMove = 43;
				Gv.newLocValue[Gv.currentPly] = Gv.destinationSquareKeyMove;
				MyFunctions.ValidateKeyDestinationSquareLocation();							
				Gv.whiteKeyMoveDestinationSquare = false;
				Gv.whiteKeyMoveSelectedSquare = false;
				if (Gv.validKeyMoveDestinationSquare == true)
				{
					ValidateKeyMove_Click(null, null);
					this.C6.BackColor = Color.DodgerBlue;
					return;
				}
				else
				{
					RestorePuzzle_Click(null, null);
					return;
				}					
			}
		}
		if (imageUpdateAllowed == false || forceC6repaint == true || seletedSquare == 43)
		{
			seletedSquare = 43;forceC6repaint = true;
			if (insertImageC6 == true) 
			{
				insertImageC6 = false;
			}
			else
			{
				insertImageC6 = true;
				imageHasChanged = false;
			}
		}
		this.C6.Invalidate();
	}
			
	private void C6_Paint(object sender, PaintEventArgs e)
	{
		if (forceC6repaint == true)
		{
			if (imageHasChanged == true && C6.Image != null)
			{
				C6.BackColor = Color.PapayaWhip;
				imageHasChanged = false;
				insertImageC6 = false;
				imageUpdateAllowed = false;
				forceC6repaint = false;
			}
			else
			{
				if (insertImageC6 == false) 
				{
					this.C6.BackColor = Color.PapayaWhip;
					imageUpdateAllowed = false;
					forceC6repaint = false;
				}
				else
				{
					if (Gv.KeyMoveIsInProgress == true)
					{
						Gv.whiteKeyMoveDestinationSquare = true;
						Gv.validKeyMoveDestinationSquare = true;
						imageUpdateAllowed = false;
						forceC6repaint = false;
						Gv.KeyMoveIsInProgress = false;
						return;
					}						
					
					this.C6.BackColor = Color.SpringGreen;
					imageUpdateAllowed = true;
					insertImageC6 = true;	
					
					forceC6repaint = false;
				}
			}
		}
	}

		
	private void D6_Click(object sender, EventArgs e)
	{
		if (Gv.whiteKeyMoveSelectedSquare)
		{
			if (this.D6.BackColor == Color.Chocolate)
			{
				this.UserKeyMoveChessPiece.Visible = false;
				Gv.selectedSquareKeyMove = 44;
				MyFunctions.ValidateKeyMoveSquareLocation();
				Gv.whiteKeyMoveDestinationSquare = false;
				Gv.whiteKeyMoveSelectedSquare = false;
				Gv.KeyMoveIsInProgress = true;
				if (Gv.validKeyMoveSelectedSquare == true)
				{
					this.D6.BackColor = Color.Red;
					this.SqUserKeyMovedToo.Visible = true;
				}
				else
				{
					this.SqUserKeyMovedToo.Visible = false;
					RestorePuzzle_Click(null, null);
				}
			}
		}
		if (Gv.whiteKeyMoveDestinationSquare)
		{
			if (this.D6.BackColor == Color.Chocolate || this.D6.BackColor == Color.Red)
			{
				this.SqUserKeyMovedToo.Visible = false;
				Gv.destinationSquareKeyMove = 44;
				Gv.newLocValue[Gv.currentPly] = Gv.destinationSquareKeyMove;
				MyFunctions.ValidateKeyDestinationSquareLocation();							
				Gv.whiteKeyMoveDestinationSquare = false;
				Gv.whiteKeyMoveSelectedSquare = false;
				if (Gv.validKeyMoveDestinationSquare == true)
				{
					ValidateKeyMove_Click(null, null);
					this.D6.BackColor = Color.DodgerBlue;
					return;
				}
				else
				{
					RestorePuzzle_Click(null, null);
					return;
				}					
			}
		}
		if (imageUpdateAllowed == false || forceD6repaint == true || seletedSquare == 44)
		{
			seletedSquare = 44;forceD6repaint = true;
			if (insertImageD6 == true) 
			{
				insertImageD6 = false;
			}
			else
			{
				insertImageD6 = true;
				imageHasChanged = false;
			}
		}
		this.D6.Invalidate();
	}
			
	private void D6_Paint(object sender, PaintEventArgs e)
	{
		if (forceD6repaint == true)
		{
			if (imageHasChanged == true && D6.Image != null)
			{
				D6.BackColor = Color.Chocolate;
				imageHasChanged = false;
				insertImageD6 = false;
				imageUpdateAllowed = false;
				forceD6repaint = false;
			}
			else
			{
				if (insertImageD6 == false) 
				{
					this.D6.BackColor = Color.Chocolate;
					imageUpdateAllowed = false;
					forceD6repaint = false;
				}
				else
				{
					if (Gv.KeyMoveIsInProgress == true)
					{
						Gv.whiteKeyMoveDestinationSquare = true;
						Gv.validKeyMoveDestinationSquare = true;
						imageUpdateAllowed = false;
						forceD6repaint = false;
						Gv.KeyMoveIsInProgress = false;
						return;
					}						
					
					this.D6.BackColor = Color.SpringGreen;
					imageUpdateAllowed = true;
					insertImageD6 = true;	
					
					forceD6repaint = false;
				}
			}
		}
	}		
	
	private void E6_Click(object sender, EventArgs e)
	{
		if (Gv.whiteKeyMoveSelectedSquare)
		{
			if (this.E6.BackColor == Color.PapayaWhip)
			{
				this.UserKeyMoveChessPiece.Visible = false;
				Gv.selectedSquareKeyMove = 45;
				MyFunctions.ValidateKeyMoveSquareLocation();
				Gv.whiteKeyMoveDestinationSquare = false;
				Gv.whiteKeyMoveSelectedSquare = false;
				Gv.KeyMoveIsInProgress = true;
				if (Gv.validKeyMoveSelectedSquare == true)
				{
					this.E6.BackColor = Color.Red;
					this.SqUserKeyMovedToo.Visible = true;
				}
				else
				{
					this.SqUserKeyMovedToo.Visible = false;
					RestorePuzzle_Click(null, null);
				}
			}
		}
		if (Gv.whiteKeyMoveDestinationSquare)
		{
			if (this.E6.BackColor == Color.PapayaWhip || this.E6.BackColor == Color.Red)
			{
				this.SqUserKeyMovedToo.Visible = false;
				Gv.destinationSquareKeyMove = 45;
				Gv.newLocValue[Gv.currentPly] = Gv.destinationSquareKeyMove;
				MyFunctions.ValidateKeyDestinationSquareLocation();							
				Gv.whiteKeyMoveDestinationSquare = false;
				Gv.whiteKeyMoveSelectedSquare = false;
				if (Gv.validKeyMoveDestinationSquare == true)
				{
					ValidateKeyMove_Click(null, null);
					this.E6.BackColor = Color.DodgerBlue;
					return;
				}
				else
				{
					RestorePuzzle_Click(null, null);
					return;
				}					
			}
		}
		if (imageUpdateAllowed == false || forceE6repaint == true || seletedSquare == 45)
		{
			seletedSquare = 45;forceE6repaint = true;
			if (insertImageE6 == true) 
			{
				insertImageE6 = false;
			}
			else
			{
				insertImageE6 = true;
				imageHasChanged = false;
			}
		}
		this.E6.Invalidate();
	}
			
	private void E6_Paint(object sender, PaintEventArgs e)
	{
		if (forceE6repaint == true)
		{
			if (imageHasChanged == true && E6.Image != null)
			{
				E6.BackColor = Color.PapayaWhip;
				imageHasChanged = false;
				insertImageE6 = false;
				imageUpdateAllowed = false;
				forceE6repaint = false;
			}
			else
			{
				if (insertImageE6 == false) 
				{
					this.E6.BackColor = Color.PapayaWhip;
					imageUpdateAllowed = false;
					forceE6repaint = false;
				}
				else
				{
					if (Gv.KeyMoveIsInProgress == true)
					{
						Gv.whiteKeyMoveDestinationSquare = true;
						Gv.validKeyMoveDestinationSquare = true;
						imageUpdateAllowed = false;
						forceE6repaint = false;
						Gv.KeyMoveIsInProgress = false;
						return;
					}						
					
					this.E6.BackColor = Color.SpringGreen;
					imageUpdateAllowed = true;
					insertImageE6 = true;	
					
					forceE6repaint = false;
				}
			}
		}
	}	
	
	private void F6_Click(object sender, EventArgs e)
	{
		if (Gv.whiteKeyMoveSelectedSquare)
		{
			if (this.F6.BackColor == Color.Chocolate)
			{
				this.UserKeyMoveChessPiece.Visible = false;
				Gv.selectedSquareKeyMove = 46;
				MyFunctions.ValidateKeyMoveSquareLocation();
				Gv.whiteKeyMoveDestinationSquare = false;
				Gv.whiteKeyMoveSelectedSquare = false;
				Gv.KeyMoveIsInProgress = true;
				if (Gv.validKeyMoveSelectedSquare == true)
				{
					this.F6.BackColor = Color.Red;
					this.SqUserKeyMovedToo.Visible = true;
				}
				else
				{
					this.SqUserKeyMovedToo.Visible = false;
					RestorePuzzle_Click(null, null);
				}
			}
		}
		if (Gv.whiteKeyMoveDestinationSquare)
		{
			if (this.F6.BackColor == Color.Chocolate || this.F6.BackColor == Color.Red)
			{
				this.SqUserKeyMovedToo.Visible = false;
				Gv.destinationSquareKeyMove = 46;
				Gv.newLocValue[Gv.currentPly] = Gv.destinationSquareKeyMove;
				MyFunctions.ValidateKeyDestinationSquareLocation();							
				Gv.whiteKeyMoveDestinationSquare = false;
				Gv.whiteKeyMoveSelectedSquare = false;
				if (Gv.validKeyMoveDestinationSquare == true)
				{
					ValidateKeyMove_Click(null, null);
					this.F6.BackColor = Color.DodgerBlue;
					return;
				}
				else
				{
					RestorePuzzle_Click(null, null);
					return;
				}					
			}
		}
		if (imageUpdateAllowed == false || forceF6repaint == true || seletedSquare == 46)
		{
			seletedSquare = 46;forceF6repaint = true;
			if (insertImageF6 == true) 
			{
				insertImageF6 = false;
			}
			else
			{
				insertImageF6 = true;
				imageHasChanged = false;
			}
		}
		this.F6.Invalidate();
	}
			
	private void F6_Paint(object sender, PaintEventArgs e)
	{
		if (forceF6repaint == true)
		{
			if (imageHasChanged == true && F6.Image != null)
			{
				F6.BackColor = Color.Chocolate;
				imageHasChanged = false;
				insertImageF6 = false;
				imageUpdateAllowed = false;
				forceF6repaint = false;
			}
			else
			{
				if (insertImageF6 == false) 
				{
					this.F6.BackColor = Color.Chocolate;
					imageUpdateAllowed = false;
					forceF6repaint = false;
				}
				else
				{					
					if (Gv.KeyMoveIsInProgress == true)
					{
						Gv.whiteKeyMoveDestinationSquare = true;
						Gv.validKeyMoveDestinationSquare = true;
						imageUpdateAllowed = false;
						forceF6repaint = false;
						Gv.KeyMoveIsInProgress = false;
						return;
					}						
					
					this.F6.BackColor = Color.SpringGreen;
					imageUpdateAllowed = true;
					insertImageF6 = true;	
					forceF6repaint = false;
				}
			}
		}
	}
		
	private void G6_Click(object sender, EventArgs e)
	{
		if (Gv.whiteKeyMoveSelectedSquare)
		{
			if (this.G6.BackColor == Color.PapayaWhip)
			{
				this.UserKeyMoveChessPiece.Visible = false;
				Gv.selectedSquareKeyMove = 47;
				MyFunctions.ValidateKeyMoveSquareLocation();
				Gv.whiteKeyMoveDestinationSquare = false;
				Gv.whiteKeyMoveSelectedSquare = false;
				Gv.KeyMoveIsInProgress = true;
				if (Gv.validKeyMoveSelectedSquare == true)
				{
					this.G6.BackColor = Color.Red;
					this.SqUserKeyMovedToo.Visible = true;
				}
				else
				{
					this.SqUserKeyMovedToo.Visible = false;
					RestorePuzzle_Click(null, null);
				}
			}
		}
		if (Gv.whiteKeyMoveDestinationSquare)
		{
			if (this.G6.BackColor == Color.PapayaWhip || this.G6.BackColor == Color.Red)
			{
				this.SqUserKeyMovedToo.Visible = false;
				Gv.destinationSquareKeyMove = 47;
				Gv.newLocValue[Gv.currentPly] = Gv.destinationSquareKeyMove;
				MyFunctions.ValidateKeyDestinationSquareLocation();							
				Gv.whiteKeyMoveDestinationSquare = false;
				Gv.whiteKeyMoveSelectedSquare = false;
				if (Gv.validKeyMoveDestinationSquare == true)
				{
					ValidateKeyMove_Click(null, null);
					this.G6.BackColor = Color.DodgerBlue;
					return;
				}
				else
				{
					RestorePuzzle_Click(null, null);
					return;
				}					
			}
		}
		if (imageUpdateAllowed == false || forceG6repaint == true || seletedSquare == 47)
		{
			seletedSquare = 47;forceG6repaint = true;
			if (insertImageG6 == true) 
			{
				insertImageG6 = false;
			}
			else
			{
				insertImageG6 = true;
				imageHasChanged = false;
			}
		}
		this.G6.Invalidate();
	}
			
	private void G6_Paint(object sender, PaintEventArgs e)
	{
		if (forceG6repaint == true)
		{
			if (imageHasChanged == true && G6.Image != null)
			{
				G6.BackColor = Color.PapayaWhip;
				imageHasChanged = false;
				insertImageG6 = false;
				imageUpdateAllowed = false;
				forceG6repaint = false;
			}
			else
			{
				if (insertImageG6 == false) 
				{
					this.G6.BackColor = Color.PapayaWhip;
					imageUpdateAllowed = false;
					forceG6repaint = false;
				}
				else
				{					
					if (Gv.KeyMoveIsInProgress == true)
					{
						Gv.whiteKeyMoveDestinationSquare = true;
						Gv.validKeyMoveDestinationSquare = true;
						imageUpdateAllowed = false;
						forceG6repaint = false;
						Gv.KeyMoveIsInProgress = false;
						return;
					}						
					
					this.G6.BackColor = Color.SpringGreen;
					imageUpdateAllowed = true;
					insertImageG6 = true;	
					
					forceG6repaint = false;
				}
			}
		}
	}
		
	private void H6_Click(object sender, EventArgs e)
	{
		if (Gv.whiteKeyMoveSelectedSquare)
		{
			if (this.H6.BackColor == Color.Chocolate)
			{
				this.UserKeyMoveChessPiece.Visible = false;
				Gv.selectedSquareKeyMove = 48;
				MyFunctions.ValidateKeyMoveSquareLocation();
				Gv.whiteKeyMoveDestinationSquare = false;
				Gv.whiteKeyMoveSelectedSquare = false;
				Gv.KeyMoveIsInProgress = true;
				if (Gv.validKeyMoveSelectedSquare == true)
				{
					this.H6.BackColor = Color.Red;
					this.SqUserKeyMovedToo.Visible = true;
				}
				else
				{
					this.SqUserKeyMovedToo.Visible = false;
					RestorePuzzle_Click(null, null);
				}
			}
		}
		if (Gv.whiteKeyMoveDestinationSquare)
		{
			if (this.H6.BackColor == Color.Chocolate || this.H6.BackColor == Color.Red)
			{
				this.SqUserKeyMovedToo.Visible = false;
				Gv.destinationSquareKeyMove = 48;
				Gv.newLocValue[Gv.currentPly] = Gv.destinationSquareKeyMove;
				MyFunctions.ValidateKeyDestinationSquareLocation();							
				Gv.whiteKeyMoveDestinationSquare = false;
				Gv.whiteKeyMoveSelectedSquare = false;
				if (Gv.validKeyMoveDestinationSquare == true)
				{
					ValidateKeyMove_Click(null, null);
					this.H6.BackColor = Color.DodgerBlue;
					return;
				}
				else
				{
					RestorePuzzle_Click(null, null);
					return;
				}					
			}
		}
		if (imageUpdateAllowed == false || forceH6repaint == true || seletedSquare == 48)
		{
			seletedSquare = 48;forceH6repaint = true;
			if (insertImageH6 == true) 
			{
				insertImageH6 = false;
			}
			else
			{
				insertImageH6 = true;
				imageHasChanged = false;
			}
		}
		this.H6.Invalidate();
	}
			
	private void H6_Paint(object sender, PaintEventArgs e)
	{
		if (forceH6repaint == true)
		{
			if (imageHasChanged == true && H6.Image != null)
			{
				H6.BackColor = Color.Chocolate;
				imageHasChanged = false;
				insertImageH6 = false;
				imageUpdateAllowed = false;
				forceH6repaint = false;
			}
			else
			{
				if (insertImageH6 == false) 
				{
					this.H6.BackColor = Color.Chocolate;
					imageUpdateAllowed = false;
					forceH6repaint = false;
				}
				else
				{					
					if (Gv.KeyMoveIsInProgress == true)
					{
						Gv.whiteKeyMoveDestinationSquare = true;
						Gv.validKeyMoveDestinationSquare = true;
						imageUpdateAllowed = false;
						forceH6repaint = false;
						Gv.KeyMoveIsInProgress = false;
						return;
					}
					
					this.H6.BackColor = Color.SpringGreen;
					imageUpdateAllowed = true;
					insertImageH6 = true;	
					
					forceH6repaint = false;
				}
			}
		}
	}
		
	private void A7_Click(object sender, EventArgs e)
	{
		if (Gv.whiteKeyMoveSelectedSquare)
		{
			if (this.A7.BackColor == Color.Chocolate)
			{
				this.UserKeyMoveChessPiece.Visible = false;
				Gv.selectedSquareKeyMove = 49;
				MyFunctions.ValidateKeyMoveSquareLocation();
				Gv.whiteKeyMoveDestinationSquare = false;
				Gv.whiteKeyMoveSelectedSquare = false;
				Gv.KeyMoveIsInProgress = true;
				if (Gv.validKeyMoveSelectedSquare == true)
				{
					this.A7.BackColor = Color.Red;
					this.SqUserKeyMovedToo.Visible = true;
				}
				else
				{
					this.SqUserKeyMovedToo.Visible = false;
					RestorePuzzle_Click(null, null);
				}
			}
		}
		if (Gv.whiteKeyMoveDestinationSquare)
		{
			if (this.A7.BackColor == Color.Chocolate || this.A7.BackColor == Color.Red)
			{
				this.SqUserKeyMovedToo.Visible = false;
				Gv.destinationSquareKeyMove = 49;
				Gv.newLocValue[Gv.currentPly] = Gv.destinationSquareKeyMove;
				MyFunctions.ValidateKeyDestinationSquareLocation();							
				Gv.whiteKeyMoveDestinationSquare = false;
				Gv.whiteKeyMoveSelectedSquare = false;
				if (Gv.validKeyMoveDestinationSquare == true)
				{
					ValidateKeyMove_Click(null, null);
					this.A7.BackColor = Color.DodgerBlue;
					return;
				}
				else
				{
					RestorePuzzle_Click(null, null);
					return;
				}					
			}
		}
		if (imageUpdateAllowed == false || forceA7repaint == true || seletedSquare == 49)
		{
			seletedSquare = 49;forceA7repaint = true;
			if (insertImageA7 == true) 
			{
				insertImageA7 = false;
			}
			else
			{
				insertImageA7 = true;
				imageHasChanged = false;
			}
		}
		this.A7.Invalidate();
	}
			
	private void A7_Paint(object sender, PaintEventArgs e)
	{
		if (forceA7repaint == true)
		{
			if (imageHasChanged == true && A7.Image != null)
			{
				A7.BackColor = Color.Chocolate;
				imageHasChanged = false;
				insertImageA7 = false;
				imageUpdateAllowed = false;
				forceA7repaint = false;
			}
			else
			{
				if (insertImageA7 == false) 
				{
					this.A7.BackColor = Color.Chocolate;
					imageUpdateAllowed = false;
					forceA7repaint = false;
				}
				else
				{
					if (Gv.KeyMoveIsInProgress == true)
					{
						Gv.whiteKeyMoveDestinationSquare = true;
						Gv.validKeyMoveDestinationSquare = true;
						imageUpdateAllowed = false;
						forceA7repaint = false;
						Gv.KeyMoveIsInProgress = false;
						return;
					}						
					
					this.A7.BackColor = Color.SpringGreen;
					imageUpdateAllowed = true;
					insertImageA7 = true;						
					forceA7repaint = false;
				}
			}
		}
	}


}
