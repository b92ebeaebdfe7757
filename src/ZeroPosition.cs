/*
 * Offers one button that queues the mount's :MH# command through MainControlPanel.AddCommand and
 * then closes the window, with captions chosen by MainControlPanel.Language; every close clears
 * MainControlPanel.ZeroPositionOpened.
 */
namespace tordeVio
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    /// <summary>
    /// Zero Position Class: sends the mount to its zero position.
    /// </summary>
    public class ZeroPosition : Form
    {
        private IContainer components;
        private Button buttonGoToZeroPosition;

        /// <summary>
        /// Initializes a new instance of the <see cref="ZeroPosition"/> class.
        /// </summary>
        public ZeroPosition()
        {
            InitializeComponent();

            // A language matching neither case keeps the English captions from
            // InitializeComponent.
            switch (MainControlPanel.Language)
            {
                case MainControlPanel.EnglishLanguage:
                    this.Text = "Zero Position";
                    this.buttonGoToZeroPosition.Text = "Go to Zero Position";
                    break;
                case MainControlPanel.SimpleChinese:
                    this.Text = "零位";
                    this.buttonGoToZeroPosition.Text = "回到零位";
                    break;
            }
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }

            base.Dispose(disposing);
        }

        private void buttonGoToZeroPosition_Click(object sender, EventArgs e)
        {
            MainControlPanel.AddCommand(":MH#", 1);
            // Closing straight after queuing runs ZeroPosition_FormClosed on this route too, so
            // the open flag is cleared whether the button or the window's close box ends it.
            this.Close();
        }

        private void ZeroPosition_FormClosed(object sender, FormClosedEventArgs e)
        {
            MainControlPanel.ZeroPositionOpened = false;
        }

        private void InitializeComponent()
        {
            this.buttonGoToZeroPosition = new Button();
            this.SuspendLayout();

            // buttonGoToZeroPosition
            this.buttonGoToZeroPosition.FlatStyle = FlatStyle.Popup;
            this.buttonGoToZeroPosition.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.buttonGoToZeroPosition.Location = new Point(30, 30);
            this.buttonGoToZeroPosition.Margin = new Padding(4, 5, 4, 5);
            this.buttonGoToZeroPosition.Name = "buttonGoToZeroPosition";
            this.buttonGoToZeroPosition.Size = new Size(199, 35);
            this.buttonGoToZeroPosition.TabIndex = 0;
            this.buttonGoToZeroPosition.Text = "Go to Zero Position";
            this.buttonGoToZeroPosition.UseVisualStyleBackColor = true;
            this.buttonGoToZeroPosition.Click += new EventHandler(this.buttonGoToZeroPosition_Click);

            // ZeroPosition
            this.AutoScaleDimensions = new SizeF(9F, 20F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.Maroon;
            this.ClientSize = new Size(259, 95);
            this.Controls.Add(this.buttonGoToZeroPosition);
            this.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.ForeColor = Color.Yellow;
            this.Margin = new Padding(4, 5, 4, 5);
            this.MaximizeBox = false;
            this.Name = "ZeroPosition";
            this.ShowIcon = false;
            this.Text = "Zero Position";
            this.FormClosed += new FormClosedEventHandler(this.ZeroPosition_FormClosed);
            this.ResumeLayout(false);
        }
    }
}
