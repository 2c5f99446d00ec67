/*
 * Records the piece chosen for a pawn promotion in Gv.newPPvalue at the slot for Gv.currentPly,
 * then closes the form. Each button writes one code: Queen 6, Rook 5, Bishop 4 and Knight 3. The
 * exit button also writes 6, so leaving without a choice still gives a queen.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

#nullable disable

namespace MiroMex
{
    public class PawnPromotion : Form
    {
        private System.ComponentModel.IContainer components;
        private RichTextBox Choose;
        private Button Queen;
        private Button Rook;
        private Button Bishop;
        private Button Knight;
        private Button ExitQueen;

        public PawnPromotion()
        {
            InitializeComponent();
        }

        private void Queen_Click(object sender, EventArgs e)
        {
            // Gv.currentPly must be set before the form is shown because it picks the slot; a
            // value outside newPPvalue's bounds throws here.
            Gv.newPPvalue[Gv.currentPly] = 6;
            Close();
        }
        private void Rook_Click(object sender, EventArgs e)
        {
            Gv.newPPvalue[Gv.currentPly] = 5;
            Close();
        }
        private void Bishop_Click(object sender, EventArgs e)
        {
            Gv.newPPvalue[Gv.currentPly] = 4;
            Close();
        }
        private void Knight_Click(object sender, EventArgs e)
        {
            Gv.newPPvalue[Gv.currentPly] = 3;
            Close();
        }
        private void ExitQueen_Click(object sender, EventArgs e)
        {
            // Same code as Queen_Click, so this exit path acts as a queen promotion.
            Gv.newPPvalue[Gv.currentPly] = 6;
            Close();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PawnPromotion));
            Choose = new RichTextBox();
            Queen = new Button();
            Rook = new Button();
            Bishop = new Button();
            Knight = new Button();
            ExitQueen = new Button();
            SuspendLayout();
            // 
            // Choose
            // 
            Choose.BackColor = Color.PaleTurquoise;
            Choose.Font = new Font("Microsoft Sans Serif", 18F, FontStyle.Regular, GraphicsUnit.Point, 0);
            Choose.Location = new Point(27, 34);
            Choose.Multiline = false;
            Choose.Name = "Choose";
            Choose.Size = new Size(440, 41);
            Choose.TabIndex = 0;
            Choose.Text = "  Choose Pawn Promoted Chess Piece";
            Choose.WordWrap = false;
            // 
            // Queen
            // 
            Queen.BackColor = Color.FromArgb(128, 255, 128);
            Queen.Font = new Font("Microsoft Sans Serif", 15.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            Queen.Location = new Point(27, 97);
            Queen.Name = "Queen";
            Queen.Size = new Size(98, 46);
            Queen.TabIndex = 1;
            Queen.Text = " Queen";
            Queen.UseVisualStyleBackColor = false;
            Queen.Click += new EventHandler(Queen_Click);
            // 
            // Rook
            // 
            Rook.BackColor = Color.FromArgb(255, 192, 255);
            Rook.Font = new Font("Microsoft Sans Serif", 15.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            Rook.Location = new Point(141, 97);
            Rook.Name = "Rook";
            Rook.Size = new Size(98, 46);
            Rook.TabIndex = 2;
            Rook.Text = "Rook";
            Rook.UseVisualStyleBackColor = false;
            Rook.Click += new EventHandler(Rook_Click);
            // 
            // Bishop
            // 
            Bishop.BackColor = Color.FromArgb(255, 128, 128);
            Bishop.Font = new Font("Microsoft Sans Serif", 15.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            Bishop.Location = new Point(254, 97);
            Bishop.Name = "Bishop";
            Bishop.Size = new Size(98, 46);
            Bishop.TabIndex = 3;
            Bishop.Text = "Bishop";
            Bishop.UseVisualStyleBackColor = false;
            Bishop.Click += new EventHandler(Bishop_Click);
            // 
            // Knight
            // 
            Knight.BackColor = Color.FromArgb(192, 192, 255);
            Knight.Font = new Font("Microsoft Sans Serif", 15.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            Knight.Location = new Point(369, 97);
            Knight.Name = "Knight";
            Knight.Size = new Size(98, 46);
            Knight.TabIndex = 4;
            Knight.Text = "Knight";
            Knight.UseVisualStyleBackColor = false;
            Knight.Click += new EventHandler(Knight_Click);
            // 
            // ExitQueen
            // 
            ExitQueen.BackColor = Color.Crimson;
            ExitQueen.Font = new Font("Microsoft Sans Serif", 15.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            ExitQueen.Location = new Point(254, 169);
            ExitQueen.Name = "ExitQueen";
            ExitQueen.Size = new Size(213, 46);
            ExitQueen.TabIndex = 5;
            ExitQueen.Text = "Exit: Default Queen";
            ExitQueen.UseVisualStyleBackColor = false;
            ExitQueen.Click += new EventHandler(ExitQueen_Click);
            // 
            // PawnPromotion
            // 
            AutoScaleDimensions = new SizeF(7F, 15F);
            AutoScaleMode = AutoScaleMode.Font;
            BackColor = Color.CornflowerBlue;
            ClientSize = new Size(503, 218);
            ControlBox = false;
            Controls.Add(ExitQueen);
            Controls.Add(Knight);
            Controls.Add(Bishop);
            Controls.Add(Rook);
            Controls.Add(Queen);
            Controls.Add(Choose);
            Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            FormBorderStyle = FormBorderStyle.FixedSingle;
            Icon = (Icon)resources.GetObject("$this.Icon");
            Location = new Point(1039, 800);
            Margin = new Padding(2, 1, 2, 1);
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "PawnPromotion";
            StartPosition = FormStartPosition.Manual;
            Text = "MiroMex";
            ResumeLayout(false);
        }
    }
}
