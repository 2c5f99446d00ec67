/*
 * Builds a small fixed-border dialog with a read-only text box that has no scroll bars, above a
 * single OK button. Everything is created once in InitializeComponent, called from the
 * constructor.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

#nullable disable

namespace MiroMex
{
    /// <summary>
    /// Shows why an action was refused. The caller fills ReasonText and places the dialog; OK, Enter
    /// or Escape closes it, and there is no close box.
    /// </summary>
    public class ReasonMsg : Form
    {
        private System.ComponentModel.IContainer components;
        private Button OkBtn;
        /// <summary>
        /// Public so that callers, and tests, can set and read the refusal text directly.
        /// </summary>
        public RichTextBox ReasonText;

        public ReasonMsg()
        {
            InitializeComponent();
        }

        private void OkBtn_Click(object sender, EventArgs e)
        {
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
            ReasonText = new RichTextBox();
            OkBtn = new Button();
            SuspendLayout();
            // 
            // ReasonText
            // 
            ReasonText.BackColor = Color.PaleTurquoise;
            ReasonText.Location = new Point(20, 10);
            ReasonText.Margin = new Padding(3, 2, 3, 2);
            ReasonText.Name = "ReasonText";
            ReasonText.ReadOnly = true;
            ReasonText.ScrollBars = RichTextBoxScrollBars.None;
            ReasonText.Size = new Size(520, 68);
            ReasonText.TabIndex = 0;
            ReasonText.Text = "";
            // 
            // OkBtn
            // 
            OkBtn.BackColor = Color.DarkTurquoise;
            OkBtn.Location = new Point(243, 99);
            OkBtn.Margin = new Padding(3, 2, 3, 2);
            OkBtn.Name = "OkBtn";
            OkBtn.Size = new Size(75, 37);
            OkBtn.TabIndex = 1;
            OkBtn.Text = "OK";
            OkBtn.UseVisualStyleBackColor = false;
            OkBtn.Click += new EventHandler(OkBtn_Click);
            // 
            // ReasonMsg
            // 
            AcceptButton = OkBtn;
            AutoScaleDimensions = new SizeF(13F, 26F);
            AutoScaleMode = AutoScaleMode.Font;
            BackColor = Color.CornflowerBlue;
            CancelButton = OkBtn;
            ClientSize = new Size(561, 152);
            ControlBox = false;
            Controls.Add(OkBtn);
            Controls.Add(ReasonText);
            Font = new Font("MS Reference Sans Serif", 15.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            FormBorderStyle = FormBorderStyle.FixedSingle;
            Location = new Point(827, 800);
            Margin = new Padding(3, 2, 3, 2);
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "ReasonMsg";
            StartPosition = FormStartPosition.Manual;
            Text = "MiroMex";
            ResumeLayout(false);
        }
    }
}
