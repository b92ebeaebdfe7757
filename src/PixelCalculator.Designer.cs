namespace tordeVio
{
    partial class PixelCalculator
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
            this.textBoxPixel = new System.Windows.Forms.TextBox();
            this.Textmm = new System.Windows.Forms.Label();
            this.Textum = new System.Windows.Forms.Label();
            this.textBoxFocal = new System.Windows.Forms.TextBox();
            this.textBoxCCD = new System.Windows.Forms.TextBox();
            this.Textarcsecpixel = new System.Windows.Forms.Label();
            this.TextFocalLength = new System.Windows.Forms.Label();
            this.TextCCDPixelSize = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // textBoxPixel
            // 
            this.textBoxPixel.BackColor = System.Drawing.Color.Maroon;
            this.textBoxPixel.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBoxPixel.ForeColor = System.Drawing.Color.Yellow;
            this.textBoxPixel.Location = new System.Drawing.Point(21, 69);
            this.textBoxPixel.Name = "textBoxPixel";
            this.textBoxPixel.ReadOnly = true;
            this.textBoxPixel.Size = new System.Drawing.Size(72, 26);
            this.textBoxPixel.TabIndex = 12;
            // 
            // Textmm
            // 
            this.Textmm.AutoSize = true;
            this.Textmm.BackColor = System.Drawing.Color.Maroon;
            this.Textmm.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Textmm.ForeColor = System.Drawing.Color.Yellow;
            this.Textmm.Location = new System.Drawing.Point(195, 50);
            this.Textmm.Name = "Textmm";
            this.Textmm.Size = new System.Drawing.Size(35, 20);
            this.Textmm.TabIndex = 14;
            this.Textmm.Text = "mm";
            // 
            // Textum
            // 
            this.Textum.AutoSize = true;
            this.Textum.BackColor = System.Drawing.Color.Maroon;
            this.Textum.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Textum.ForeColor = System.Drawing.Color.Yellow;
            this.Textum.Location = new System.Drawing.Point(195, 28);
            this.Textum.Name = "Textum";
            this.Textum.Size = new System.Drawing.Size(31, 20);
            this.Textum.TabIndex = 13;
            this.Textum.Text = "μm";
            // 
            // textBoxFocal
            // 
            this.textBoxFocal.BackColor = System.Drawing.Color.Maroon;
            this.textBoxFocal.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBoxFocal.ForeColor = System.Drawing.Color.Yellow;
            this.textBoxFocal.Location = new System.Drawing.Point(137, 47);
            this.textBoxFocal.Name = "textBoxFocal";
            this.textBoxFocal.Size = new System.Drawing.Size(52, 26);
            this.textBoxFocal.TabIndex = 11;
            this.textBoxFocal.TextChanged += new System.EventHandler(this.textBoxFocal_TextChanged);
            // 
            // textBoxCCD
            // 
            this.textBoxCCD.BackColor = System.Drawing.Color.Maroon;
            this.textBoxCCD.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBoxCCD.ForeColor = System.Drawing.Color.Yellow;
            this.textBoxCCD.Location = new System.Drawing.Point(137, 25);
            this.textBoxCCD.Name = "textBoxCCD";
            this.textBoxCCD.Size = new System.Drawing.Size(52, 26);
            this.textBoxCCD.TabIndex = 10;
            this.textBoxCCD.TextChanged += new System.EventHandler(this.textBoxCCD_TextChanged);
            // 
            // Textarcsecpixel
            // 
            this.Textarcsecpixel.AutoSize = true;
            this.Textarcsecpixel.BackColor = System.Drawing.Color.Maroon;
            this.Textarcsecpixel.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Textarcsecpixel.ForeColor = System.Drawing.Color.Yellow;
            this.Textarcsecpixel.Location = new System.Drawing.Point(102, 72);
            this.Textarcsecpixel.Name = "Textarcsecpixel";
            this.Textarcsecpixel.Size = new System.Drawing.Size(91, 20);
            this.Textarcsecpixel.TabIndex = 15;
            this.Textarcsecpixel.Text = "arcsec/pixel";
            // 
            // TextFocalLength
            // 
            this.TextFocalLength.AutoSize = true;
            this.TextFocalLength.BackColor = System.Drawing.Color.Maroon;
            this.TextFocalLength.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TextFocalLength.ForeColor = System.Drawing.Color.Yellow;
            this.TextFocalLength.Location = new System.Drawing.Point(21, 47);
            this.TextFocalLength.Name = "TextFocalLength";
            this.TextFocalLength.Size = new System.Drawing.Size(102, 20);
            this.TextFocalLength.TabIndex = 9;
            this.TextFocalLength.Text = "Focal Length";
            // 
            // TextCCDPixelSize
            // 
            this.TextCCDPixelSize.AutoSize = true;
            this.TextCCDPixelSize.BackColor = System.Drawing.Color.Maroon;
            this.TextCCDPixelSize.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TextCCDPixelSize.ForeColor = System.Drawing.Color.Yellow;
            this.TextCCDPixelSize.Location = new System.Drawing.Point(21, 25);
            this.TextCCDPixelSize.Name = "TextCCDPixelSize";
            this.TextCCDPixelSize.Size = new System.Drawing.Size(114, 20);
            this.TextCCDPixelSize.TabIndex = 8;
            this.TextCCDPixelSize.Text = "CCD Pixel Size";
            // 
            // PixelCalculator
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Maroon;
            this.ClientSize = new System.Drawing.Size(240, 127);
            this.Controls.Add(this.textBoxPixel);
            this.Controls.Add(this.Textmm);
            this.Controls.Add(this.Textum);
            this.Controls.Add(this.textBoxFocal);
            this.Controls.Add(this.textBoxCCD);
            this.Controls.Add(this.Textarcsecpixel);
            this.Controls.Add(this.TextFocalLength);
            this.Controls.Add(this.TextCCDPixelSize);
            this.ForeColor = System.Drawing.Color.Yellow;
            this.MaximizeBox = false;
            this.Name = "PixelCalculator";
            this.ShowIcon = false;
            this.Text = "Pixel Calculator";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.PixelCalculator_FormClosed);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.TextBox textBoxPixel;
        private System.Windows.Forms.Label Textmm;
        private System.Windows.Forms.Label Textum;
        private System.Windows.Forms.TextBox textBoxFocal;
        private System.Windows.Forms.TextBox textBoxCCD;
        private System.Windows.Forms.Label Textarcsecpixel;
        private System.Windows.Forms.Label TextFocalLength;
        private System.Windows.Forms.Label TextCCDPixelSize;
    }
}
