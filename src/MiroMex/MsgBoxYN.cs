/*
 * Shows a fixed-size yes/no dialog whose text callers set through the public YesNoText box, and
 * reports the answer only through the shared Gv state before closing. The No button is also the
 * form's CancelButton, so pressing Escape runs NoBtn_Click and records false.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

#nullable disable

namespace MiroMex
{
    public class MsgBoxYN : Form
    {
        private System.ComponentModel.IContainer components;
        private Button YesBtn;
        private Button NoBtn;
        public RichTextBox YesNoText;

        public MsgBoxYN()
        {
            InitializeComponent();
        }

        private void YesBtn_Click(object sender, EventArgs e)
        {
            Gv.YesNoResult = true;
            // Besides the answer, Yes sets both selected-square flags true and the destination
            // flag false; No leaves all three unchanged.
            Gv.whiteKeyMoveSelectedSquare = true;
            Gv.validKeyMoveSelectedSquare = true;
            Gv.whiteKeyMoveDestinationSquare = false;
            Close();
        }
        private void NoBtn_Click(object sender, EventArgs e)
        {
            Gv.YesNoResult = false;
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MsgBoxYN));
            YesNoText = new RichTextBox();
            YesBtn = new Button();
            NoBtn = new Button();
            SuspendLayout();
            // 
            // YesNoText
            // 
            YesNoText.BackColor = Color.PaleTurquoise;
            YesNoText.Location = new Point(34, 10);
            YesNoText.Margin = new Padding(3, 2, 3, 2);
            YesNoText.Name = "YesNoText";
            YesNoText.ReadOnly = true;
            YesNoText.ScrollBars = RichTextBoxScrollBars.None;
            YesNoText.Size = new Size(297, 68);
            YesNoText.TabIndex = 0;
            YesNoText.Text = "";
            // 
            // YesBtn
            // 
            YesBtn.BackColor = Color.DarkTurquoise;
            YesBtn.Font = new Font("MS Reference Sans Serif", 15.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            YesBtn.Location = new Point(87, 99);
            YesBtn.Margin = new Padding(3, 2, 3, 2);
            YesBtn.Name = "YesBtn";
            YesBtn.Size = new Size(75, 37);
            YesBtn.TabIndex = 1;
            YesBtn.Text = "Yes";
            YesBtn.UseVisualStyleBackColor = false;
            YesBtn.Click += new EventHandler(YesBtn_Click);
            // 
            // NoBtn
            // 
            NoBtn.BackColor = Color.Tomato;
            NoBtn.Location = new Point(212, 99);
            NoBtn.Margin = new Padding(3, 2, 3, 2);
            NoBtn.Name = "NoBtn";
            NoBtn.Size = new Size(75, 37);
            NoBtn.TabIndex = 2;
            NoBtn.Text = "No";
            NoBtn.UseVisualStyleBackColor = false;
            NoBtn.Click += new EventHandler(NoBtn_Click);
            // 
            // MsgBoxYN
            // 
            AutoScaleDimensions = new SizeF(13F, 26F);
            AutoScaleMode = AutoScaleMode.Font;
            BackColor = Color.CornflowerBlue;
            CancelButton = NoBtn;
            ClientSize = new Size(401, 192);
            ControlBox = false;
            Controls.Add(NoBtn);
            Controls.Add(YesBtn);
            Controls.Add(YesNoText);
            Font = new Font("MS Reference Sans Serif", 15.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            FormBorderStyle = FormBorderStyle.FixedSingle;
            Icon = (Icon)resources.GetObject("$this.Icon");
            Location = new Point(827, 800);
            Margin = new Padding(3, 2, 3, 2);
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "MsgBoxYN";
            StartPosition = FormStartPosition.Manual;
            Text = "MiroMex";
            ResumeLayout(false);
        }
    }
}
