namespace tordeVio
{
    partial class PoleStarPosition
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.textBoxClock = new System.Windows.Forms.TextBox();
            this.Textmin = new System.Windows.Forms.Label();
            this.textBoxR = new System.Windows.Forms.TextBox();
            this.TextPosition = new System.Windows.Forms.Label();
            this.label20 = new System.Windows.Forms.Label();
            this.LabelPole = new System.Windows.Forms.Label();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // textBoxClock
            // 
            this.textBoxClock.BackColor = System.Drawing.Color.Maroon;
            this.textBoxClock.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBoxClock.ForeColor = System.Drawing.Color.Yellow;
            this.textBoxClock.Location = new System.Drawing.Point(86, 99);
            this.textBoxClock.Name = "textBoxClock";
            this.textBoxClock.ReadOnly = true;
            this.textBoxClock.Size = new System.Drawing.Size(85, 26);
            this.textBoxClock.TabIndex = 13;
            // 
            // Textmin
            // 
            this.Textmin.AutoSize = true;
            this.Textmin.BackColor = System.Drawing.Color.Maroon;
            this.Textmin.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Textmin.ForeColor = System.Drawing.Color.Yellow;
            this.Textmin.Location = new System.Drawing.Point(106, 70);
            this.Textmin.Name = "Textmin";
            this.Textmin.Size = new System.Drawing.Size(65, 20);
            this.Textmin.TabIndex = 11;
            this.Textmin.Text = "minutes";
            // 
            // textBoxR
            // 
            this.textBoxR.BackColor = System.Drawing.Color.Maroon;
            this.textBoxR.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBoxR.ForeColor = System.Drawing.Color.Yellow;
            this.textBoxR.Location = new System.Drawing.Point(51, 67);
            this.textBoxR.Name = "textBoxR";
            this.textBoxR.ReadOnly = true;
            this.textBoxR.Size = new System.Drawing.Size(49, 26);
            this.textBoxR.TabIndex = 10;
            // 
            // TextPosition
            // 
            this.TextPosition.AutoSize = true;
            this.TextPosition.BackColor = System.Drawing.Color.Maroon;
            this.TextPosition.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TextPosition.ForeColor = System.Drawing.Color.Yellow;
            this.TextPosition.Location = new System.Drawing.Point(15, 102);
            this.TextPosition.Name = "TextPosition";
            this.TextPosition.Size = new System.Drawing.Size(65, 20);
            this.TextPosition.TabIndex = 12;
            this.TextPosition.Text = "Position";
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.BackColor = System.Drawing.Color.Maroon;
            this.label20.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label20.ForeColor = System.Drawing.Color.Yellow;
            this.label20.Location = new System.Drawing.Point(15, 70);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(30, 20);
            this.label20.TabIndex = 9;
            this.label20.Text = "R=";
            // 
            // LabelPole
            // 
            this.LabelPole.AutoSize = true;
            this.LabelPole.BackColor = System.Drawing.Color.Maroon;
            this.LabelPole.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelPole.ForeColor = System.Drawing.Color.Yellow;
            this.LabelPole.Location = new System.Drawing.Point(15, 30);
            this.LabelPole.Name = "LabelPole";
            this.LabelPole.Size = new System.Drawing.Size(117, 20);
            this.LabelPole.TabIndex = 8;
            this.LabelPole.Text = "Sigma Octantis";
            // 
            // pictureBox1
            // 
            this.pictureBox1.Location = new System.Drawing.Point(189, 30);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(100, 50);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pictureBox1.TabIndex = 14;
            this.pictureBox1.TabStop = false;
            // 
            // PoleStarPosition
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Maroon;
            this.ClientSize = new System.Drawing.Size(299, 162);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.textBoxClock);
            this.Controls.Add(this.Textmin);
            this.Controls.Add(this.textBoxR);
            this.Controls.Add(this.TextPosition);
            this.Controls.Add(this.label20);
            this.Controls.Add(this.LabelPole);
            this.ForeColor = System.Drawing.Color.Yellow;
            this.MaximizeBox = false;
            this.Name = "PoleStarPosition";
            this.ShowIcon = false;
            this.Text = "Position of Sigma Octantis";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.PoleStarPosition_FormClosed);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.TextBox textBoxClock;
        private System.Windows.Forms.Label Textmin;
        private System.Windows.Forms.TextBox textBoxR;
        private System.Windows.Forms.Label TextPosition;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.Label LabelPole;
        private System.Windows.Forms.PictureBox pictureBox1;
    }
}
