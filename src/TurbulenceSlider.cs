/*
 * Turns the vertical position of a draggable knob over a bar picture into a turbulence strength.
 * The knob is dragged with the left button and clamped 20 pixels inside each end of the bar.
 * Turbulence reads the knob's position each time it is asked, so no value is stored apart from the
 * knob itself.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using melnotec.Properties;

namespace melnotec {
	/// <summary>
	/// Vertical slider whose knob position sets the turbulence strength.
	/// </summary>
	public partial class TurbulenceSlider : UserControl	{
		private bool isMovingSlider;
		private int mouseDownY;
		private const int KNOB_PIXELS_INSIDE = 20;
		/// <summary>
		/// These are exponents of ten: the top of the travel gives 10^-15.5 and the bottom 10^-18,
		/// so the larger strength has the smaller exponent.
		/// </summary>
		public const float TURB_EXP_MAX = 15.5f;
		public const float TURB_EXP_MIN = 18f;

		public float Turbulence {
			get {
				double knobCenter = turbKnobPicture.Top + turbKnobPicture.Height / 2.0;
				double topKnobCenterPosition = turbBarPicture.Top + KNOB_PIXELS_INSIDE + turbKnobPicture.Height / 2.0;
				double bottomKnobCenterPosition = turbBarPicture.Bottom - KNOB_PIXELS_INSIDE - turbKnobPicture.Height / 2.0;
				
				// The lowest position is reported as 0 rather than 10^-18.
				if (knobCenter == bottomKnobCenterPosition) {
					return 0;
				}
				
				// With the designer sizes (bar 28 to 328, knob 31 high) the centres run from 63.5
				// to 292.5. The starting Top of 163 gives a centre of 178.5, a fraction of 114 /
				// 229 ≈ 0.498, an exponent near 16.76 and a strength of about 1.8e-17.
				double bottomToKnobFraction = (bottomKnobCenterPosition - knobCenter) / (bottomKnobCenterPosition - topKnobCenterPosition);
				double turbulenceExponent = bottomToKnobFraction * (TURB_EXP_MAX - TURB_EXP_MIN) + TURB_EXP_MIN;
				
				return (float) Math.Pow(10, -turbulenceExponent);
			}
		}

		public Image TurbulenceBarImage {
			get { return turbBarPicture.Image; }
			set { turbBarPicture.Image = value; }
		}
		
		public TurbulenceSlider()
		{
			InitializeComponent();
			turbKnobPicture.Image = Resources.turbulenceKnob;
			SetStyle(ControlStyles.UserPaint, true);
			SetStyle(ControlStyles.AllPaintingInWmPaint, true);
			SetStyle(ControlStyles.OptimizedDoubleBuffer, true);
			SetStyle(ControlStyles.SupportsTransparentBackColor, true);
			this.BackColor = Color.Transparent;
			turbKnobPicture.MouseDown += turbKnobPicture_MouseDown;
			turbKnobPicture.MouseUp += turbKnobPicture_MouseUp;
			turbKnobPicture.MouseMove += turbKnobPicture_MouseMove;
			turbKnobPicture.MouseEnter += turbKnobPicture_MouseEnter;
			turbKnobPicture.MouseLeave += turbKnobPicture_MouseLeave;
		}
		
		private void turbKnobPicture_MouseDown(object sender, MouseEventArgs e) {
			if (e.Button == MouseButtons.Left) {
				isMovingSlider = true;
				// Stored in control coordinates, because e.Y is relative to the knob, which moves
				// while it is dragged.
				mouseDownY = e.Y + turbKnobPicture.Top;
			}
		}

		private void turbKnobPicture_MouseUp(object sender, MouseEventArgs e) {
			if (e.Button == MouseButtons.Left) {
				isMovingSlider = false;
			}
		}
		
		private void turbKnobPicture_MouseMove(object sender, MouseEventArgs e) {
			if (isMovingSlider) {
				int currentMouseY = e.Y + turbKnobPicture.Top;
				int newTop = turbKnobPicture.Top + currentMouseY - mouseDownY;
				if (newTop < (turbBarPicture.Top + KNOB_PIXELS_INSIDE) ) {
					turbKnobPicture.Top =  turbBarPicture.Top + KNOB_PIXELS_INSIDE;
					return;
				}
				if (newTop > (turbBarPicture.Bottom - turbKnobPicture.Height - KNOB_PIXELS_INSIDE) ) {
					turbKnobPicture.Top =  turbBarPicture.Bottom - turbKnobPicture.Height - KNOB_PIXELS_INSIDE;
					return;
				}
				turbKnobPicture.Top = newTop;
				// The drag anchor follows the pointer but is held to the knob's span, so a pointer
				// beyond an edge drags again from that edge. A clamped move returns before this
				// and keeps the old anchor.
				if (currentMouseY < turbKnobPicture.Top) {
					mouseDownY = turbKnobPicture.Top;
				} else if (currentMouseY > turbKnobPicture.Bottom) {
					mouseDownY = turbKnobPicture.Bottom;
				} else {
					mouseDownY = currentMouseY;
				}
			}
		}
		
		private void turbKnobPicture_MouseEnter(object sender, EventArgs e) {
			turbKnobPicture.Image = Resources.turbulenceKnobMouseOver;
		}
		
		private void turbKnobPicture_MouseLeave(object sender, EventArgs e) {
			turbKnobPicture.Image = Resources.turbulenceKnob;
		}
	}
}
