/*
 * Shows a small window with a progress bar and a percentage label that follow a process whose
 * state lives in static fields of MainControlPanel: PECNo is the total, PECCompletion the count
 * done, and PECStart whether it still runs. A System.Timers.Timer, enabled once the window is
 * shown, reads those fields on a worker thread. Each setter hands its update to the UI thread
 * through Invoke. When PECStart reads false the timer stops and the form closes itself, and a
 * close by any route clears PECStart and disposes the timer.
 */
namespace tordeVio
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Timers;
    using System.Windows.Forms;

    /// <summary>
    /// PEC Processing Class
    /// </summary>
    public class PECProcessing : Form
    {
        private System.Timers.Timer t3;
        private IContainer components;
        private ProgressBar progressBarPEC;
        private Label labelPECPercentage;

        /// <summary>
        /// Initializes a new instance of the <see cref="PECProcessing"/> class.
        /// </summary>
        public PECProcessing()
        {
            this.InitializeComponent();
            this.progressBarPEC.Minimum = 0;
            // The bar counts raw steps, not percent, so Maximum is the total PECNo and
            // RefreshProgress writes PECCompletion straight into Value.
            this.progressBarPEC.Maximum = MainControlPanel.PECNo;

            // Only the two known languages set a title; any other value keeps the English title
            // from InitializeComponent.
            switch (MainControlPanel.Language)
            {
                case MainControlPanel.EnglishLanguage:
                    this.Text = "Extracting PEC ....";
                    break;
                case MainControlPanel.SimpleChinese:
                    this.Text = "正在获取PEC....";
                    break;
            }

            // Polls the shared progress every 100 ms, from when the window is shown, until
            // PECStart goes false.
            this.t3 = new System.Timers.Timer(100);
            this.t3.Elapsed += new ElapsedEventHandler(this.RefreshProgress);
            this.Shown += delegate { this.t3.Enabled = true; };
            this.t3.AutoReset = true;
        }

        /// <summary>
        /// Callback shapes that let the setters and CloseThis call themselves again on the UI
        /// thread through Invoke.
        /// </summary>
        private delegate void SetValueCallback(int value);

        private delegate void SetVoidCallback();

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

        private void RefreshProgress(object sender, ElapsedEventArgs e)
        {
            this.SetprogressBarPECValue(MainControlPanel.PECCompletion);
            // The percentage uses integer division and is truncated: 50 done of 200 gives 5000 /
            // 200 = 25, which the d3 format shows as 025.
            this.SetPECPercentageValue(MainControlPanel.PECCompletion * 100 / MainControlPanel.PECNo);

            // The bar and label are updated before this check, so the last tick still shows the
            // final count before the window closes.
            if (MainControlPanel.PECStart == false)
            {
                this.t3.Enabled = false;

                this.CloseThis();
            }
        }

        private void SetprogressBarPECValue(int value)
        {
            // Elapsed runs on a thread-pool thread, so this path re-enters the method through
            // Invoke on the UI thread; any exception thrown by Invoke is discarded.
            if (this.progressBarPEC.InvokeRequired)
            {
                SetValueCallback d = new SetValueCallback(this.SetprogressBarPECValue);
                try
                {
                    this.Invoke(d, new object[] { value });
                }
                catch (Exception)
                {
                }
            }
            else
            {
                this.progressBarPEC.Value = value;
            }
        }

        private void SetPECPercentageValue(int value)
        {
            if (this.labelPECPercentage.InvokeRequired)
            {
                SetValueCallback d = new SetValueCallback(this.SetPECPercentageValue);
                try
                {
                    this.Invoke(d, new object[] { value });
                }
                catch (Exception)
                {
                }
            }
            else
            {
                switch (MainControlPanel.Language)
                {
                    case MainControlPanel.EnglishLanguage:
                        this.labelPECPercentage.Text = string.Format("{0:d3}% Completed", value);
                        break;
                    case MainControlPanel.SimpleChinese:
                        this.labelPECPercentage.Text = string.Format("已完成 {0:d3}%", value);
                        break;
                }
            }
        }

        /// <summary>
        /// Uses the same Invoke pattern as the setters, so Close runs on the UI thread, which then
        /// raises FormClosed.
        /// </summary>
        private void CloseThis()
        {
            if (this.InvokeRequired)
            {
                SetVoidCallback d = new SetVoidCallback(this.CloseThis);
                try
                {
                    this.Invoke(d, new object[] { });
                }
                catch (Exception)
                {
                }
            }
            else
            {
                this.Close();
            }
        }

        private void PECProcessing_FormClosed(object sender, FormClosedEventArgs e)
        {
            // A user closing the window also leaves PECStart false, the same state that
            // RefreshProgress treats as finished.
            MainControlPanel.PECStart = false;
            this.t3.Dispose();
        }

        private void InitializeComponent()
        {
            this.progressBarPEC = new ProgressBar();
            this.labelPECPercentage = new Label();
            this.SuspendLayout();

            // progressBarPEC
            this.progressBarPEC.Location = new Point(30, 24);
            this.progressBarPEC.Name = "progressBarPEC";
            this.progressBarPEC.Size = new Size(250, 23);
            this.progressBarPEC.TabIndex = 0;

            // labelPECPercentage
            this.labelPECPercentage.AutoSize = true;
            this.labelPECPercentage.Location = new Point(81, 65);
            this.labelPECPercentage.Name = "labelPECPercentage";
            this.labelPECPercentage.Size = new Size(131, 20);
            this.labelPECPercentage.TabIndex = 1;
            this.labelPECPercentage.Text = "000% Completed";

            // PECProcessing
            this.AutoScaleDimensions = new SizeF(9F, 20F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.Maroon;
            this.ClientSize = new Size(312, 111);
            this.Controls.Add(this.labelPECPercentage);
            this.Controls.Add(this.progressBarPEC);
            this.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.ForeColor = Color.Yellow;
            this.Margin = new Padding(4, 5, 4, 5);
            this.Name = "PECProcessing";
            this.ShowIcon = false;
            this.Text = "Extracting PEC ....";
            this.FormClosed += new FormClosedEventHandler(this.PECProcessing_FormClosed);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
