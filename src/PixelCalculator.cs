/*
 * Converts a camera pixel size in micrometres and a telescope focal length in millimetres into the
 * sky angle one pixel covers, in arcseconds. Each box's change handler reparses its own value into
 * a field and recomputes with the other field's last value, so editing either box updates the
 * result. Closing the form clears the main panel's open flag.
 */
using System;
using System.Drawing;
using System.Timers;
using System.Windows.Forms;
using ASCOM.Utilities;

namespace tordeVio
{
    public partial class  PixelCalculator : Form
    {
        private double CCD;
        private double Focal;
        private double Pixel;

        public PixelCalculator()
        {
            
            InitializeComponent();
            // Any other language value keeps the English text set by the designer.
            switch (MainControlPanel.Language)
            {
                case MainControlPanel.EnglishLanguage:
                    this.Text = "Pixel Calculator";
                    TextCCDPixelSize.Text = "CCD Pixel Size";
                    TextFocalLength.Text = "Focal Length";
                    Textarcsecpixel.Text = "arcsec/pixel";
                    Textum.Text = "μm";
                    Textmm.Text = "mm";
             
                    break;
                case MainControlPanel.SimpleChinese:
                    this.Text = "像素计算器";
                    TextCCDPixelSize.Text = "CCD像素尺寸";
                    TextFocalLength.Text = "望远镜焦距";
                    Textarcsecpixel.Text = "角秒/像素";
                    Textum.Text = "微米";
                    Textmm.Text = "毫米";
                    
                    break;
           }
        }

        private void textBoxCCD_TextChanged(object sender, EventArgs e)
        {
            // A failed parse stores 0, so the result shows 0.0000 once a focal length is set.
            double.TryParse(textBoxCCD.Text, out CCD);
            if (Focal == 0)
            {
                // Skipping here avoids dividing by zero and leaves the previous result on screen.
                return;
            }
            // Focal times 1000 puts both lengths in micrometres, and atan's radians become
            // arcseconds; 5 μm at 1000 mm gives about 1.0313.
            Pixel = Math.Atan(CCD / (Focal * 1000.0)) * 3600.0 * 180.0 / Math.PI;
            textBoxPixel.Text = String.Format("{0:F4}", Pixel);
        }

        private void textBoxFocal_TextChanged(object sender, EventArgs e)
        {
            double.TryParse(textBoxFocal.Text, out Focal);
            if (Focal == 0)
            {
                return;
            }
            Pixel = Math.Atan(CCD / (Focal * 1000.0)) * 3600.0 * 180.0 / Math.PI;
            textBoxPixel.Text = String.Format("{0:F4}", Pixel);
        }

        private void PixelCalculator_FormClosed(object sender, FormClosedEventArgs e)
        {
            MainControlPanel.PixelCalcOpened = false;
        }
    }
}
