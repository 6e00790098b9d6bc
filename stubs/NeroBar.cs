// Stand-in for the outside free-space bar control JCS.Components.NeroBar, which can't be had here:
// a plain bar that fills Value percent of its width and writes the percentage when PercentageShow
// is on. Only the members the main window sets are here.
using System.Drawing;
using System.Windows.Forms;

namespace JCS.Components
{
    public class NeroBar : UserControl
    {
        public enum NeroBarGlowModes { After }

        public enum NeroBarPercentageCalculationModes { DefinedMaximum }

        private double _Value;

        public NeroBar()
        {
            DoubleBuffered = true;
        }

        public NeroBarGlowModes GlowMode { get; set; }

        public NeroBarPercentageCalculationModes PercentageBasedOn { get; set; }

        public bool PercentageShow { get; set; }

        public ContentAlignment TextAlign { get; set; }

        /// <summary>
        /// The filled share in percent, from 0 to 100.
        /// </summary>
        public double Value
        {
            get { return _Value; }
            set { _Value = value; Invalidate(); }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Rectangle frame = new Rectangle(0, 0, Width - 1, Height - 1);
            e.Graphics.FillRectangle(Brushes.SteelBlue, 0, 0, (int)(Width * _Value / 100), Height);
            e.Graphics.DrawRectangle(Pens.Gray, frame);
            if (PercentageShow)
                TextRenderer.DrawText(e.Graphics, _Value.ToString("0") + " %", Font, frame, ForeColor, TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter);
        }
    }
}
