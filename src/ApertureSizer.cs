/*
 * A fixed-size control that lets the user pick an aperture size from 10 to 50 cm in 5 cm steps and
 * draws it as a filled ellipse between two image buttons. Releasing the mouse inside the upper or
 * lower picture changes ApertureSize. Its setter refreshes the size label and raises
 * ApertureSizeChanged, and Invalidate then triggers the Paint handler. ApertureTop and
 * ApertureBottom map the size linearly onto the vertical span between the pictures in parent
 * coordinates, and the Paint handler turns them back into client coordinates to build the ellipse
 * bounds. Hover and press handlers only swap picture images.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace melnotec
{
    public partial class ApertureSizer : UserControl
    {
        /// <summary>
        /// Raised on every change of ApertureSize with no arguments, so handlers read ApertureSize
        /// to get the new value.
        /// </summary>
        public event ApertureSizeChangedEventHandler ApertureSizeChanged;
        public delegate void ApertureSizeChangedEventHandler();

        public float ApertureSize
        {
            get { return apertureSize; }
            // Only the button handlers set this. The label shows the value truncated to an
            // integer, so 30.0 shows as 30.
            private set
            {
                apertureSize = value;
                sizeLabel.Text = ((int) apertureSize).ToString();
                ApertureSizeChanged();
            }
        }

        /// <summary>
        /// Bottom of the ellipse in the parent's coordinates. It lies below the vertical centre by
        /// half the picture width plus the same scaled height that ApertureTop subtracts above, so
        /// the ellipse grows evenly both ways. With Location at 0 and size 30 it is (45, 250).
        /// </summary>
        public Point ApertureBottom 
        {
            get {
                var maxApertureHeight = Height/2.0f - upPlusPicture.Width/2.0f;
                
                // Fraction of the size range times the usable span, which is the half-height less
                // the upper picture and the border. At the fixed 356 px height that span is 152.5
                // - 56 - 3 = 93.5, so size 10 gives 0, 30 gives 46.75 and 50 gives 93.5.
                var apertureHeight = ((ApertureSize - MIN_APERTURE_SIZE) /            
                    (MAX_APERTURE_SIZE - MIN_APERTURE_SIZE)) * (maxApertureHeight - upPlusPicture.Height - BORDER_THICKNESS);

                var apertureBottomX = Location.X + Width/2.0f;
                var apertureBottomY = Location.Y + Height/2.0f + upPlusPicture.Width/2.0f + apertureHeight;

                return new Point((int) apertureBottomX, (int) apertureBottomY);
            }
        }

        /// <summary>
        /// Top of the ellipse in parent coordinates. With Location at 0, size 50 gives Y 59, just
        /// under the 56 px upper picture plus the 3 px border, and size 10 gives 152.
        /// </summary>
        public Point ApertureTop
        {
            get
            {
                // Half the control height less half the picture width, 178 - 25.5 = 152.5 at the
                // fixed size, which is the top point's Y when the size is at its minimum.
                var maxApertureHeight = Height/2.0f - upPlusPicture.Width/2.0f;

                var apertureHeight = ((ApertureSize - MIN_APERTURE_SIZE) /
                    (MAX_APERTURE_SIZE - MIN_APERTURE_SIZE)) * (maxApertureHeight - upPlusPicture.Height - BORDER_THICKNESS);

                var apertureTopX = Location.X + Width/2.0f;
                var apertureTopY = Location.Y + maxApertureHeight - apertureHeight;

                return new Point((int) apertureTopX, (int) apertureTopY);
            }
        }

        /// <summary>
        /// Starts at 30 and moves only by whole steps, so it stays on multiples of 5 and the exact
        /// == checks in the mouse-up handlers reach the limits.
        /// </summary>
        private float apertureSize = 30.0f;  // in cm

        private const float APERTURE_SIZE_STEP = 5.0f;  // in cm
        private const float MAX_APERTURE_SIZE = 50.0f;  // in cm
        private const float MIN_APERTURE_SIZE = 10.0f;  // in cm

        private const int BORDER_THICKNESS = 3;

        private readonly Color HOLE_COLOR = Color.FromArgb(220, 230, 255);

        public ApertureSizer()
        {
            InitializeComponent();

            // SupportsTransparentBackColor must be on before the BackColor assignment below,
            // because WinForms rejects a transparent back colour otherwise.
            SetStyle(ControlStyles.UserPaint, true);
            SetStyle(ControlStyles.AllPaintingInWmPaint, true);
            SetStyle(ControlStyles.OptimizedDoubleBuffer, true);
            SetStyle(ControlStyles.SupportsTransparentBackColor, true);

            BackColor = Color.Transparent;

            upPlusPicture.Image = Properties.Resources.upPlus;
            downMinusPicture.Image = Properties.Resources.downMinus;

            // Label backgrounds match the ellipse fill, so the size text sits on the hole without
            // a visible box.
            sizeLabel.BackColor = HOLE_COLOR;
            unitsLabel.BackColor = HOLE_COLOR;

            // We need to redraw the control with every repaint command to make
            // the area under the two images transparent - it looks better.
            Paint += ApertureSizer_Paint;

            upPlusPicture.MouseEnter += upPlusPicture_MouseEnter;
            upPlusPicture.MouseLeave += upPlusPicture_MouseLeave;
            upPlusPicture.MouseDown += upPlusPicture_MouseDown;
            upPlusPicture.MouseUp += upPlusPicture_MouseUp;

            downMinusPicture.MouseEnter += downMinusPicture_MouseEnter;
            downMinusPicture.MouseLeave += downMinusPicture_MouseLeave;
            downMinusPicture.MouseDown += downMinusPicture_MouseDown;
            downMinusPicture.MouseUp += downMinusPicture_MouseUp;
        }

        private void ApertureSizer_Paint(object sender, PaintEventArgs e)
        {
            e.Graphics.SmoothingMode = SmoothingMode.AntiAlias; // this smooths the rasterization of elliptical arcs

            var apertureTop = ApertureTop;
            var apertureBottom = ApertureBottom;

            // Subtracting Location turns the parent-coordinate points back into client
            // coordinates. The width equals the picture width; at size 10 the height is 203 - 152
            // = 51, giving a circle, and at size 50 it is 297 - 59 = 238.
            var elliptArcRect = new Rectangle(                 // specify a bounding box for the elliptical arc
                apertureTop.X - upPlusPicture.Width/2 - Location.X,
                apertureTop.Y - Location.Y,
                upPlusPicture.Width,
                apertureBottom.Y - apertureTop.Y);

            // A new brush and pen are created on each paint and disposed at the end of it.
            Brush brush = new SolidBrush(HOLE_COLOR);

            // Draw a filled elliptical sector. 
            e.Graphics.FillEllipse(brush, elliptArcRect);

            var pen = new Pen(Color.Black, BORDER_THICKNESS);

            // border of elliptical sector
            e.Graphics.DrawEllipse(pen, elliptArcRect);
            brush.Dispose();
            pen.Dispose();
        }

        private void upPlusPicture_MouseEnter(object sender, EventArgs e)
        {
            upPlusPicture.Image = Properties.Resources.upPlusMouseOver;
        }

        private void upPlusPicture_MouseLeave(object sender, EventArgs e)
        {
            upPlusPicture.Image = Properties.Resources.upPlus;
        }

        private void upPlusPicture_MouseDown(object sender, MouseEventArgs e)
        {
            upPlusPicture.Image = Properties.Resources.upPlusMouseDown;
        }

        private void upPlusPicture_MouseUp(object sender, MouseEventArgs e)
        {
            upPlusPicture.Image = Properties.Resources.upPlus;

            // The picture keeps receiving mouse events after a press, so a release outside its
            // bounds still arrives here and is ignored as a cancelled click. Both edges count as
            // inside.
            if (e.X < 0 || e.X > upPlusPicture.Width) 
            {
                return;
            }

            if (e.Y < 0 || e.Y > upPlusPicture.Height)
            {
                return;
            }

            // Stops at the upper limit, since the setter itself does not clamp.
            if (apertureSize == MAX_APERTURE_SIZE)
            {
                return;
            }

            ApertureSize += APERTURE_SIZE_STEP;

            // Repaints so the ellipse matches the new size.
            Invalidate();  // redraw the control
        }

        private void downMinusPicture_MouseEnter(object sender, EventArgs e)
        {
            downMinusPicture.Image = Properties.Resources.downMinusMouseOver;
        }

        private void downMinusPicture_MouseLeave(object sender, EventArgs e)
        {
            downMinusPicture.Image = Properties.Resources.downMinus;
        }

        private void downMinusPicture_MouseDown(object sender, MouseEventArgs e)
        {
            downMinusPicture.Image = Properties.Resources.downMinusMouseDown;
        }

        private void downMinusPicture_MouseUp(object sender, MouseEventArgs e)
        {
            downMinusPicture.Image = Properties.Resources.downMinus;

            if (e.X < 0 || e.X > downMinusPicture.Width) 
            {
                return;
            }

            if (e.Y < 0 || e.Y > downMinusPicture.Height)
            {
                return;
            }

            if (apertureSize == MIN_APERTURE_SIZE)
            {
                return;
            }

            // Same flow as the upper picture, in the opposite direction, stopping at 10.
            ApertureSize -= APERTURE_SIZE_STEP;

            Invalidate();  // redraw the control
        }
    }
}
