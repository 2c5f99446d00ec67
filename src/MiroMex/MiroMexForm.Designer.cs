using System.Drawing;
using System.Windows.Forms;

namespace MiroMex
{
	public partial class MiroMexForm : System.Windows.Forms.Form
	{
		#region Windows Form Designer generated code
		private void InitializeComponent() {
			this.BlackPawn = new PictureBox(); this.BlackKnight = new PictureBox(); this.BlackBishop = new PictureBox(); this.BlackRook = new PictureBox(); this.BlackQueen = new PictureBox();
			this.BlackKing = new PictureBox(); this.WhitePawn = new PictureBox(); this.WhiteKnight = new PictureBox(); this.WhiteBishop = new PictureBox(); this.WhiteRook = new PictureBox();
			this.WhiteQueen = new PictureBox(); this.WhiteKing = new PictureBox(); this.H1 = new PictureBox(); this.G1 = new PictureBox(); this.F1 = new PictureBox();
			this.E1 = new PictureBox(); this.D1 = new PictureBox(); this.C1 = new PictureBox(); this.B1 = new PictureBox(); this.A1 = new PictureBox();
			this.H2 = new PictureBox(); this.G2 = new PictureBox(); this.F2 = new PictureBox(); this.E2 = new PictureBox(); this.C2 = new PictureBox();
			this.B2 = new PictureBox(); this.A2 = new PictureBox(); this.H3 = new PictureBox(); this.G3 = new PictureBox(); this.E3 = new PictureBox();
			this.D3 = new PictureBox(); this.C3 = new PictureBox(); this.B3 = new PictureBox(); this.A3 = new PictureBox(); this.H4 = new PictureBox();
			this.G4 = new PictureBox(); this.F4 = new PictureBox(); this.E4 = new PictureBox(); this.D4 = new PictureBox(); this.C4 = new PictureBox(); this.B4 = new PictureBox();
			this.A4 = new PictureBox(); this.H5 = new PictureBox(); this.G5 = new PictureBox(); this.F5 = new PictureBox(); this.E5 = new PictureBox(); this.D5 = new PictureBox();
			this.C5 = new PictureBox(); this.B5 = new PictureBox(); this.A5 = new PictureBox(); this.H6 = new PictureBox(); this.G6 = new PictureBox();
			this.F6 = new PictureBox(); this.E6 = new PictureBox(); this.D6 = new PictureBox(); this.C6 = new PictureBox(); this.B6 = new PictureBox(); this.A6 = new PictureBox();
			this.H7 = new PictureBox(); this.G7 = new PictureBox(); this.F7 = new PictureBox(); this.E7 = new PictureBox(); this.D7 = new PictureBox();
			this.C7 = new PictureBox(); this.B7 = new PictureBox(); this.A7 = new PictureBox(); this.H8 = new PictureBox(); this.G8 = new PictureBox();
			this.F8 = new PictureBox(); this.E8 = new PictureBox(); this.D8 = new PictureBox(); this.C8 = new PictureBox(); this.B8 = new PictureBox();
			this.A8 = new PictureBox(); this.RestorePuzzle = new Button(); this.SavePuzzle = new Button(); this.ScanCB = new Button(); this.SolveCP = new Button();
			this.BrasarelInfo = new System.Windows.Forms.RichTextBox(); this.QuitMiroMex = new System.Windows.Forms.Button(); this.ValidateKeyMove	= new Button(); this.ClearCB				= new Button();
			this.SqDelete = new Button(); this.lblH = new Label(); this.lblG = new Label(); this.lblF = new Label(); this.lblE = new Label(); this.lblD = new Label();
			this.lblC = new Label(); this.lblB = new Label(); this.lblA = new Label(); this.D2 = new System.Windows.Forms.PictureBox(); this.F3 = new System.Windows.Forms.PictureBox();
			this.LeftArrow = new System.Windows.Forms.TextBox(); this.AlertMsg = new System.Windows.Forms.RichTextBox(); this.CBHeader = new Label(); this.WMtitle = new Label();
			this.MateText = new Label(); this.alt0 = new Label(); this.Alt60 = new Label(); this.alt10 = new Label(); this.alt20 = new Label(); this.alt30 = new Label();
			this.alt40 = new Label(); this.alt50 = new Label(); this.alt70 = new Label(); this.ElapsedTime = new System.Windows.Forms.RichTextBox();
			this.CheckMark = new System.Windows.Forms.TextBox(); this.UserKeyMoveChessPiece = new System.Windows.Forms.RichTextBox(); this.SqUserKeyMovedToo = new System.Windows.Forms.RichTextBox();
			this.LabelForKeyMove = new Label(); this.LabelForUserKeyMove = new Label(); this.LabelForBlackResponse = new Label(); this.UserKeyMove = new Button();
			this.BlacksResponse	= new Button(); this.BrasarelSolution = new Button(); this.Mate1 = new Button(); this.Mate2 = new Button(); this.Mate3 = new Button();
			this.Mate4 = new Button(); this.AllRights = new Label();
			((System.ComponentModel.ISupportInitialize)(this.BlackPawn)).BeginInit(); ((System.ComponentModel.ISupportInitialize)(this.BlackKnight)).BeginInit(); ((System.ComponentModel.ISupportInitialize)(this.BlackBishop)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.BlackRook)).BeginInit(); ((System.ComponentModel.ISupportInitialize)(this.BlackQueen)).BeginInit(); ((System.ComponentModel.ISupportInitialize)(this.BlackKing)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.WhitePawn)).BeginInit(); ((System.ComponentModel.ISupportInitialize)(this.WhiteKnight)).BeginInit(); ((System.ComponentModel.ISupportInitialize)(this.WhiteBishop)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.WhiteRook)).BeginInit(); ((System.ComponentModel.ISupportInitialize)(this.WhiteQueen)).BeginInit(); ((System.ComponentModel.ISupportInitialize)(this.WhiteKing)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.H1)).BeginInit(); ((System.ComponentModel.ISupportInitialize)(this.G1)).BeginInit(); ((System.ComponentModel.ISupportInitialize)(this.F1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.E1)).BeginInit(); ((System.ComponentModel.ISupportInitialize)(this.D1)).BeginInit(); ((System.ComponentModel.ISupportInitialize)(this.C1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.B1)).BeginInit(); ((System.ComponentModel.ISupportInitialize)(this.A1)).BeginInit(); ((System.ComponentModel.ISupportInitialize)(this.H2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.G2)).BeginInit(); ((System.ComponentModel.ISupportInitialize)(this.F2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.E2)).BeginInit(); ((System.ComponentModel.ISupportInitialize)(this.C2)).BeginInit(); ((System.ComponentModel.ISupportInitialize)(this.B2)).BeginInit(); ((System.ComponentModel.ISupportInitialize)(this.A2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.H3)).BeginInit(); ((System.ComponentModel.ISupportInitialize)(this.G3)).BeginInit(); ((System.ComponentModel.ISupportInitialize)(this.E3)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.D3)).BeginInit(); ((System.ComponentModel.ISupportInitialize)(this.C3)).BeginInit(); ((System.ComponentModel.ISupportInitialize)(this.B3)).BeginInit(); ((System.ComponentModel.ISupportInitialize)(this.A3)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.H4)).BeginInit(); ((System.ComponentModel.ISupportInitialize)(this.G4)).BeginInit(); ((System.ComponentModel.ISupportInitialize)(this.F4)).BeginInit(); ((System.ComponentModel.ISupportInitialize)(this.E4)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.D4)).BeginInit(); ((System.ComponentModel.ISupportInitialize)(this.C4)).BeginInit(); ((System.ComponentModel.ISupportInitialize)(this.B4)).BeginInit(); ((System.ComponentModel.ISupportInitialize)(this.A4)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.H5)).BeginInit(); ((System.ComponentModel.ISupportInitialize)(this.G5)).BeginInit(); ((System.ComponentModel.ISupportInitialize)(this.F5)).BeginInit(); ((System.ComponentModel.ISupportInitialize)(this.E5)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.D5)).BeginInit(); ((System.ComponentModel.ISupportInitialize)(this.C5)).BeginInit(); ((System.ComponentModel.ISupportInitialize)(this.B5)).BeginInit(); ((System.ComponentModel.ISupportInitialize)(this.A5)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.H6)).BeginInit(); ((System.ComponentModel.ISupportInitialize)(this.G6)).BeginInit(); ((System.ComponentModel.ISupportInitialize)(this.F6)).BeginInit(); ((System.ComponentModel.ISupportInitialize)(this.E6)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.D6)).BeginInit(); ((System.ComponentModel.ISupportInitialize)(this.C6)).BeginInit(); ((System.ComponentModel.ISupportInitialize)(this.B6)).BeginInit(); ((System.ComponentModel.ISupportInitialize)(this.A6)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.H7)).BeginInit(); ((System.ComponentModel.ISupportInitialize)(this.G7)).BeginInit(); ((System.ComponentModel.ISupportInitialize)(this.F7)).BeginInit(); ((System.ComponentModel.ISupportInitialize)(this.E7)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.D7)).BeginInit(); ((System.ComponentModel.ISupportInitialize)(this.C7)).BeginInit(); ((System.ComponentModel.ISupportInitialize)(this.B7)).BeginInit(); ((System.ComponentModel.ISupportInitialize)(this.A7)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.H8)).BeginInit(); ((System.ComponentModel.ISupportInitialize)(this.G8)).BeginInit(); ((System.ComponentModel.ISupportInitialize)(this.F8)).BeginInit(); ((System.ComponentModel.ISupportInitialize)(this.E8)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.D8)).BeginInit(); ((System.ComponentModel.ISupportInitialize)(this.C8)).BeginInit(); ((System.ComponentModel.ISupportInitialize)(this.B8)).BeginInit(); ((System.ComponentModel.ISupportInitialize)(this.A8)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.D2)).BeginInit(); ((System.ComponentModel.ISupportInitialize)(this.F3)).BeginInit(); this.SuspendLayout();
			//___
			// 'BlackPawn
			//___
			this.BlackPawn.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(105)))), ((int)(((byte)(30)))));
			this.BlackPawn.BorderStyle = BorderStyle.FixedSingle; this.BlackPawn.InitialImage = global::MiroMex.Properties.Resources.BlackPawn; this.BlackPawn.Location = new System.Drawing.Point(657, 511);
			this.BlackPawn.Margin = new System.Windows.Forms.Padding(0); this.BlackPawn.MaximumSize = new System.Drawing.Size(54, 54); this.BlackPawn.MinimumSize = new System.Drawing.Size(54, 54);
			this.BlackPawn.Name = "BlackPawn"; this.BlackPawn.Size = new System.Drawing.Size(54, 54); this.BlackPawn.SizeMode = PictureBoxSizeMode.StretchImage; this.BlackPawn.TabIndex = 178;
			this.BlackPawn.TabStop = false; this.BlackPawn.Click += BlackPawn_Click; this.BlackPawn.Paint += BlackPawn_Paint;
			//___
			// 'BlackKnight
			//___
			this.BlackKnight.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(105)))), ((int)(((byte)(30)))));
			this.BlackKnight.BorderStyle = BorderStyle.FixedSingle; this.BlackKnight.Location = new System.Drawing.Point(657, 442); this.BlackKnight.Margin = new System.Windows.Forms.Padding(0);
			this.BlackKnight.MaximumSize = new System.Drawing.Size(54, 54); this.BlackKnight.MinimumSize = new System.Drawing.Size(54, 54); this.BlackKnight.Name = "BlackKnight";
			this.BlackKnight.Size = new System.Drawing.Size(54, 54); this.BlackKnight.SizeMode = PictureBoxSizeMode.StretchImage; this.BlackKnight.TabIndex = 177; this.BlackKnight.TabStop = false;
			this.BlackKnight.Click += BlackKnight_Click; this.BlackKnight.Paint += BlackKnight_Paint;
			//___
			// 'BlackBishop
			//___
			this.BlackBishop.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(105)))), ((int)(((byte)(30)))));
			this.BlackBishop.BorderStyle = BorderStyle.FixedSingle; this.BlackBishop.Location = new System.Drawing.Point(657, 373); this.BlackBishop.Margin = new System.Windows.Forms.Padding(0);
			this.BlackBishop.MaximumSize = new System.Drawing.Size(54, 54); this.BlackBishop.MinimumSize = new System.Drawing.Size(54, 54); this.BlackBishop.Name = "BlackBishop";
			this.BlackBishop.Size = new System.Drawing.Size(54, 54); this.BlackBishop.SizeMode = PictureBoxSizeMode.StretchImage; this.BlackBishop.TabIndex = 176; this.BlackBishop.TabStop = false;
			this.BlackBishop.Click += BlackBishop_Click; this.BlackBishop.Paint += BlackBishop_Paint;
			//___
			// 'BlackRook
			//___
			this.BlackRook.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(105)))), ((int)(((byte)(30)))));
			this.BlackRook.BorderStyle = BorderStyle.FixedSingle; this.BlackRook.Location = new System.Drawing.Point(657, 303); this.BlackRook.Margin = new System.Windows.Forms.Padding(0);
			this.BlackRook.MaximumSize = new System.Drawing.Size(54, 54); this.BlackRook.MinimumSize = new System.Drawing.Size(54, 54); this.BlackRook.Name = "BlackRook";
			this.BlackRook.Size = new System.Drawing.Size(54, 54); this.BlackRook.SizeMode = PictureBoxSizeMode.StretchImage; this.BlackRook.TabIndex = 175; this.BlackRook.TabStop = false;
			this.BlackRook.Click += BlackRook_Click; this.BlackRook.Paint += BlackRook_Paint;
			//___
			// 'BlackQueen
			//___
			this.BlackQueen.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(105)))), ((int)(((byte)(30)))));
			this.BlackQueen.BorderStyle = BorderStyle.FixedSingle; this.BlackQueen.Location = new System.Drawing.Point(657, 230); this.BlackQueen.Margin = new System.Windows.Forms.Padding(0);
			this.BlackQueen.MaximumSize = new System.Drawing.Size(54, 54); this.BlackQueen.MinimumSize = new System.Drawing.Size(54, 54); this.BlackQueen.Name = "BlackQueen";
			this.BlackQueen.Size = new System.Drawing.Size(54, 54); this.BlackQueen.SizeMode = PictureBoxSizeMode.StretchImage; this.BlackQueen.TabIndex = 174; this.BlackQueen.TabStop = false;
			this.BlackQueen.Click += BlackQueen_Click; this.BlackQueen.Paint += BlackQueen_Paint;
			//___
			// 'BlackKing
			//___
			this.BlackKing.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(105)))), ((int)(((byte)(30)))));
			this.BlackKing.BorderStyle = BorderStyle.FixedSingle; this.BlackKing.Location = new System.Drawing.Point(657, 161); this.BlackKing.Margin = new System.Windows.Forms.Padding(0);
			this.BlackKing.MaximumSize = new System.Drawing.Size(54, 54); this.BlackKing.MinimumSize = new System.Drawing.Size(54, 54); this.BlackKing.Name = "BlackKing";
			this.BlackKing.Size = new System.Drawing.Size(54, 54); this.BlackKing.SizeMode = PictureBoxSizeMode.StretchImage; this.BlackKing.TabIndex = 173; this.BlackKing.TabStop = false;
			this.BlackKing.Click += BlackKing_Click; this.BlackKing.Paint += BlackKing_Paint;
			//___
			// 'WhitePawn
			//___
			this.WhitePawn.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(235)))), ((int)(((byte)(215)))));
			this.WhitePawn.BorderStyle = BorderStyle.FixedSingle; this.WhitePawn.Location = new System.Drawing.Point(567, 511); this.WhitePawn.Margin = new System.Windows.Forms.Padding(0);
			this.WhitePawn.MaximumSize = new System.Drawing.Size(54, 54); this.WhitePawn.MinimumSize = new System.Drawing.Size(54, 54); this.WhitePawn.Name = "WhitePawn";
			this.WhitePawn.Size = new System.Drawing.Size(54, 54); this.WhitePawn.SizeMode = PictureBoxSizeMode.StretchImage; this.WhitePawn.TabIndex = 172; this.WhitePawn.TabStop = false;
			this.WhitePawn.Click += WhitePawn_Click; this.WhitePawn.Paint += WhitePawn_Paint;
			//___
			// 'WhiteKnight
			//___
			this.WhiteKnight.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(235)))), ((int)(((byte)(215)))));
			this.WhiteKnight.BorderStyle = BorderStyle.FixedSingle; this.WhiteKnight.Location = new System.Drawing.Point(567, 442); this.WhiteKnight.Margin = new System.Windows.Forms.Padding(0);
			this.WhiteKnight.MaximumSize = new System.Drawing.Size(54, 54); this.WhiteKnight.MinimumSize = new System.Drawing.Size(54, 54); this.WhiteKnight.Name = "WhiteKnight";
			this.WhiteKnight.Size = new System.Drawing.Size(54, 54); this.WhiteKnight.SizeMode = PictureBoxSizeMode.StretchImage; this.WhiteKnight.TabIndex = 171; this.WhiteKnight.TabStop = false;
			this.WhiteKnight.Click += WhiteKnight_Click; this.WhiteKnight.Paint += WhiteKnight_Paint;
			//___
			// 'WhiteBishop
			//___
			this.WhiteBishop.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(235)))), ((int)(((byte)(215)))));
			this.WhiteBishop.BorderStyle = BorderStyle.FixedSingle; this.WhiteBishop.Location = new System.Drawing.Point(567, 373); this.WhiteBishop.Margin = new System.Windows.Forms.Padding(0);
			this.WhiteBishop.MaximumSize = new System.Drawing.Size(54, 54); this.WhiteBishop.MinimumSize = new System.Drawing.Size(54, 54); this.WhiteBishop.Name = "WhiteBishop";
			this.WhiteBishop.Size = new System.Drawing.Size(54, 54); this.WhiteBishop.SizeMode = PictureBoxSizeMode.StretchImage; this.WhiteBishop.TabIndex = 170; this.WhiteBishop.TabStop = false;
			this.WhiteBishop.Click += WhiteBishop_Click; this.WhiteBishop.Paint += WhiteBishop_Paint;
			//___
			// 'WhiteRook
			//___
			this.WhiteRook.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(235)))), ((int)(((byte)(215)))));
			this.WhiteRook.BorderStyle = BorderStyle.FixedSingle; this.WhiteRook.Location = new System.Drawing.Point(567, 303); this.WhiteRook.Margin = new System.Windows.Forms.Padding(0);
			this.WhiteRook.MaximumSize = new System.Drawing.Size(54, 54); this.WhiteRook.MinimumSize = new System.Drawing.Size(54, 54); this.WhiteRook.Name = "WhiteRook";
			this.WhiteRook.Size = new System.Drawing.Size(54, 54); this.WhiteRook.SizeMode = PictureBoxSizeMode.StretchImage; this.WhiteRook.TabIndex = 169; this.WhiteRook.TabStop = false;
			this.WhiteRook.Click += WhiteRook_Click; this.WhiteRook.Paint += WhiteRook_Paint;
			//___
			// 'WhiteQueen
			//___
			this.WhiteQueen.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(235)))), ((int)(((byte)(215)))));
			this.WhiteQueen.BorderStyle = BorderStyle.FixedSingle; this.WhiteQueen.Location = new System.Drawing.Point(567, 230); this.WhiteQueen.Margin = new System.Windows.Forms.Padding(0);
			this.WhiteQueen.MaximumSize = new System.Drawing.Size(54, 54); this.WhiteQueen.MinimumSize = new System.Drawing.Size(54, 54); this.WhiteQueen.Name = "WhiteQueen";
			this.WhiteQueen.Size = new System.Drawing.Size(54, 54); this.WhiteQueen.SizeMode = PictureBoxSizeMode.StretchImage; this.WhiteQueen.TabIndex = 168; this.WhiteQueen.TabStop = false;
			this.WhiteQueen.Click += WhiteQueen_Click; this.WhiteQueen.Paint += WhiteQueen_Paint;
			//___
			// 'WhiteKing
			//___
			this.WhiteKing.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(235)))), ((int)(((byte)(215)))));
			this.WhiteKing.BorderStyle = BorderStyle.FixedSingle; this.WhiteKing.Location = new System.Drawing.Point(567, 161); this.WhiteKing.Margin = new System.Windows.Forms.Padding(0);
			this.WhiteKing.MaximumSize = new System.Drawing.Size(54, 54); this.WhiteKing.MinimumSize = new System.Drawing.Size(54, 54); this.WhiteKing.Name = "WhiteKing";
			this.WhiteKing.Size = new System.Drawing.Size(54, 54); this.WhiteKing.SizeMode = PictureBoxSizeMode.StretchImage; this.WhiteKing.TabIndex = 167; this.WhiteKing.TabStop = false;
			this.WhiteKing.Click += WhiteKing_Click; this.WhiteKing.Paint += WhiteKing_Paint;
			//___
			// 'H1
			//___
			this.H1.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom) | AnchorStyles.Left) | AnchorStyles.Right)));
			this.H1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(239)))), ((int)(((byte)(213)))));
			this.H1.Location = new System.Drawing.Point(484, 535); this.H1.Margin = new System.Windows.Forms.Padding(0); this.H1.MaximumSize = new System.Drawing.Size(56, 56);
			this.H1.MinimumSize = new System.Drawing.Size(56, 56); this.H1.Name = "H1"; this.H1.Size = new System.Drawing.Size(56, 56); this.H1.SizeMode = PictureBoxSizeMode.StretchImage;
			this.H1.TabIndex = 166; this.H1.TabStop = false; this.H1.Click += H1_Click; this.H1.Paint += H1_Paint;
			//___
			// 'G1
			//___
			this.G1.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom) | AnchorStyles.Left) | AnchorStyles.Right)));
			this.G1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(105)))), ((int)(((byte)(30)))));
			this.G1.Location = new System.Drawing.Point(428, 535); this.G1.Margin = new System.Windows.Forms.Padding(0); this.G1.MaximumSize = new System.Drawing.Size(56, 56);
			this.G1.MinimumSize = new System.Drawing.Size(56, 56); this.G1.Name = "G1"; this.G1.Size = new System.Drawing.Size(56, 56); this.G1.SizeMode = PictureBoxSizeMode.StretchImage;
			this.G1.TabIndex = 165; this.G1.TabStop = false; this.G1.Click += G1_Click; this.G1.Paint += G1_Paint;
			//___
			// 'F1
			//___
			this.F1.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom) | AnchorStyles.Left) | AnchorStyles.Right)));
			this.F1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(239)))), ((int)(((byte)(213)))));
			this.F1.Location = new System.Drawing.Point(372, 535); this.F1.Margin = new System.Windows.Forms.Padding(0); this.F1.MaximumSize = new System.Drawing.Size(56, 56);
			this.F1.MinimumSize = new System.Drawing.Size(56, 56); this.F1.Name = "F1"; this.F1.Size = new System.Drawing.Size(56, 56); this.F1.SizeMode = PictureBoxSizeMode.StretchImage;
			this.F1.TabIndex = 164; this.F1.TabStop = false; this.F1.Click += F1_Click; this.F1.Paint += F1_Paint;
			//___
			// 'E1
			//___
			this.E1.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom) | AnchorStyles.Left) | AnchorStyles.Right)));
			this.E1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(105)))), ((int)(((byte)(30)))));
			this.E1.Location = new System.Drawing.Point(316, 535); this.E1.Margin = new System.Windows.Forms.Padding(0); this.E1.MaximumSize = new System.Drawing.Size(56, 56);
			this.E1.MinimumSize = new System.Drawing.Size(56, 56); this.E1.Name = "E1"; this.E1.Size = new System.Drawing.Size(56, 56); this.E1.SizeMode = PictureBoxSizeMode.StretchImage;
			this.E1.TabIndex = 163; this.E1.TabStop = false; this.E1.Click += E1_Click; this.E1.Paint += E1_Paint;
			//___
			// 'D1
			//___
			this.D1.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom) | AnchorStyles.Left) | AnchorStyles.Right)));
			this.D1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(239)))), ((int)(((byte)(213)))));
			this.D1.Location = new System.Drawing.Point(260, 535); this.D1.Margin = new System.Windows.Forms.Padding(0); this.D1.MaximumSize = new System.Drawing.Size(56, 56);
			this.D1.MinimumSize = new System.Drawing.Size(56, 56); this.D1.Name = "D1"; this.D1.Size = new System.Drawing.Size(56, 56); this.D1.SizeMode = PictureBoxSizeMode.StretchImage;
			this.D1.TabIndex = 162; this.D1.TabStop = false; this.D1.Click += D1_Click; this.D1.Paint += D1_Paint;
			//___
			// 'C1
			//___
			this.C1.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom) | AnchorStyles.Left) | AnchorStyles.Right)));
			this.C1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(105)))), ((int)(((byte)(30)))));
			this.C1.Location = new System.Drawing.Point(204, 535); this.C1.Margin = new System.Windows.Forms.Padding(0); this.C1.MaximumSize = new System.Drawing.Size(56, 56);
			this.C1.MinimumSize = new System.Drawing.Size(56, 56); this.C1.Name = "C1"; this.C1.Size = new System.Drawing.Size(56, 56); this.C1.SizeMode = PictureBoxSizeMode.StretchImage;
			this.C1.TabIndex = 161; this.C1.TabStop = false; this.C1.Click += C1_Click; this.C1.Paint += C1_Paint;
			//___
			// 'B1
			//___
			this.B1.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom) | AnchorStyles.Left) | AnchorStyles.Right)));
			this.B1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(239)))), ((int)(((byte)(213)))));
			this.B1.Location = new System.Drawing.Point(148, 535); this.B1.Margin = new System.Windows.Forms.Padding(0); this.B1.MaximumSize = new System.Drawing.Size(56, 56);
			this.B1.MinimumSize = new System.Drawing.Size(56, 56); this.B1.Name = "B1"; this.B1.Size = new System.Drawing.Size(56, 56); this.B1.SizeMode = PictureBoxSizeMode.StretchImage;
			this.B1.TabIndex = 160; this.B1.TabStop = false; this.B1.Click += B1_Click; this.B1.Paint += B1_Paint;
			//___
			// 'A1
			//___
			this.A1.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom) | AnchorStyles.Left) | AnchorStyles.Right)));
			this.A1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(105)))), ((int)(((byte)(30)))));
			this.A1.Location = new System.Drawing.Point(92, 535); this.A1.Margin = new System.Windows.Forms.Padding(0); this.A1.MaximumSize = new System.Drawing.Size(56, 56);
			this.A1.MinimumSize = new System.Drawing.Size(56, 56); this.A1.Name = "A1"; this.A1.Size = new System.Drawing.Size(56, 56); this.A1.SizeMode = PictureBoxSizeMode.StretchImage;
			this.A1.TabIndex = 159; this.A1.TabStop = false; this.A1.Click += A1_Click; this.A1.Paint += A1_Paint;
			//___
			// 'H2
			//___
			this.H2.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom) | AnchorStyles.Left) | AnchorStyles.Right)));
			this.H2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(105)))), ((int)(((byte)(30)))));
			this.H2.Location = new System.Drawing.Point(484, 478); this.H2.Margin = new System.Windows.Forms.Padding(0); this.H2.MaximumSize = new System.Drawing.Size(56, 56);
			this.H2.MinimumSize = new System.Drawing.Size(56, 56); this.H2.Name = "H2"; this.H2.Size = new System.Drawing.Size(56, 56); this.H2.SizeMode = PictureBoxSizeMode.StretchImage;
			this.H2.TabIndex = 158; this.H2.TabStop = false; this.H2.Click += H2_Click; this.H2.Paint += H2_Paint;
			//___
			// 'G2
			//___
			this.G2.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom) | AnchorStyles.Left) | AnchorStyles.Right)));
			this.G2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(239)))), ((int)(((byte)(213)))));
			this.G2.Location = new System.Drawing.Point(428, 478); this.G2.Margin = new System.Windows.Forms.Padding(0); this.G2.MaximumSize = new System.Drawing.Size(56, 56);
			this.G2.MinimumSize = new System.Drawing.Size(56, 56); this.G2.Name = "G2"; this.G2.Size = new System.Drawing.Size(56, 56); this.G2.SizeMode = PictureBoxSizeMode.StretchImage;
			this.G2.TabIndex = 157; this.G2.TabStop = false; this.G2.Click += G2_Click; this.G2.Paint += G2_Paint;
			//___
			// 'F2
			//___
			this.F2.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom) | AnchorStyles.Left) | AnchorStyles.Right)));
			this.F2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(105)))), ((int)(((byte)(30)))));
			this.F2.Location = new System.Drawing.Point(372, 478); this.F2.Margin = new System.Windows.Forms.Padding(0); this.F2.MaximumSize = new System.Drawing.Size(56, 56);
			this.F2.MinimumSize = new System.Drawing.Size(56, 56); this.F2.Name = "F2"; this.F2.Size = new System.Drawing.Size(56, 56); this.F2.SizeMode = PictureBoxSizeMode.StretchImage;
			this.F2.TabIndex = 156; this.F2.TabStop = false; this.F2.Click += F2_Click; this.F2.Paint += F2_Paint;
			//___
			// 'E2
			//___
			this.E2.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom) | AnchorStyles.Left) | AnchorStyles.Right)));
			this.E2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(239)))), ((int)(((byte)(213)))));
			this.E2.Location = new System.Drawing.Point(316, 478); this.E2.Margin = new System.Windows.Forms.Padding(0); this.E2.MaximumSize = new System.Drawing.Size(56, 56);
			this.E2.MinimumSize = new System.Drawing.Size(56, 56); this.E2.Name = "E2"; this.E2.Size = new System.Drawing.Size(56, 56); this.E2.SizeMode = PictureBoxSizeMode.StretchImage;
			this.E2.TabIndex = 155; this.E2.TabStop = false; this.E2.Click += E2_Click; this.E2.Paint += E2_Paint;
			//___
			// 'C2
			//___
			this.C2.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom) | AnchorStyles.Left) | AnchorStyles.Right)));
			this.C2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(239)))), ((int)(((byte)(213)))));
			this.C2.Location = new System.Drawing.Point(204, 478); this.C2.Margin = new System.Windows.Forms.Padding(0); this.C2.MaximumSize = new System.Drawing.Size(56, 56);
			this.C2.MinimumSize = new System.Drawing.Size(56, 56); this.C2.Name = "C2"; this.C2.Size = new System.Drawing.Size(56, 56); this.C2.SizeMode = PictureBoxSizeMode.StretchImage;
			this.C2.TabIndex = 153; this.C2.TabStop = false; this.C2.Click += C2_Click; this.C2.Paint += C2_Paint;
			//___
			// 'B2
			//___
			this.B2.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom) | AnchorStyles.Left) | AnchorStyles.Right)));
			this.B2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(105)))), ((int)(((byte)(30)))));
			this.B2.Location = new System.Drawing.Point(148, 478); this.B2.Margin = new System.Windows.Forms.Padding(0); this.B2.MaximumSize = new System.Drawing.Size(56, 56);
			this.B2.MinimumSize = new System.Drawing.Size(56, 56); this.B2.Name = "B2"; this.B2.Size = new System.Drawing.Size(56, 56); this.B2.SizeMode = PictureBoxSizeMode.StretchImage;
			this.B2.TabIndex = 152; this.B2.TabStop = false; this.B2.Click += B2_Click; this.B2.Paint += B2_Paint;
			//___
			// 'A2
			//___
			this.A2.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom) | AnchorStyles.Left) | AnchorStyles.Right)));
			this.A2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(239)))), ((int)(((byte)(213)))));
			this.A2.Location = new System.Drawing.Point(92, 478); this.A2.Margin = new System.Windows.Forms.Padding(0); this.A2.MaximumSize = new System.Drawing.Size(56, 56);
			this.A2.MinimumSize = new System.Drawing.Size(56, 56); this.A2.Name = "A2"; this.A2.Size = new System.Drawing.Size(56, 56); this.A2.SizeMode = PictureBoxSizeMode.StretchImage;
			this.A2.TabIndex = 151; this.A2.TabStop = false; this.A2.Click += A2_Click; this.A2.Paint += A2_Paint;
			//___
			// 'H3
			//___
			this.H3.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom) | AnchorStyles.Left) | AnchorStyles.Right)));
			this.H3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(239)))), ((int)(((byte)(213)))));
			this.H3.Location = new System.Drawing.Point(484, 423); this.H3.Margin = new System.Windows.Forms.Padding(0); this.H3.MaximumSize = new System.Drawing.Size(56, 56);
			this.H3.MinimumSize = new System.Drawing.Size(56, 56); this.H3.Name = "H3"; this.H3.Size = new System.Drawing.Size(56, 56); this.H3.SizeMode = PictureBoxSizeMode.StretchImage;
			this.H3.TabIndex = 150; this.H3.TabStop = false; this.H3.Click += H3_Click; this.H3.Paint += H3_Paint;
			//___
			// 'G3
			//___
			this.G3.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom) | AnchorStyles.Left) | AnchorStyles.Right)));
			this.G3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(105)))), ((int)(((byte)(30)))));
			this.G3.Location = new System.Drawing.Point(428, 423); this.G3.Margin = new System.Windows.Forms.Padding(0); this.G3.MaximumSize = new System.Drawing.Size(56, 56);
			this.G3.MinimumSize = new System.Drawing.Size(56, 56); this.G3.Name = "G3"; this.G3.Size = new System.Drawing.Size(56, 56); this.G3.SizeMode = PictureBoxSizeMode.StretchImage;
			this.G3.TabIndex = 149; this.G3.TabStop = false; this.G3.Click += G3_Click; this.G3.Paint += G3_Paint;
			//
			// E3
			//
			this.E3.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom) | AnchorStyles.Left) | AnchorStyles.Right)));
			this.E3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(105)))), ((int)(((byte)(30)))));
			this.E3.Location = new System.Drawing.Point(316, 423); this.E3.Margin = new System.Windows.Forms.Padding(0); this.E3.MaximumSize = new System.Drawing.Size(56, 56);
			this.E3.MinimumSize = new System.Drawing.Size(56, 56); this.E3.Name = "E3"; this.E3.Size = new System.Drawing.Size(56, 56); this.E3.SizeMode = PictureBoxSizeMode.StretchImage;
			this.E3.TabIndex = 147; this.E3.TabStop = false; this.E3.Click += E3_Click; this.E3.Paint += E3_Paint;
			//___
			// 'D3
			//___
			this.D3.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom) | AnchorStyles.Left) | AnchorStyles.Right)));
			this.D3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(239)))), ((int)(((byte)(213)))));
			this.D3.Location = new System.Drawing.Point(260, 423); this.D3.Margin = new System.Windows.Forms.Padding(0); this.D3.MaximumSize = new System.Drawing.Size(56, 56);
			this.D3.MinimumSize = new System.Drawing.Size(56, 56); this.D3.Name = "D3"; this.D3.Size = new System.Drawing.Size(56, 56); this.D3.SizeMode = PictureBoxSizeMode.StretchImage;
			this.D3.TabIndex = 146; this.D3.TabStop = false; this.D3.Click += D3_Click; this.D3.Paint += D3_Paint;
			//___
			// 'C3
			//___
			this.C3.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom) | AnchorStyles.Left) | AnchorStyles.Right)));
			this.C3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(105)))), ((int)(((byte)(30)))));
			this.C3.Location = new System.Drawing.Point(204, 423); this.C3.Margin = new System.Windows.Forms.Padding(0); this.C3.MaximumSize = new System.Drawing.Size(56, 56);
			this.C3.MinimumSize = new System.Drawing.Size(56, 56); this.C3.Name = "C3"; this.C3.Size = new System.Drawing.Size(56, 56); this.C3.SizeMode = PictureBoxSizeMode.StretchImage;
			this.C3.TabIndex = 145; this.C3.TabStop = false; this.C3.Click += C3_Click; this.C3.Paint += C3_Paint;
			//___
			// 'B3
			//___
			this.B3.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom) | AnchorStyles.Left) | AnchorStyles.Right)));
			this.B3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(239)))), ((int)(((byte)(213)))));
			this.B3.Location = new System.Drawing.Point(148, 423); this.B3.Margin = new System.Windows.Forms.Padding(0); this.B3.MaximumSize = new System.Drawing.Size(56, 56);
			this.B3.MinimumSize = new System.Drawing.Size(56, 56); this.B3.Name = "B3"; this.B3.Size = new System.Drawing.Size(56, 56); this.B3.SizeMode = PictureBoxSizeMode.StretchImage;
			this.B3.TabIndex = 144; this.B3.TabStop = false; this.B3.Click += B3_Click; this.B3.Paint += B3_Paint;
			//___
			// 'A3
			//___
			this.A3.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom) | AnchorStyles.Left) | AnchorStyles.Right)));
			this.A3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(105)))), ((int)(((byte)(30)))));
			this.A3.Location = new System.Drawing.Point(92, 423); this.A3.Margin = new System.Windows.Forms.Padding(0); this.A3.MaximumSize = new System.Drawing.Size(56, 56); this.A3.MinimumSize = new System.Drawing.Size(56, 56);
			this.A3.Name = "A3"; this.A3.Size = new System.Drawing.Size(56, 56); this.A3.SizeMode = PictureBoxSizeMode.StretchImage; this.A3.TabIndex = 143; this.A3.TabStop = false;
			this.A3.Click += A3_Click; this.A3.Paint += A3_Paint;
			//___
			// 'H4
			//___
			this.H4.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom) | AnchorStyles.Left) | AnchorStyles.Right)));
			this.H4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(105)))), ((int)(((byte)(30)))));
			this.H4.Location = new System.Drawing.Point(484, 367); this.H4.Margin = new System.Windows.Forms.Padding(0); this.H4.MaximumSize = new System.Drawing.Size(56, 56);
			this.H4.MinimumSize = new System.Drawing.Size(56, 56); this.H4.Name = "H4"; this.H4.Size = new System.Drawing.Size(56, 56); this.H4.SizeMode = PictureBoxSizeMode.StretchImage;
			this.H4.TabIndex = 142; this.H4.TabStop = false; this.H4.Click += H4_Click; this.H4.Paint += H4_Paint;
			//___
			// 'G4
			//___
			this.G4.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom) | AnchorStyles.Left) | AnchorStyles.Right)));
			this.G4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(239)))), ((int)(((byte)(213)))));
			this.G4.Location = new System.Drawing.Point(428, 367); this.G4.Margin = new System.Windows.Forms.Padding(0); this.G4.MaximumSize = new System.Drawing.Size(56, 56);
			this.G4.MinimumSize = new System.Drawing.Size(56, 56); this.G4.Name = "G4"; this.G4.Size = new System.Drawing.Size(56, 56); this.G4.SizeMode = PictureBoxSizeMode.StretchImage;
			this.G4.TabIndex = 141; this.G4.TabStop = false; this.G4.Click += G4_Click; this.G4.Paint += G4_Paint;
			//___
			// 'F4
			//___
			this.F4.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom) | AnchorStyles.Left) | AnchorStyles.Right)));
			this.F4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(105)))), ((int)(((byte)(30)))));
			this.F4.Location = new System.Drawing.Point(372, 367); this.F4.Margin = new System.Windows.Forms.Padding(0); this.F4.MaximumSize = new System.Drawing.Size(56, 56);
			this.F4.MinimumSize = new System.Drawing.Size(56, 56); this.F4.Name = "F4"; this.F4.Size = new System.Drawing.Size(56, 56); this.F4.SizeMode = PictureBoxSizeMode.StretchImage;
			this.F4.TabIndex = 140; this.F4.TabStop = false; this.F4.Click += F4_Click; this.F4.Paint += F4_Paint;
			//___
			// 'E4
			//___
			this.E4.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom) | AnchorStyles.Left) | AnchorStyles.Right)));
			this.E4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(239)))), ((int)(((byte)(213)))));
			this.E4.Location = new System.Drawing.Point(316, 367); this.E4.Margin = new System.Windows.Forms.Padding(0); this.E4.MaximumSize = new System.Drawing.Size(56, 56);
			this.E4.MinimumSize = new System.Drawing.Size(56, 56); this.E4.Name = "E4"; this.E4.Size = new System.Drawing.Size(56, 56); this.E4.SizeMode = PictureBoxSizeMode.StretchImage;
			this.E4.TabIndex = 139; this.E4.TabStop = false; this.E4.Click += E4_Click; this.E4.Paint += E4_Paint;
			//___
			// 'D4
			//___
			this.D4.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom) | AnchorStyles.Left) | AnchorStyles.Right)));
			this.D4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(105)))), ((int)(((byte)(30)))));
			this.D4.Location = new System.Drawing.Point(260, 367); this.D4.Margin = new System.Windows.Forms.Padding(0); this.D4.MaximumSize = new System.Drawing.Size(56, 56);
			this.D4.MinimumSize = new System.Drawing.Size(56, 56); this.D4.Name = "D4"; this.D4.Size = new System.Drawing.Size(56, 56); this.D4.SizeMode = PictureBoxSizeMode.StretchImage;
			this.D4.TabIndex = 138; this.D4.TabStop = false; this.D4.Click += D4_Click; this.D4.Paint += D4_Paint;
			//___
			// 'C4
			//___
			this.C4.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom) | AnchorStyles.Left) | AnchorStyles.Right)));
			this.C4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(239)))), ((int)(((byte)(213)))));
			this.C4.Location = new System.Drawing.Point(204, 367); this.C4.Margin = new System.Windows.Forms.Padding(0); this.C4.MaximumSize = new System.Drawing.Size(56, 56);
			this.C4.MinimumSize = new System.Drawing.Size(56, 56); this.C4.Name = "C4"; this.C4.Size = new System.Drawing.Size(56, 56); this.C4.SizeMode = PictureBoxSizeMode.StretchImage;
			this.C4.TabIndex = 137; this.C4.TabStop = false; this.C4.Click += C4_Click; this.C4.Paint += C4_Paint;
			//___
			// 'B4
			//___
			this.B4.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom) | AnchorStyles.Left) | AnchorStyles.Right)));
			this.B4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(105)))), ((int)(((byte)(30)))));
			this.B4.Location = new System.Drawing.Point(148, 367); this.B4.Margin = new System.Windows.Forms.Padding(0); this.B4.MaximumSize = new System.Drawing.Size(56, 56);
			this.B4.MinimumSize = new System.Drawing.Size(56, 56); this.B4.Name = "B4"; this.B4.Size = new System.Drawing.Size(56, 56); this.B4.SizeMode = PictureBoxSizeMode.StretchImage;
			this.B4.TabIndex = 136; this.B4.TabStop = false; this.B4.Click += B4_Click; this.B4.Paint += B4_Paint;
			//___
			// 'A4
			//___
			this.A4.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom) | AnchorStyles.Left) | AnchorStyles.Right)));
			this.A4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(239)))), ((int)(((byte)(213)))));
			this.A4.Location = new System.Drawing.Point(92, 367); this.A4.Margin = new System.Windows.Forms.Padding(0); this.A4.MaximumSize = new System.Drawing.Size(56, 56);
			this.A4.MinimumSize = new System.Drawing.Size(56, 56); this.A4.Name = "A4"; this.A4.Size = new System.Drawing.Size(56, 56); this.A4.SizeMode = PictureBoxSizeMode.StretchImage;
			this.A4.TabIndex = 135; this.A4.TabStop = false; this.A4.Click += A4_Click; this.A4.Paint += A4_Paint;
			//___
			// 'H5
			//___
			this.H5.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom) | AnchorStyles.Left) | AnchorStyles.Right)));
			this.H5.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(239)))), ((int)(((byte)(213)))));
			this.H5.Location = new System.Drawing.Point(484, 311); this.H5.Margin = new System.Windows.Forms.Padding(0); this.H5.MaximumSize = new System.Drawing.Size(56, 56);
			this.H5.MinimumSize = new System.Drawing.Size(56, 56); this.H5.Name = "H5"; this.H5.Size = new System.Drawing.Size(56, 56); this.H5.SizeMode = PictureBoxSizeMode.StretchImage;
			this.H5.TabIndex = 134; this.H5.TabStop = false; this.H5.Click += H5_Click; this.H5.Paint += H5_Paint;
			//___
			// 'G5
			//___
			this.G5.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom) | AnchorStyles.Left) | AnchorStyles.Right)));
			this.G5.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(105)))), ((int)(((byte)(30)))));
			this.G5.Location = new System.Drawing.Point(428, 311); this.G5.Margin = new System.Windows.Forms.Padding(0); this.G5.MaximumSize = new System.Drawing.Size(56, 56);
			this.G5.MinimumSize = new System.Drawing.Size(56, 56); this.G5.Name = "G5"; this.G5.Size = new System.Drawing.Size(56, 56); this.G5.SizeMode = PictureBoxSizeMode.StretchImage;
			this.G5.TabIndex = 133; this.G5.TabStop = false; this.G5.Click += G5_Click; this.G5.Paint += G5_Paint;
			//___
			// 'F5
			//___
			this.F5.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom) | AnchorStyles.Left) | AnchorStyles.Right)));
			this.F5.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(239)))), ((int)(((byte)(213)))));
			this.F5.Location = new System.Drawing.Point(372, 311); this.F5.Margin = new System.Windows.Forms.Padding(0); this.F5.MaximumSize = new System.Drawing.Size(56, 56);
			this.F5.MinimumSize = new System.Drawing.Size(56, 56); this.F5.Name = "F5"; this.F5.Size = new System.Drawing.Size(56, 56); this.F5.SizeMode = PictureBoxSizeMode.StretchImage;
			this.F5.TabIndex = 132; this.F5.TabStop = false; this.F5.Click += F5_Click; this.F5.Paint += F5_Paint;
			//___
			// 'E5
			//___
			this.E5.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom) | AnchorStyles.Left) | AnchorStyles.Right)));
			this.E5.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(105)))), ((int)(((byte)(30)))));
			this.E5.Location = new System.Drawing.Point(316, 311); this.E5.Margin = new System.Windows.Forms.Padding(0); this.E5.MaximumSize = new System.Drawing.Size(56, 56);
			this.E5.MinimumSize = new System.Drawing.Size(56, 56); this.E5.Name = "E5"; this.E5.Size = new System.Drawing.Size(56, 56); this.E5.SizeMode = PictureBoxSizeMode.StretchImage;
			this.E5.TabIndex = 131; this.E5.TabStop = false; this.E5.Click += E5_Click; this.E5.Paint += E5_Paint;
			//___
			// 'D5
			//___
			this.D5.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom) | AnchorStyles.Left) | AnchorStyles.Right)));
			this.D5.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(239)))), ((int)(((byte)(213)))));
			this.D5.Location = new System.Drawing.Point(260, 311); this.D5.Margin = new System.Windows.Forms.Padding(0); this.D5.MaximumSize = new System.Drawing.Size(56, 56);
			this.D5.MinimumSize = new System.Drawing.Size(56, 56); this.D5.Name = "D5"; this.D5.Size = new System.Drawing.Size(56, 56); this.D5.SizeMode = PictureBoxSizeMode.StretchImage;
			this.D5.TabIndex = 130; this.D5.TabStop = false; this.D5.Click += D5_Click; this.D5.Paint += D5_Paint;
			//___
			// 'C5
			//___
			this.C5.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom) | AnchorStyles.Left) | AnchorStyles.Right)));
			this.C5.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(105)))), ((int)(((byte)(30)))));
			this.C5.Location = new System.Drawing.Point(204, 311); this.C5.Margin = new System.Windows.Forms.Padding(0); this.C5.MaximumSize = new System.Drawing.Size(56, 56);
			this.C5.MinimumSize = new System.Drawing.Size(56, 56); this.C5.Name = "C5"; this.C5.Size = new System.Drawing.Size(56, 56); this.C5.SizeMode = PictureBoxSizeMode.StretchImage;
			this.C5.TabIndex = 129; this.C5.TabStop = false; this.C5.Click += C5_Click; this.C5.Paint += C5_Paint;
			//___
			// 'B5
			//___
			this.B5.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom) | AnchorStyles.Left) | AnchorStyles.Right)));
			this.B5.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(239)))), ((int)(((byte)(213)))));
			this.B5.Location = new System.Drawing.Point(148, 311); this.B5.Margin = new System.Windows.Forms.Padding(0); this.B5.MaximumSize = new System.Drawing.Size(56, 56);
			this.B5.MinimumSize = new System.Drawing.Size(56, 56); this.B5.Name = "B5"; this.B5.Size = new System.Drawing.Size(56, 56); this.B5.SizeMode = PictureBoxSizeMode.StretchImage;
			this.B5.TabIndex = 128; this.B5.TabStop = false; this.B5.Click += B5_Click; this.B5.Paint += B5_Paint;
			//___
			// 'A5
			//___
			this.A5.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom) | AnchorStyles.Left) | AnchorStyles.Right)));
			this.A5.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(105)))), ((int)(((byte)(30)))));
			this.A5.Location = new System.Drawing.Point(92, 311); this.A5.Margin = new System.Windows.Forms.Padding(0); this.A5.MaximumSize = new System.Drawing.Size(56, 56);
			this.A5.MinimumSize = new System.Drawing.Size(56, 56); this.A5.Name = "A5"; this.A5.Size = new System.Drawing.Size(56, 56); this.A5.SizeMode = PictureBoxSizeMode.StretchImage;
			this.A5.TabIndex = 127; this.A5.TabStop = false; this.A5.Click += A5_Click; this.A5.Paint += A5_Paint;
			//___
			// 'H6
			//___
			this.H6.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom) | AnchorStyles.Left) | AnchorStyles.Right)));
			this.H6.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(105)))), ((int)(((byte)(30)))));
			this.H6.Location = new System.Drawing.Point(484, 254); this.H6.Margin = new System.Windows.Forms.Padding(0); this.H6.MaximumSize = new System.Drawing.Size(56, 56);
			this.H6.MinimumSize = new System.Drawing.Size(56, 56); this.H6.Name = "H6"; this.H6.Size = new System.Drawing.Size(56, 56); this.H6.SizeMode = PictureBoxSizeMode.StretchImage;
			this.H6.TabIndex = 126; this.H6.TabStop = false; this.H6.Click += H6_Click; this.H6.Paint += H6_Paint;
			//___
			// 'G6
			//___
			this.G6.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom) | AnchorStyles.Left) | AnchorStyles.Right)));
			this.G6.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(239)))), ((int)(((byte)(213)))));
			this.G6.Location = new System.Drawing.Point(428, 254); this.G6.Margin = new System.Windows.Forms.Padding(0); this.G6.MaximumSize = new System.Drawing.Size(56, 56);
			this.G6.MinimumSize = new System.Drawing.Size(56, 56); this.G6.Name = "G6"; this.G6.Size = new System.Drawing.Size(56, 56); this.G6.SizeMode = PictureBoxSizeMode.StretchImage;
			this.G6.TabIndex = 125; this.G6.TabStop = false; this.G6.Click += G6_Click; this.G6.Paint += G6_Paint;
			//___
			// 'F6
			//___
			this.F6.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom) | AnchorStyles.Left) | AnchorStyles.Right)));
			this.F6.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(105)))), ((int)(((byte)(30)))));
			this.F6.Location = new System.Drawing.Point(372, 254); this.F6.Margin = new System.Windows.Forms.Padding(0); this.F6.MaximumSize = new System.Drawing.Size(56, 56);
			this.F6.MinimumSize = new System.Drawing.Size(56, 56); this.F6.Name = "F6"; this.F6.Size = new System.Drawing.Size(56, 56); this.F6.SizeMode = PictureBoxSizeMode.StretchImage;
			this.F6.TabIndex = 124; this.F6.TabStop = false; this.F6.Click += F6_Click; this.F6.Paint += F6_Paint;
			//___
			// 'E6
			//___
			this.E6.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom) | AnchorStyles.Left) | AnchorStyles.Right)));
			this.E6.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(239)))), ((int)(((byte)(213)))));
			this.E6.Location = new System.Drawing.Point(316, 254); this.E6.Margin = new System.Windows.Forms.Padding(0); this.E6.MaximumSize = new System.Drawing.Size(56, 56);
			this.E6.MinimumSize = new System.Drawing.Size(56, 56); this.E6.Name = "E6"; this.E6.Size = new System.Drawing.Size(56, 56); this.E6.SizeMode = PictureBoxSizeMode.StretchImage;
			this.E6.TabIndex = 123; this.E6.TabStop = false; this.E6.Click += E6_Click; this.E6.Paint += E6_Paint;
			//___
			// 'D6
			//___
			this.D6.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom) | AnchorStyles.Left) | AnchorStyles.Right)));
			this.D6.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(105)))), ((int)(((byte)(30)))));
			this.D6.Location = new System.Drawing.Point(260, 254); this.D6.Margin = new System.Windows.Forms.Padding(0); this.D6.MaximumSize = new System.Drawing.Size(56, 56);
			this.D6.MinimumSize = new System.Drawing.Size(56, 56); this.D6.Name = "D6"; this.D6.Size = new System.Drawing.Size(56, 56); this.D6.SizeMode = PictureBoxSizeMode.StretchImage;
			this.D6.TabIndex = 122; this.D6.TabStop = false; this.D6.Click += D6_Click; this.D6.Paint += D6_Paint;
			//___
			// 'C6
			//___
			this.C6.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom) | AnchorStyles.Left) | AnchorStyles.Right)));
			this.C6.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(239)))), ((int)(((byte)(213)))));
			this.C6.Location = new System.Drawing.Point(204, 254); this.C6.Margin = new System.Windows.Forms.Padding(0); this.C6.MaximumSize = new System.Drawing.Size(56, 56);
			this.C6.MinimumSize = new System.Drawing.Size(56, 56); this.C6.Name = "C6"; this.C6.Size = new System.Drawing.Size(56, 56); this.C6.SizeMode = PictureBoxSizeMode.StretchImage;
			this.C6.TabIndex = 121; this.C6.TabStop = false; this.C6.Click += C6_Click; this.C6.Paint += C6_Paint;
			//___
			// 'B6
			//___
			this.B6.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom) | AnchorStyles.Left) | AnchorStyles.Right)));
			this.B6.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(105)))), ((int)(((byte)(30)))));
			this.B6.Location = new System.Drawing.Point(148, 254); this.B6.Margin = new System.Windows.Forms.Padding(0); this.B6.MaximumSize = new System.Drawing.Size(56, 56);
			this.B6.MinimumSize = new System.Drawing.Size(56, 56); this.B6.Name = "B6"; this.B6.Size = new System.Drawing.Size(56, 56); this.B6.SizeMode = PictureBoxSizeMode.StretchImage;
			this.B6.TabIndex = 120; this.B6.TabStop = false; this.B6.Click += B6_Click; this.B6.Paint += B6_Paint;
			//___
			// 'A6
			//___
			this.A6.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom) | AnchorStyles.Left) | AnchorStyles.Right)));
			this.A6.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(239)))), ((int)(((byte)(213)))));
			this.A6.Location = new System.Drawing.Point(92, 254); this.A6.Margin = new System.Windows.Forms.Padding(0); this.A6.MaximumSize = new System.Drawing.Size(56, 56);
			this.A6.MinimumSize = new System.Drawing.Size(56, 56); this.A6.Name = "A6"; this.A6.Size = new System.Drawing.Size(56, 56); this.A6.SizeMode = PictureBoxSizeMode.StretchImage;
			this.A6.TabIndex = 119; this.A6.TabStop = false; this.A6.Click += A6_Click; this.A6.Paint += A6_Paint;
			//___
			// 'H7
			//___
			this.H7.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom) | AnchorStyles.Left) | AnchorStyles.Right)));
			this.H7.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(239)))), ((int)(((byte)(213)))));
			this.H7.Location = new System.Drawing.Point(484, 199); this.H7.Margin = new System.Windows.Forms.Padding(0); this.H7.MaximumSize = new System.Drawing.Size(56, 56);
			this.H7.MinimumSize = new System.Drawing.Size(56, 56); this.H7.Name = "H7"; this.H7.Size = new System.Drawing.Size(56, 56); this.H7.SizeMode = PictureBoxSizeMode.StretchImage;
			this.H7.TabIndex = 118; this.H7.TabStop = false; this.H7.Click += H7_Click; this.H7.Paint += H7_Paint;
			//___
			// 'G7
			//___
			this.G7.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom) | AnchorStyles.Left) | AnchorStyles.Right)));
			this.G7.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(105)))), ((int)(((byte)(30)))));
			this.G7.Location = new System.Drawing.Point(428, 199); this.G7.Margin = new System.Windows.Forms.Padding(0); this.G7.MaximumSize = new System.Drawing.Size(56, 56);
			this.G7.MinimumSize = new System.Drawing.Size(56, 56); this.G7.Name = "G7"; this.G7.Size = new System.Drawing.Size(56, 56); this.G7.SizeMode = PictureBoxSizeMode.StretchImage;
			this.G7.TabIndex = 117; this.G7.TabStop = false; this.G7.Click += G7_Click; this.G7.Paint += G7_Paint;
			//___
			// 'F7
			//___
			this.F7.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom) | AnchorStyles.Left) | AnchorStyles.Right)));
			this.F7.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(239)))), ((int)(((byte)(213)))));
			this.F7.Location = new System.Drawing.Point(372, 199); this.F7.Margin = new System.Windows.Forms.Padding(0); this.F7.MaximumSize = new System.Drawing.Size(56, 56);
			this.F7.MinimumSize = new System.Drawing.Size(56, 56); this.F7.Name = "F7"; this.F7.Size = new System.Drawing.Size(56, 56); this.F7.SizeMode = PictureBoxSizeMode.StretchImage;
			this.F7.TabIndex = 116; this.F7.TabStop = false; this.F7.Click += F7_Click; this.F7.Paint += F7_Paint;
			//___
			// 'E7
			//___
			this.E7.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom) | AnchorStyles.Left) | AnchorStyles.Right)));
			this.E7.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(105)))), ((int)(((byte)(30)))));
			this.E7.Location = new System.Drawing.Point(316, 199); this.E7.Margin = new System.Windows.Forms.Padding(0); this.E7.MaximumSize = new System.Drawing.Size(56, 56);
			this.E7.MinimumSize = new System.Drawing.Size(56, 56); this.E7.Name = "E7"; this.E7.Size = new System.Drawing.Size(56, 56); this.E7.SizeMode = PictureBoxSizeMode.StretchImage;
			this.E7.TabIndex = 115; this.E7.TabStop = false; this.E7.Click += E7_Click; this.E7.Paint += E7_Paint;
			//___
			// 'D7
			//___
			this.D7.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom) | AnchorStyles.Left) | AnchorStyles.Right)));
			this.D7.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(239)))), ((int)(((byte)(213)))));
			this.D7.Location = new System.Drawing.Point(260, 199); this.D7.Margin = new System.Windows.Forms.Padding(0); this.D7.MaximumSize = new System.Drawing.Size(56, 56);
			this.D7.MinimumSize = new System.Drawing.Size(56, 56); this.D7.Name = "D7"; this.D7.Size = new System.Drawing.Size(56, 56); this.D7.SizeMode = PictureBoxSizeMode.StretchImage;
			this.D7.TabIndex = 114; this.D7.TabStop = false; this.D7.Click += D7_Click; this.D7.Paint += D7_Paint;
			//___
			// 'C7
			//___
			this.C7.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom) | AnchorStyles.Left) | AnchorStyles.Right)));
			this.C7.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(105)))), ((int)(((byte)(30)))));
			this.C7.Location = new System.Drawing.Point(204, 199); this.C7.Margin = new System.Windows.Forms.Padding(0); this.C7.MaximumSize = new System.Drawing.Size(56, 56);
			this.C7.MinimumSize = new System.Drawing.Size(56, 56); this.C7.Name = "C7"; this.C7.Size = new System.Drawing.Size(56, 56); this.C7.SizeMode = PictureBoxSizeMode.StretchImage;
			this.C7.TabIndex = 113; this.C7.TabStop = false; this.C7.Click += C7_Click; this.C7.Paint += C7_Paint;
			//___
			// 'B7
			//___
			this.B7.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom) | AnchorStyles.Left) | AnchorStyles.Right)));
			this.B7.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(239)))), ((int)(((byte)(213)))));
			this.B7.Location = new System.Drawing.Point(148, 199); this.B7.Margin = new System.Windows.Forms.Padding(0); this.B7.MaximumSize = new System.Drawing.Size(56, 56);
			this.B7.MinimumSize = new System.Drawing.Size(56, 56); this.B7.Name = "B7"; this.B7.Size = new System.Drawing.Size(56, 56); this.B7.SizeMode = PictureBoxSizeMode.StretchImage;
			this.B7.TabIndex = 112; this.B7.TabStop = false; this.B7.Click += B7_Click; this.B7.Paint += B7_Paint;
			//___
			// 'A7
			//___
			this.A7.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom) | AnchorStyles.Left) | AnchorStyles.Right)));
			this.A7.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(105)))), ((int)(((byte)(30)))));
			this.A7.Location = new System.Drawing.Point(92, 199); this.A7.Margin = new System.Windows.Forms.Padding(0); this.A7.MaximumSize = new System.Drawing.Size(56, 56);
			this.A7.MinimumSize = new System.Drawing.Size(56, 56); this.A7.Name = "A7"; this.A7.Size = new System.Drawing.Size(56, 56); this.A7.SizeMode = PictureBoxSizeMode.StretchImage;
			this.A7.TabIndex = 111; this.A7.TabStop = false; this.A7.Click += A7_Click; this.A7.Paint += A7_Paint;
			//___
			// 'H8
			//___
			this.H8.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom) | AnchorStyles.Left) | AnchorStyles.Right)));
			this.H8.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(105)))), ((int)(((byte)(30)))));
			this.H8.Location = new System.Drawing.Point(484, 143); this.H8.Margin = new System.Windows.Forms.Padding(0); this.H8.MaximumSize = new System.Drawing.Size(56, 56);
			this.H8.MinimumSize = new System.Drawing.Size(56, 56); this.H8.Name = "H8"; this.H8.Size = new System.Drawing.Size(56, 56); this.H8.SizeMode = PictureBoxSizeMode.StretchImage;
			this.H8.TabIndex = 110; this.H8.TabStop = false; this.H8.Click += H8_Click; this.H8.Paint += H8_Paint;
			//___
			// 'G8
			//___
			this.G8.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom) | AnchorStyles.Left) | AnchorStyles.Right)));
			this.G8.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(239)))), ((int)(((byte)(213)))));
			this.G8.Location = new System.Drawing.Point(428, 143); this.G8.Margin = new System.Windows.Forms.Padding(0); this.G8.MaximumSize = new System.Drawing.Size(56, 56);
			this.G8.MinimumSize = new System.Drawing.Size(56, 56); this.G8.Name = "G8"; this.G8.Size = new System.Drawing.Size(56, 56); this.G8.SizeMode = PictureBoxSizeMode.StretchImage;
			this.G8.TabIndex = 109; this.G8.TabStop = false; this.G8.Click += G8_Click; this.G8.Paint += G8_Paint;
			//___
			// 'F8
			//___
			this.F8.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom) | AnchorStyles.Left) | AnchorStyles.Right)));
			this.F8.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(105)))), ((int)(((byte)(30)))));
			this.F8.Location = new System.Drawing.Point(372, 143); this.F8.Margin = new System.Windows.Forms.Padding(0); this.F8.MaximumSize = new System.Drawing.Size(56, 56);
			this.F8.MinimumSize = new System.Drawing.Size(56, 56); this.F8.Name = "F8"; this.F8.Size = new System.Drawing.Size(56, 56); this.F8.SizeMode = PictureBoxSizeMode.StretchImage;
			this.F8.TabIndex = 108; this.F8.TabStop = false; this.F8.Click += F8_Click; this.F8.Paint += F8_Paint;
			//___
			// 'E8
			//___
			this.E8.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom) | AnchorStyles.Left) | AnchorStyles.Right)));
			this.E8.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(239)))), ((int)(((byte)(213)))));
			this.E8.Location = new System.Drawing.Point(316, 143); this.E8.Margin = new System.Windows.Forms.Padding(0); this.E8.MaximumSize = new System.Drawing.Size(56, 56);
			this.E8.MinimumSize = new System.Drawing.Size(56, 56); this.E8.Name = "E8"; this.E8.Size = new System.Drawing.Size(56, 56); this.E8.SizeMode = PictureBoxSizeMode.StretchImage;
			this.E8.TabIndex = 107; this.E8.TabStop = false; this.E8.Click += E8_Click; this.E8.Paint += E8_Paint;
			//___
			// 'D8
			//___
			this.D8.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom) | AnchorStyles.Left) | AnchorStyles.Right)));
			this.D8.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(105)))), ((int)(((byte)(30)))));
			this.D8.Location = new System.Drawing.Point(260, 143); this.D8.Margin = new System.Windows.Forms.Padding(0); this.D8.MaximumSize = new System.Drawing.Size(56, 56);
			this.D8.MinimumSize = new System.Drawing.Size(56, 56); this.D8.Name = "D8"; this.D8.Size = new System.Drawing.Size(56, 56); this.D8.SizeMode = PictureBoxSizeMode.StretchImage;
			this.D8.TabIndex = 106; this.D8.TabStop = false; this.D8.Click += D8_Click; this.D8.Paint += D8_Paint;
			//___
			// 'C8
			//___
			this.C8.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom) | AnchorStyles.Left) | AnchorStyles.Right)));
			this.C8.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(239)))), ((int)(((byte)(213)))));
			this.C8.Location = new System.Drawing.Point(204, 143); this.C8.Margin = new System.Windows.Forms.Padding(0); this.C8.MaximumSize = new System.Drawing.Size(56, 56);
			this.C8.MinimumSize = new System.Drawing.Size(56, 56); this.C8.Name = "C8"; this.C8.Size = new System.Drawing.Size(56, 56); this.C8.SizeMode = PictureBoxSizeMode.StretchImage;
			this.C8.TabIndex = 105; this.C8.TabStop = false; this.C8.Click += C8_Click; this.C8.Paint += C8_Paint;
			//___
			// 'B8
			//___
			this.B8.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom) | AnchorStyles.Left) | AnchorStyles.Right)));
			this.B8.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(105)))), ((int)(((byte)(30)))));
			this.B8.Location = new System.Drawing.Point(148, 143); this.B8.Margin = new System.Windows.Forms.Padding(0); this.B8.MaximumSize = new System.Drawing.Size(56, 56);
			this.B8.MinimumSize = new System.Drawing.Size(56, 56); this.B8.Name = "B8"; this.B8.Size = new System.Drawing.Size(56, 56); this.B8.SizeMode = PictureBoxSizeMode.StretchImage;
			this.B8.TabIndex = 104; this.B8.TabStop = false; this.B8.Click += B8_Click; this.B8.Paint += B8_Paint;
			//___
			// 'A8
			//___
			this.A8.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom) | AnchorStyles.Left) | AnchorStyles.Right)));
			this.A8.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(239)))), ((int)(((byte)(213)))));
			this.A8.Location = new System.Drawing.Point(92, 143); this.A8.Margin = new System.Windows.Forms.Padding(0); this.A8.MaximumSize = new System.Drawing.Size(56, 56);
			this.A8.MinimumSize = new System.Drawing.Size(56, 56); this.A8.Name = "A8"; this.A8.Size = new System.Drawing.Size(56, 56); this.A8.SizeMode = PictureBoxSizeMode.StretchImage;
			this.A8.TabIndex = 103; this.A8.TabStop = false; this.A8.Click += A8_Click; this.A8.Paint += A8_Paint;
			//___
			// 'RestorePuzzle
			//___
			this.RestorePuzzle.BackColor = System.Drawing.Color.Red; this.RestorePuzzle.Font = new System.Drawing.Font("Microsoft Sans Serif", 19.0F, ((System.Drawing.FontStyle)(System.Drawing.FontStyle.Regular)),
			System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.RestorePuzzle.Location = new System.Drawing.Point(747, 509); this.RestorePuzzle.Margin = new System.Windows.Forms.Padding(0); this.RestorePuzzle.Name = "RestorePuzzle";
			this.RestorePuzzle.Size = new System.Drawing.Size(286, 63); this.RestorePuzzle.TabIndex = 190; this.RestorePuzzle.TabStop = false;
			this.RestorePuzzle.Text = "Restore Chess Puzzle"; this.RestorePuzzle.UseVisualStyleBackColor = false; this.RestorePuzzle.Click += RestorePuzzle_Click;
			//___
			// 'SavePuzzle
			//___
			this.SavePuzzle.BackColor = System.Drawing.Color.Red; this.SavePuzzle.Font = new Font("Microsoft Sans Serif", 19.0F, ((System.Drawing.FontStyle)(System.Drawing.FontStyle.Regular)),
			System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.SavePuzzle.Location = new System.Drawing.Point(747, 423); this.SavePuzzle.Margin = new System.Windows.Forms.Padding(0); this.SavePuzzle.Name = "SavePuzzle";
			this.SavePuzzle.Size = new System.Drawing.Size(286, 63); this.SavePuzzle.TabIndex = 189; this.SavePuzzle.TabStop = false; this.SavePuzzle.Text = "Save Chess Puzzle";
			this.SavePuzzle.UseVisualStyleBackColor = false; this.SavePuzzle.Click += SavePuzzle_Click;
			//___
			// 'ScanCB
			//___
			this.ScanCB.AutoSize = true;  this.ScanCB.BackColor = System.Drawing.Color.Red; this.ScanCB.Font = new System.Drawing.Font("Microsoft Sans Serif", 19.0F, ((System.Drawing.FontStyle)(System.Drawing.FontStyle.Regular)),
			System.Drawing.GraphicsUnit.Point, ((byte)(0))); this.ScanCB.Location = new System.Drawing.Point(747, 138); this.ScanCB.Margin = new System.Windows.Forms.Padding(0);
			this.ScanCB.Name = "ScanCB"; this.ScanCB.Size = new System.Drawing.Size(453, 63); this.ScanCB.TabIndex = 188; this.ScanCB.Text = "Scan Chessboard for Valid Setup\r\n";
			this.ScanCB.UseVisualStyleBackColor = false; this.ScanCB.Click += ScanCB_Click;
			//___
			// 'SolveCP
			//___
			this.SolveCP.BackColor = System.Drawing.Color.Red; this.SolveCP.CausesValidation = false; this.SolveCP.Font = new Font("Microsoft Sans Serif", 19.0F, ((System.Drawing.FontStyle)(System.Drawing.FontStyle.Regular)),
			System.Drawing.GraphicsUnit.Point, ((byte)(0))); this.SolveCP.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(64)))), ((int)(((byte)(0)))));
			this.SolveCP.Location = new System.Drawing.Point(747, 219); this.SolveCP.Margin = new System.Windows.Forms.Padding(0);
			this.SolveCP.Name = "SolveCP"; this.SolveCP.Size = new System.Drawing.Size(286, 63); this.SolveCP.TabIndex = 180; this.SolveCP.Text = "Solve Chess Puzzle";
			this.SolveCP.UseVisualStyleBackColor = false; this.SolveCP.Click += SolveCP_Click;
			//___
			// 'BrasarelInfo
			//___
			this.BrasarelInfo.BackColor = System.Drawing.Color.BlanchedAlmond; this.BrasarelInfo.Font = new Font("Microsoft Sans Serif", 17.0f, ((System.Drawing.FontStyle)(System.Drawing.FontStyle.Regular)),
			System.Drawing.GraphicsUnit.Point, ((byte)(0))); this.BrasarelInfo.Location = new System.Drawing.Point(1265, 45);
			this.BrasarelInfo.Margin = new System.Windows.Forms.Padding(0); this.BrasarelInfo.Name = "BrasarelInfo"; this.BrasarelInfo.ReadOnly = true;
			this.BrasarelInfo.ScrollBars = RichTextBoxScrollBars.Vertical; this.BrasarelInfo.Size = new System.Drawing.Size(640, 734); this.BrasarelInfo.TabIndex = 194;
			this.BrasarelInfo.Text = "";
			//___
			// 'QuitMiroMex
			//___
			this.QuitMiroMex.AutoSize = true; this.QuitMiroMex.AutoSizeMode = AutoSizeMode.GrowAndShrink; this.QuitMiroMex.BackColor = System.Drawing.Color.OrangeRed;
			this.QuitMiroMex.Font = new System.Drawing.Font("MS Reference Sans Serif",19.0F, ((System.Drawing.FontStyle)(System.Drawing.FontStyle.Regular)),
			System.Drawing.GraphicsUnit.Point, ((byte)(0))); this.QuitMiroMex.Location = new System.Drawing.Point(1762, 804); this.QuitMiroMex.Margin = new System.Windows.Forms.Padding(7, 6, 7, 6);
			this.QuitMiroMex.Name = "QuitMiroMex"; this.QuitMiroMex.Size = new System.Drawing.Size(126, 109); this.QuitMiroMex.TabIndex = 197;
			this.QuitMiroMex.Text = "Exit\r\nBrasarel\r\nMates"; this.QuitMiroMex.UseVisualStyleBackColor = false; this.QuitMiroMex.Click += QuitMiroMex_Click;
			//___
			// 'ValidateKeyMove
			//___
			this.ValidateKeyMove.BackColor = System.Drawing.Color.Yellow; this.ValidateKeyMove.Font = new Font("Microsoft Sans Serif", 19.0F, ((System.Drawing.FontStyle)(System.Drawing.FontStyle.Regular)),
			System.Drawing.GraphicsUnit.Point, ((byte)(0))); this.ValidateKeyMove.ImageAlign = ContentAlignment.MiddleLeft; this.ValidateKeyMove.Location = new System.Drawing.Point(1359, 850);
			this.ValidateKeyMove.Margin = new System.Windows.Forms.Padding(5); this.ValidateKeyMove.Name = "ValidateKeyMove"; this.ValidateKeyMove.Size = new System.Drawing.Size(178, 50);
			this.ValidateKeyMove.TabIndex = 201; this.ValidateKeyMove.TabStop = false; this.ValidateKeyMove.Text = "Click Here"; this.ValidateKeyMove.TextAlign = ContentAlignment.MiddleLeft;
			this.ValidateKeyMove.UseVisualStyleBackColor = false; this.ValidateKeyMove.Visible = false; this.ValidateKeyMove.Click += ValidateKeyMove_Click;
			//___
			// 'ClearCB
			//___
			this.ClearCB.BackColor = System.Drawing.Color.SpringGreen; this.ClearCB.Font = new Font("Microsoft Sans Serif", 19.0F, ((System.Drawing.FontStyle)(System.Drawing.FontStyle.Regular)),
			System.Drawing.GraphicsUnit.Point, ((byte)(0))); this.ClearCB.Location = new System.Drawing.Point(92, 653); this.ClearCB.Margin = new System.Windows.Forms.Padding(5);
			this.ClearCB.Name = "ClearCB"; this.ClearCB.Size = new System.Drawing.Size(224, 54); this.ClearCB.TabIndex = 212; this.ClearCB.Text = "Clear Board";
			this.ClearCB.UseVisualStyleBackColor = false; this.ClearCB.Click += ClearCB_Click;
			//___
			// 'SqDelete
			//___
			this.SqDelete.BackColor = System.Drawing.Color.SpringGreen; this.SqDelete.Font = new Font("Microsoft Sans Serif", 19.0F, ((System.Drawing.FontStyle)(System.Drawing.FontStyle.Regular)),
			System.Drawing.GraphicsUnit.Point, ((byte)(0))); this.SqDelete.Location = new System.Drawing.Point(351, 653); this.SqDelete.Margin = new System.Windows.Forms.Padding(5);
			this.SqDelete.Name = "SqDelete"; this.SqDelete.Size = new System.Drawing.Size(189, 54); this.SqDelete.TabIndex = 211; this.SqDelete.Text = "Clear Square";
			this.SqDelete.UseVisualStyleBackColor = false; this.SqDelete.Click += SqDelete_Click;
			//___
			// 'lblH
			//___
			this.lblH.AutoSize = true; this.lblH.Font = new Font("Microsoft Sans Serif", 17.0F, ((System.Drawing.FontStyle)(System.Drawing.FontStyle.Regular)),
			System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblH.Location = new System.Drawing.Point(498, 604); this.lblH.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0); this.lblH.Name = "lblH";
			this.lblH.Size = new System.Drawing.Size(30, 29); this.lblH.TabIndex = 220; this.lblH.Text = "H";
			//___
			// 'lblG
			//___
			this.lblG.AutoSize = true; this.lblG.Font = new System.Drawing.Font("Microsoft Sans Serif",17.0F, ((System.Drawing.FontStyle)(System.Drawing.FontStyle.Regular)), System.Drawing.GraphicsUnit.Point,
			((byte)(0))); this.lblG.Location = new System.Drawing.Point(442, 604); this.lblG.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
			this.lblG.Name = "lblG"; this.lblG.Size = new System.Drawing.Size(31, 29); this.lblG.TabIndex = 219; this.lblG.Text = "G";
			//
			// lblF
			//
			this.lblF.AutoSize = true; this.lblF.Font = new Font("Microsoft Sans Serif", 17.0F, ((System.Drawing.FontStyle)(System.Drawing.FontStyle.Regular)), System.Drawing.GraphicsUnit.Point,
			((byte)(0))); this.lblF.Location = new System.Drawing.Point(388, 604); this.lblF.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
			this.lblF.Name = "lblF"; this.lblF.Size = new System.Drawing.Size(28, 29); this.lblF.TabIndex = 218; this.lblF.Text = "F";
			//___
			// 'lblE
			//___
			this.lblE.AutoSize = true; this.lblE.Font = new Font("Microsoft Sans Serif", 17.0F, ((System.Drawing.FontStyle)(System.Drawing.FontStyle.Regular)), System.Drawing.GraphicsUnit.Point,
			((byte)(0))); this.lblE.Location = new System.Drawing.Point(332, 604); this.lblE.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
			this.lblE.Name = "lblE"; this.lblE.Size = new System.Drawing.Size(29, 29); this.lblE.TabIndex = 217; this.lblE.Text = "E";
			//___
			// 'lblD
			//___
			this.lblD.AutoSize = true; this.lblD.Font = new System.Drawing.Font("Microsoft Sans Serif", 17.0F, ((System.Drawing.FontStyle)(System.Drawing.FontStyle.Regular)), System.Drawing.GraphicsUnit.Point,
			((byte)(0))); this.lblD.Location = new System.Drawing.Point(275, 604); this.lblD.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
			this.lblD.Name = "lblD"; this.lblD.Size = new System.Drawing.Size(30, 29); this.lblD.TabIndex = 216; this.lblD.Text = "D";
			//___
			// 'lblC
			//___
			this.lblC.AutoSize = true; this.lblC.Font = new Font("Microsoft Sans Serif", 17.0F, ((System.Drawing.FontStyle)(System.Drawing.FontStyle.Regular)), System.Drawing.GraphicsUnit.Point,
			((byte)(0))); this.lblC.Location = new System.Drawing.Point(216, 604); this.lblC.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
			this.lblC.Name = "lblC"; this.lblC.Size = new System.Drawing.Size(30, 29); this.lblC.TabIndex = 215; this.lblC.Text = "C";
			//___
			// 'lblB
			//___
			this.lblB.AutoSize = true; this.lblB.Font = new Font("Microsoft Sans Serif", 17.0F, ((System.Drawing.FontStyle)(System.Drawing.FontStyle.Regular)), System.Drawing.GraphicsUnit.Point,
			((byte)(0))); this.lblB.Location = new System.Drawing.Point(160, 604); this.lblB.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
			this.lblB.Name = "lblB"; this.lblB.Size = new System.Drawing.Size(29, 29); this.lblB.TabIndex = 214; this.lblB.Text = "B";
			//___
			// 'lblA
			//___
			this.lblA.AutoSize = true; this.lblA.Font = new Font("Microsoft Sans Serif", 17.0F, ((System.Drawing.FontStyle)(System.Drawing.FontStyle.Regular)), System.Drawing.GraphicsUnit.Point,
			((byte)(0))); this.lblA.Location = new System.Drawing.Point(105, 604); this.lblA.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
			this.lblA.Name = "lblA"; this.lblA.Size = new System.Drawing.Size(28, 29); this.lblA.TabIndex = 213; this.lblA.Text = "A";
			//___
			// 'D2
			//___
			this.D2.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom) | AnchorStyles.Left) | AnchorStyles.Right)));
			this.D2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(105)))), ((int)(((byte)(30)))));
			this.D2.Location = new System.Drawing.Point(260, 478); this.D2.Margin = new System.Windows.Forms.Padding(0); this.D2.MaximumSize = new System.Drawing.Size(56, 56);
			this.D2.MinimumSize = new System.Drawing.Size(56, 56); this.D2.Name = "D2"; this.D2.Size = new System.Drawing.Size(56, 56); this.D2.SizeMode = PictureBoxSizeMode.StretchImage;
			this.D2.TabIndex = 223; this.D2.TabStop = false; this.D2.Click += D2_Click; this.D2.Paint += D2_Paint;
			//___
			// 'F3
			//___
			this.F3.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom) | AnchorStyles.Left) | AnchorStyles.Right)));
			this.F3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(239)))), ((int)(((byte)(213)))));
			this.F3.Location = new System.Drawing.Point(372, 423); this.F3.Margin = new System.Windows.Forms.Padding(0); this.F3.MaximumSize = new System.Drawing.Size(56, 56);
			this.F3.MinimumSize = new System.Drawing.Size(56, 56); this.F3.Name = "F3"; this.F3.Size = new System.Drawing.Size(56, 56); this.F3.SizeMode = PictureBoxSizeMode.StretchImage;
			this.F3.TabIndex = 224; this.F3.TabStop = false; this.F3.Click += F3_Click; this.F3.Paint += F3_Paint;
			//___
			// 'LeftArrow
			//___
			this.LeftArrow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
			this.LeftArrow.BorderStyle = BorderStyle.None; this.LeftArrow.Location = new System.Drawing.Point(1036, 528); this.LeftArrow.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.LeftArrow.Name = "LeftArrow"; this.LeftArrow.Size = new System.Drawing.Size(29, 33); this.LeftArrow.TabIndex = 226; this.LeftArrow.Visible = false;
			this.LeftArrow.TextChanged += LeftArrow_TextChanged;
			//___
			// 'AlertMsg
			//___
			this.AlertMsg.BackColor = System.Drawing.Color.OrangeRed; this.AlertMsg.Font = new System.Drawing.Font("MS Reference Sans Serif",18.0F, ((System.Drawing.FontStyle)(System.Drawing.FontStyle.Regular)),
			System.Drawing.GraphicsUnit.Point, ((byte)(0))); this.AlertMsg.Location = new System.Drawing.Point(61, 750); this.AlertMsg.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.AlertMsg.MaxLength = 213456; this.AlertMsg.Name = "AlertMsg"; this.AlertMsg.ReadOnly = true; this.AlertMsg.ScrollBars = RichTextBoxScrollBars.None;
			this.AlertMsg.Size = new System.Drawing.Size(621, 50); this.AlertMsg.TabIndex = 228; this.AlertMsg.Text = ""; this.AlertMsg.Visible = false; this.AlertMsg.WordWrap = false;
			//___
			// 'CBHeader
			//___
			this.CBHeader.AutoSize = true; this.CBHeader.Font = new System.Drawing.Font("MS Reference Sans Serif", 18.0F, ((System.Drawing.FontStyle)(System.Drawing.FontStyle.Regular)),
			System.Drawing.GraphicsUnit.Point, ((byte)(0))); this.CBHeader.Location = new System.Drawing.Point(91, 103); this.CBHeader.Name = "CBHeader";
			this.CBHeader.Size = new System.Drawing.Size(43, 29);  this.CBHeader.TabIndex = 229;  this.CBHeader.Text = "T1";
			//___
			// 'WMtitle
			//___
			this.WMtitle.AutoSize = true;  this.WMtitle.Font = new System.Drawing.Font("MS Reference Sans Serif", 18.0F, ((System.Drawing.FontStyle)(System.Drawing.FontStyle.Regular)),
			System.Drawing.GraphicsUnit.Point, ((byte)(0))); this.WMtitle.Location = new System.Drawing.Point(92, 21); this.WMtitle.Name = "WMtitle";
			this.WMtitle.Size = new System.Drawing.Size(43, 29); this.WMtitle.TabIndex = 230; this.WMtitle.Text = "T2";
			//___
			// 'MateText
			//___
			this.MateText.AutoSize = true; this.MateText.BackColor = System.Drawing.Color.SpringGreen; this.MateText.BorderStyle = BorderStyle.Fixed3D;
			this.MateText.Font = new System.Drawing.Font("Microsoft Sans Serif",18.75F, ((System.Drawing.FontStyle)(System.Drawing.FontStyle.Regular)), System.Drawing.GraphicsUnit.Point, ((byte)(0))); this.MateText.Location = new System.Drawing.Point(753, 84);
			this.MateText.Name = "MateText"; this.MateText.Size = new System.Drawing.Size(199, 31); this.MateText.TabIndex = 231; this.MateText.Text = "White to mate in";
			//___
			// 'alt0
			//___
			this.alt0.AutoSize = true; this.alt0.Font = new System.Drawing.Font("Microsoft Sans Serif", 17.0F, ((System.Drawing.FontStyle)(System.Drawing.FontStyle.Regular)), System.Drawing.GraphicsUnit.Point, ((byte)(0))); this.alt0.Location = new System.Drawing.Point(48, 551);
			this.alt0.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0); this.alt0.Name = "alt0"; this.alt0.Size = new System.Drawing.Size(38, 29); this.alt0.TabIndex = 232;
			this.alt0.Text = "  1";
			//___
			// 'Alt60
			//___
			this.Alt60.AutoSize = true; this.Alt60.Font = new System.Drawing.Font("Microsoft Sans Serif",17.0F, ((System.Drawing.FontStyle)(System.Drawing.FontStyle.Regular)), System.Drawing.GraphicsUnit.Point,
			((byte)(0))); this.Alt60.Location = new System.Drawing.Point(48, 217); this.Alt60.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0); this.Alt60.Name = "Alt60";
			this.Alt60.Size = new System.Drawing.Size(38, 29); this.Alt60.TabIndex = 233; this.Alt60.Text = "  7";
			//___
			// 'alt10
			//___
			this.alt10.AutoSize = true; this.alt10.Font = new System.Drawing.Font("Microsoft Sans Serif", 17.0F, ((System.Drawing.FontStyle)(System.Drawing.FontStyle.Regular)), System.Drawing.GraphicsUnit.Point, ((byte)(0))); this.alt10.Location = new System.Drawing.Point(48, 497);
			this.alt10.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0); this.alt10.Name = "alt10"; this.alt10.Size = new System.Drawing.Size(38, 29); this.alt10.TabIndex = 234;
			this.alt10.Text = "  2";
			//
			// 'alt20
			//
			this.alt20.AutoSize = true; this.alt20.Font = new System.Drawing.Font("Microsoft Sans Serif", 17.0F, ((System.Drawing.FontStyle)(System.Drawing.FontStyle.Regular)), System.Drawing.GraphicsUnit.Point, ((byte)(0))); this.alt20.Location = new System.Drawing.Point(48, 441);
			this.alt20.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0); this.alt20.Name = "alt20"; this.alt20.Size = new System.Drawing.Size(38, 29); this.alt20.TabIndex = 235;
			this.alt20.Text = "  3";
			//___
			// 'alt30
			//___
			this.alt30.AutoSize = true; this.alt30.Font = new System.Drawing.Font("Microsoft Sans Serif", 17.0F, ((System.Drawing.FontStyle)(System.Drawing.FontStyle.Regular)), System.Drawing.GraphicsUnit.Point, ((byte)(0))); this.alt30.Location = new System.Drawing.Point(48, 383);
			this.alt30.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0); this.alt30.Name = "alt30"; this.alt30.Size = new System.Drawing.Size(38, 29); this.alt30.TabIndex = 236;
			this.alt30.Text = "  4";
			//___
			// 'alt40
			//___
			this.alt40.AutoSize = true; this.alt40.Font = new System.Drawing.Font("Microsoft Sans Serif", 17.0F, ((System.Drawing.FontStyle)(System.Drawing.FontStyle.Regular)), System.Drawing.GraphicsUnit.Point, ((byte)(0))); this.alt40.Location = new System.Drawing.Point(48, 330);
			this.alt40.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0); this.alt40.Name = "alt40"; this.alt40.Size = new System.Drawing.Size(38, 29); this.alt40.TabIndex = 237;
			this.alt40.Text = "  5";
			//___
			// 'alt50
			//___
			this.alt50.AutoSize = true; this.alt50.Font = new System.Drawing.Font("Microsoft Sans Serif", 17.0F, ((System.Drawing.FontStyle)(System.Drawing.FontStyle.Regular)), System.Drawing.GraphicsUnit.Point, ((byte)(0))); this.alt50.Location = new System.Drawing.Point(48, 271);
			this.alt50.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0); this.alt50.Name = "alt50"; this.alt50.Size = new System.Drawing.Size(38, 29); this.alt50.TabIndex = 238;
			this.alt50.Text = "  6";
			//___
			// 'alt70
			//___
			this.alt70.AutoSize = true; this.alt70.Font = new System.Drawing.Font("Microsoft Sans Serif",17.0F, ((System.Drawing.FontStyle)(System.Drawing.FontStyle.Regular)), System.Drawing.GraphicsUnit.Point, ((byte)(0))); this.alt70.Location = new System.Drawing.Point(48, 160);
			this.alt70.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0); this.alt70.Name = "alt70"; this.alt70.Size = new System.Drawing.Size(38, 29); this.alt70.TabIndex = 239;
			this.alt70.Text = "  8";
			//___
			// 'ElapsedTime
			//___
			this.ElapsedTime.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
			this.ElapsedTime.BorderStyle = BorderStyle.None; this.ElapsedTime.Location = new System.Drawing.Point(1095, 292); this.ElapsedTime.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.ElapsedTime.Name = "ElapsedTime"; this.ElapsedTime.Size = new System.Drawing.Size(162, 34); this.ElapsedTime.TabIndex = 240; this.ElapsedTime.Text = "";
			//___
			// 'CheckMark
			//___
			this.CheckMark.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
			this.CheckMark.BorderStyle = BorderStyle.None; this.CheckMark.Location = new System.Drawing.Point(1035, 436); this.CheckMark.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.CheckMark.Name = "CheckMark"; this.CheckMark.Size = new System.Drawing.Size(29, 33); this.CheckMark.TabIndex = 241; this.CheckMark.Visible = false;
			this.CheckMark.TextChanged += CheckMark_TextChanged;
			//___
			// 'UserKeyMoveChessPiece
			//___
			this.UserKeyMoveChessPiece.BackColor = System.Drawing.Color.OrangeRed; this.UserKeyMoveChessPiece.Font = new System.Drawing.Font("MS Reference Sans Serif",18.0F, ((System.Drawing.FontStyle)(System.Drawing.FontStyle.Regular)),
			System.Drawing.GraphicsUnit.Point, ((byte)(0))); this.UserKeyMoveChessPiece.Location = new System.Drawing.Point(61, 821);
			this.UserKeyMoveChessPiece.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4); this.UserKeyMoveChessPiece.MaxLength = 213456;
			this.UserKeyMoveChessPiece.Name = "UserKeyMoveChessPiece"; this.UserKeyMoveChessPiece.ReadOnly = true; this.UserKeyMoveChessPiece.ScrollBars = RichTextBoxScrollBars.None;
			this.UserKeyMoveChessPiece.Size = new System.Drawing.Size(925, 50); this.UserKeyMoveChessPiece.TabIndex = 242; this.UserKeyMoveChessPiece.Text = "Select White Chesspiece for User Key Move. Background square turnes Red";
			this.UserKeyMoveChessPiece.Visible = false; this.UserKeyMoveChessPiece.WordWrap = false; this.UserKeyMoveChessPiece.TextChanged += UserKeyMoveChessPiece_TextChanged;
			//___
			// 'SqUserKeyMovedToo
			//___
			this.SqUserKeyMovedToo.BackColor = System.Drawing.Color.OrangeRed; this.SqUserKeyMovedToo.Font = new System.Drawing.Font("MS Reference Sans Serif", 18.0F, ((System.Drawing.FontStyle)(System.Drawing.FontStyle.Regular)),
			System.Drawing.GraphicsUnit.Point, ((byte)(0))); this.SqUserKeyMovedToo.Location = new System.Drawing.Point(61, 893);
			this.SqUserKeyMovedToo.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4); this.SqUserKeyMovedToo.MaxLength = 213456;
			this.SqUserKeyMovedToo.Name = "SqUserKeyMovedToo"; this.SqUserKeyMovedToo.ReadOnly = true; this.SqUserKeyMovedToo.ScrollBars = RichTextBoxScrollBars.None;
			this.SqUserKeyMovedToo.Size = new System.Drawing.Size(979, 50); this.SqUserKeyMovedToo.TabIndex = 243;
			this.SqUserKeyMovedToo.Text = "Select square the User Key Move Chess Piece will move too. Possible slight delay";
			this.SqUserKeyMovedToo.Visible = false; this.SqUserKeyMovedToo.WordWrap = false; this.SqUserKeyMovedToo.TextChanged += SqUserKeyMovedToo_TextChanged;
			//___
			// 'LabelForKeyMove
			//___
			this.LabelForKeyMove.AutoSize = true; this.LabelForKeyMove.Font = new System.Drawing.Font("Microsoft Sans Serif", 20.25F, ((System.Drawing.FontStyle)(System.Drawing.FontStyle.Regular)),
			System.Drawing.GraphicsUnit.Point, ((byte)(0))); this.LabelForKeyMove.Location = new System.Drawing.Point(866, 291);
			this.LabelForKeyMove.Name = "LabelForKeyMove"; this.LabelForKeyMove.Size = new System.Drawing.Size(141, 31);
			this.LabelForKeyMove.TabIndex = 245; this.LabelForKeyMove.Text = " Key Move"; this.LabelForKeyMove.Click += LabelForKeyMove_Click;
			//___
			// 'LabelForUserKeyMove
			//___
			this.LabelForUserKeyMove.AutoSize = true; this.LabelForUserKeyMove.Font = new Font("Microsoft Sans Serif", 20.25F, ((System.Drawing.FontStyle)(System.Drawing.FontStyle.Regular)),
			System.Drawing.GraphicsUnit.Point, ((byte)(0))); this.LabelForUserKeyMove.Location = new System.Drawing.Point(866, 580);
			this.LabelForUserKeyMove.Name = "LabelForUserKeyMove"; this.LabelForUserKeyMove.Size = new System.Drawing.Size(206, 31);
			this.LabelForUserKeyMove.TabIndex = 246;  this.LabelForUserKeyMove.Text = " User Key Move"; this.LabelForUserKeyMove.Visible = false;
			//___
			// 'LabelForBlackResponse
			//___
			this.LabelForBlackResponse.AutoSize = true; this.LabelForBlackResponse.Font = new Font("Microsoft Sans Serif", 20.25F, ((System.Drawing.FontStyle)(System.Drawing.FontStyle.Regular)),
			System.Drawing.GraphicsUnit.Point, ((byte)(0))); this.LabelForBlackResponse.Location = new System.Drawing.Point(860, 694);
			this.LabelForBlackResponse.Name = "LabelForBlackResponse"; this.LabelForBlackResponse.Size = new System.Drawing.Size(230, 31);
			this.LabelForBlackResponse.TabIndex = 247; this.LabelForBlackResponse.Text = "Blacks' Response"; this.LabelForBlackResponse.Visible = false;
			//___
			// 'UserKeyMove
			//___
			this.UserKeyMove.BackColor = System.Drawing.Color.DeepSkyBlue; this.UserKeyMove.Font = new Font("Microsoft Sans Serif", 18.75F, ((System.Drawing.FontStyle)(System.Drawing.FontStyle.Regular)),
			System.Drawing.GraphicsUnit.Point, ((byte)(0))); this.UserKeyMove.Location = new System.Drawing.Point(747, 616); this.UserKeyMove.Name = "UserKeyMove";
			this.UserKeyMove.Size = new System.Drawing.Size(500, 70); this.UserKeyMove.TabIndex = 248;
			this.UserKeyMove.UseVisualStyleBackColor = false; this.UserKeyMove.Visible = false;
			this.UserKeyMove.Click += UserKeyMove_Click;
			//___
			// 'BlacksResponse
			//___
			this.BlacksResponse.BackColor = System.Drawing.Color.DeepSkyBlue; this.BlacksResponse.Font = new Font("Microsoft Sans Serif", 18.75F, ((System.Drawing.FontStyle)(System.Drawing.FontStyle.Regular)),
			System.Drawing.GraphicsUnit.Point, ((byte)(0))); this.BlacksResponse.Location = new System.Drawing.Point(747, 732); this.BlacksResponse.Name = "BlacksResponse";
			this.BlacksResponse.Size = new System.Drawing.Size(500, 70); this.BlacksResponse.TabIndex = 249;
			this.BlacksResponse.UseVisualStyleBackColor = false; this.BlacksResponse.Visible = false;
			this.BlacksResponse.Click += BlacksResponse_Click;
			//___
			// 'BrasarelSolution
			//___
			this.BrasarelSolution.BackColor = System.Drawing.Color.DeepSkyBlue; this.BrasarelSolution.Font = new Font("Microsoft Sans Serif", 18.75F, ((System.Drawing.FontStyle)(System.Drawing.FontStyle.Regular)),
			System.Drawing.GraphicsUnit.Point, ((byte)(0))); this.BrasarelSolution.Location = new System.Drawing.Point(747, 333); this.BrasarelSolution.Name = "BrasarelSolution";
			this.BrasarelSolution.Size = new System.Drawing.Size(430, 70); this.BrasarelSolution.TabIndex = 250;
			this.BrasarelSolution.UseVisualStyleBackColor = false; this.BrasarelSolution.Click += BrasarelSolution_Click;
			//___
			// 'Mate1
			//___
			this.Mate1.BackColor = System.Drawing.Color.SpringGreen; this.Mate1.Font = new Font("Microsoft Sans Serif", 18.75F, ((System.Drawing.FontStyle)(System.Drawing.FontStyle.Regular)),
			System.Drawing.GraphicsUnit.Point, ((byte)(0))); this.Mate1.Location = new System.Drawing.Point(961, 79); this.Mate1.Name = "Mate1";
			this.Mate1.Size = new System.Drawing.Size(43, 43); this.Mate1.TabIndex = 251; this.Mate1.Text = "1";
			this.Mate1.UseVisualStyleBackColor = false; this.Mate1.Click += Mate1_Click;
			//___
			// 'Mate2
			//___
			this.Mate2.BackColor = System.Drawing.Color.Red; this.Mate2.Font = new Font("Microsoft Sans Serif", 18.75F, ((System.Drawing.FontStyle)(System.Drawing.FontStyle.Regular)),
			System.Drawing.GraphicsUnit.Point,((byte)(0))); this.Mate2.Location = new System.Drawing.Point(1015, 79); this.Mate2.Name = "Mate2";
			this.Mate2.Size = new System.Drawing.Size(43, 43); this.Mate2.TabIndex = 252; this.Mate2.Text = "2";
			this.Mate2.UseVisualStyleBackColor = false; this.Mate2.Click += Mate2_Click;
			//___
			// 'Mate3
			//___
			this.Mate3.BackColor = System.Drawing.Color.Red; this.Mate3.Font = new Font("Microsoft Sans Serif", 18.75F, ((System.Drawing.FontStyle)(System.Drawing.FontStyle.Regular)),
			System.Drawing.GraphicsUnit.Point, ((byte)(0))); this.Mate3.Location = new System.Drawing.Point(1071, 79); this.Mate3.Name = "Mate3";
			this.Mate3.Size = new System.Drawing.Size(43, 43); this.Mate3.TabIndex = 253; this.Mate3.Text = "3";
			this.Mate3.UseVisualStyleBackColor = false; this.Mate3.Click += Mate3_Click;
			//___
			// 'Mate4
			//___
			this.Mate4.BackColor = System.Drawing.Color.Red; this.Mate4.Font = new Font("Microsoft Sans Serif", 18.75F, ((System.Drawing.FontStyle)(System.Drawing.FontStyle.Regular)),
			System.Drawing.GraphicsUnit.Point, ((byte)(0))); this.Mate4.Location = new System.Drawing.Point(1124, 79); this.Mate4.Name = "Mate4";
			this.Mate4.Size = new System.Drawing.Size(43, 43); this.Mate4.TabIndex = 254; this.Mate4.Text = "4";
			this.Mate4.UseVisualStyleBackColor = false; this.Mate4.Click += Mate4_Click;
			this.AllRights.Dock = DockStyle.Bottom; this.AllRights.Font = new System.Drawing.Font("Microsoft Sans Serif", 18.0F, ((System.Drawing.FontStyle)(System.Drawing.FontStyle.Regular)),
			System.Drawing.GraphicsUnit.Point, ((byte)(0))); this.AllRights.Location = new System.Drawing.Point(0, 995); this.AllRights.Name = "AllRights"; this.AllRights.Size = new System.Drawing.Size(1925, 44);
			this.AllRights.TabIndex = 255; this.AllRights.Text = " Test"; this.AllRights.TextAlign = ContentAlignment.MiddleLeft;
			//___
			// 'MiroMexForm
			//___
			this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font; this.AutoScaleDimensions = new System.Drawing.SizeF(17.0F, 34.0F); this.AutoSize = true; 
			this.ClientSize = new System.Drawing.Size(1925, 1039);
 			this.Controls.Add(this.AllRights); this.Controls.Add(this.Mate4); this.Controls.Add(this.Mate3); this.Controls.Add(this.Mate2);
			this.Controls.Add(this.Mate1); this.Controls.Add(this.BrasarelSolution); this.Controls.Add(this.BlacksResponse); this.Controls.Add(this.UserKeyMove);
			this.Controls.Add(this.LabelForBlackResponse); this.Controls.Add(this.LabelForUserKeyMove); this.Controls.Add(this.LabelForKeyMove);
			this.Controls.Add(this.SqUserKeyMovedToo); this.Controls.Add(this.UserKeyMoveChessPiece); this.Controls.Add(this.CheckMark); this.Controls.Add(this.ElapsedTime);
			this.Controls.Add(this.alt70); this.Controls.Add(this.alt50); this.Controls.Add(this.alt40); this.Controls.Add(this.alt30);
			this.Controls.Add(this.alt20); this.Controls.Add(this.alt10); this.Controls.Add(this.Alt60); this.Controls.Add(this.alt0); this.Controls.Add(this.MateText);
			this.Controls.Add(this.WMtitle);  this.Controls.Add(this.CBHeader); this.Controls.Add(this.AlertMsg); this.Controls.Add(this.LeftArrow);
			this.Controls.Add(this.F3); this.Controls.Add(this.D2); this.Controls.Add(this.lblH); this.Controls.Add(this.lblG);
			this.Controls.Add(this.lblF); this.Controls.Add(this.lblE);
			this.Controls.Add(this.lblD); this.Controls.Add(this.lblC); this.Controls.Add(this.lblB); this.Controls.Add(this.lblA); this.Controls.Add(this.ClearCB);
			this.Controls.Add(this.SqDelete); this.Controls.Add(this.ValidateKeyMove); this.Controls.Add(this.QuitMiroMex); this.Controls.Add(this.BrasarelInfo);
			this.Controls.Add(this.RestorePuzzle); this.Controls.Add(this.SavePuzzle); this.Controls.Add(this.ScanCB); this.Controls.Add(this.SolveCP);
			this.Controls.Add(this.BlackPawn);
			this.Controls.Add(this.BlackKnight); this.Controls.Add(this.BlackBishop); this.Controls.Add(this.BlackRook); this.Controls.Add(this.BlackQueen); this.Controls.Add(this.BlackKing);
			this.Controls.Add(this.WhitePawn); this.Controls.Add(this.WhiteKnight); this.Controls.Add(this.WhiteBishop); this.Controls.Add(this.WhiteRook);
			this.Controls.Add(this.WhiteQueen);
			this.Controls.Add(this.WhiteKing); this.Controls.Add(this.H1); this.Controls.Add(this.G1); this.Controls.Add(this.F1); this.Controls.Add(this.E1);
			this.Controls.Add(this.D1); this.Controls.Add(this.C1); this.Controls.Add(this.B1); this.Controls.Add(this.A1); this.Controls.Add(this.H2); this.Controls.Add(this.G2);
			this.Controls.Add(this.F2);
			this.Controls.Add(this.E2); this.Controls.Add(this.C2); this.Controls.Add(this.B2); this.Controls.Add(this.A2); this.Controls.Add(this.H3); this.Controls.Add(this.G3);
			this.Controls.Add(this.E3);
			this.Controls.Add(this.D3); this.Controls.Add(this.C3); this.Controls.Add(this.B3); this.Controls.Add(this.A3); this.Controls.Add(this.H4); this.Controls.Add(this.G4);
			this.Controls.Add(this.F4);
			this.Controls.Add(this.E4); this.Controls.Add(this.D4); this.Controls.Add(this.C4); this.Controls.Add(this.B4); this.Controls.Add(this.A4); this.Controls.Add(this.H5); this.Controls.Add(this.G5);
			this.Controls.Add(this.F5);
			this.Controls.Add(this.E5); this.Controls.Add(this.D5); this.Controls.Add(this.C5); this.Controls.Add(this.B5); this.Controls.Add(this.A5); this.Controls.Add(this.H6); this.Controls.Add(this.G6);
			this.Controls.Add(this.F6);
			this.Controls.Add(this.E6); this.Controls.Add(this.D6); this.Controls.Add(this.C6); this.Controls.Add(this.B6); this.Controls.Add(this.A6); this.Controls.Add(this.H7); this.Controls.Add(this.G7);
			this.Controls.Add(this.F7);
			this.Controls.Add(this.E7); this.Controls.Add(this.D7); this.Controls.Add(this.C7); this.Controls.Add(this.B7); this.Controls.Add(this.A7); this.Controls.Add(this.H8); this.Controls.Add(this.G8);
			this.Controls.Add(this.F8);
			this.Controls.Add(this.E8); this.Controls.Add(this.D8); this.Controls.Add(this.C8); this.Controls.Add(this.B8); this.Controls.Add(this.A8);
			this.Font = new System.Drawing.Font("MS Reference Sans Serif", 20.25F, ((System.Drawing.FontStyle)(System.Drawing.FontStyle.Regular)), System.Drawing.GraphicsUnit.Point,((byte)(0)));
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle; this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.MaximizeBox = false; this.Name = "MiroMexForm"; this.ShowIcon = false; this.Text = "       "; this.Load += MiroMexForm_Load;
			((System.ComponentModel.ISupportInitialize)(this.BlackPawn)).EndInit(); ((System.ComponentModel.ISupportInitialize)(this.BlackKnight)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.BlackBishop)).EndInit(); ((System.ComponentModel.ISupportInitialize)(this.BlackRook)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.BlackQueen)).EndInit(); ((System.ComponentModel.ISupportInitialize)(this.BlackKing)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.WhitePawn)).EndInit(); ((System.ComponentModel.ISupportInitialize)(this.WhiteKnight)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.WhiteBishop)).EndInit(); ((System.ComponentModel.ISupportInitialize)(this.WhiteRook)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.WhiteQueen)).EndInit(); ((System.ComponentModel.ISupportInitialize)(this.WhiteKing)).EndInit(); ((System.ComponentModel.ISupportInitialize)(this.H1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.G1)).EndInit(); ((System.ComponentModel.ISupportInitialize)(this.F1)).EndInit(); ((System.ComponentModel.ISupportInitialize)(this.E1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.D1)).EndInit(); ((System.ComponentModel.ISupportInitialize)(this.C1)).EndInit(); ((System.ComponentModel.ISupportInitialize)(this.B1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.A1)).EndInit(); ((System.ComponentModel.ISupportInitialize)(this.H2)).EndInit(); ((System.ComponentModel.ISupportInitialize)(this.G2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.F2)).EndInit(); ((System.ComponentModel.ISupportInitialize)(this.E2)).EndInit(); ((System.ComponentModel.ISupportInitialize)(this.C2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.B2)).EndInit(); ((System.ComponentModel.ISupportInitialize)(this.A2)).EndInit(); ((System.ComponentModel.ISupportInitialize)(this.H3)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.G3)).EndInit(); ((System.ComponentModel.ISupportInitialize)(this.E3)).EndInit(); ((System.ComponentModel.ISupportInitialize)(this.D3)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.C3)).EndInit(); ((System.ComponentModel.ISupportInitialize)(this.B3)).EndInit(); ((System.ComponentModel.ISupportInitialize)(this.A3)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.H4)).EndInit(); ((System.ComponentModel.ISupportInitialize)(this.G4)).EndInit(); ((System.ComponentModel.ISupportInitialize)(this.F4)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.E4)).EndInit(); ((System.ComponentModel.ISupportInitialize)(this.D4)).EndInit(); ((System.ComponentModel.ISupportInitialize)(this.C4)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.B4)).EndInit(); ((System.ComponentModel.ISupportInitialize)(this.A4)).EndInit(); ((System.ComponentModel.ISupportInitialize)(this.H5)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.G5)).EndInit(); ((System.ComponentModel.ISupportInitialize)(this.F5)).EndInit(); ((System.ComponentModel.ISupportInitialize)(this.E5)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.D5)).EndInit(); ((System.ComponentModel.ISupportInitialize)(this.C5)).EndInit(); ((System.ComponentModel.ISupportInitialize)(this.B5)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.A5)).EndInit(); ((System.ComponentModel.ISupportInitialize)(this.H6)).EndInit(); ((System.ComponentModel.ISupportInitialize)(this.G6)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.F6)).EndInit(); ((System.ComponentModel.ISupportInitialize)(this.E6)).EndInit(); ((System.ComponentModel.ISupportInitialize)(this.D6)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.C6)).EndInit(); ((System.ComponentModel.ISupportInitialize)(this.B6)).EndInit(); ((System.ComponentModel.ISupportInitialize)(this.A6)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.H7)).EndInit(); ((System.ComponentModel.ISupportInitialize)(this.G7)).EndInit(); ((System.ComponentModel.ISupportInitialize)(this.F7)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.E7)).EndInit(); ((System.ComponentModel.ISupportInitialize)(this.D7)).EndInit(); ((System.ComponentModel.ISupportInitialize)(this.C7)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.B7)).EndInit(); ((System.ComponentModel.ISupportInitialize)(this.A7)).EndInit(); ((System.ComponentModel.ISupportInitialize)(this.H8)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.G8)).EndInit(); ((System.ComponentModel.ISupportInitialize)(this.F8)).EndInit(); ((System.ComponentModel.ISupportInitialize)(this.E8)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.D8)).EndInit(); ((System.ComponentModel.ISupportInitialize)(this.C8)).EndInit(); ((System.ComponentModel.ISupportInitialize)(this.B8)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.A8)).EndInit(); ((System.ComponentModel.ISupportInitialize)(this.D2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.F3)).EndInit(); this.ResumeLayout(false); this.PerformLayout();
		}
		#endregion
	}
}
