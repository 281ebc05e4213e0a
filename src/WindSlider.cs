using System;
using System.Windows.Forms;
using melnotec.Properties;

namespace melnotec {
	/// <summary>
	/// Horizontal slider whose knob position sets the wind speed across the path.
	/// </summary>
	public partial class WindSlider : UserControl	{
		private bool isMovingSlider;
		private int mouseDownX;
		public const float WIND_SPEED_MAX = 20f;

		/// <summary>
		/// Runs linearly from 0 m/s with the knob's center at the bar's left end to WIND_SPEED_MAX
		/// at its right end. The designer layout starts the knob in the middle, at 10 m/s.
		/// </summary>
		public float WindSpeed {
			get {
				double knobCenter = windKnobPicture.Left + windKnobPicture.Width / 2.0;
				return (float) ((knobCenter - windBarPicture.Left) / windBarPicture.Width * WIND_SPEED_MAX);
			}
		}

		public WindSlider()
		{
			InitializeComponent();
			windKnobPicture.Image = Resources.turbulenceKnob;
			windKnobPicture.MouseDown += windKnobPicture_MouseDown;
			windKnobPicture.MouseUp += windKnobPicture_MouseUp;
			windKnobPicture.MouseMove += windKnobPicture_MouseMove;
			windKnobPicture.MouseEnter += windKnobPicture_MouseEnter;
			windKnobPicture.MouseLeave += windKnobPicture_MouseLeave;
		}

		private void windKnobPicture_MouseDown(object sender, MouseEventArgs e) {
			if (e.Button == MouseButtons.Left) {
				isMovingSlider = true;
				// e.X is relative to the moving knob, so the anchor is kept in this control's
				// coordinates.
				mouseDownX = e.X + windKnobPicture.Left;
			}
		}

		private void windKnobPicture_MouseUp(object sender, MouseEventArgs e) {
			if (e.Button == MouseButtons.Left) {
				isMovingSlider = false;
			}
		}

		private void windKnobPicture_MouseMove(object sender, MouseEventArgs e) {
			if (isMovingSlider) {
				int currentMouseX = e.X + windKnobPicture.Left;
				int newLeft = windKnobPicture.Left + currentMouseX - mouseDownX;
				// The knob's center is held between the bar's ends; at a limit the anchor stays,
				// so the knob only follows again once the pointer comes back.
				if (newLeft < windBarPicture.Left - windKnobPicture.Width / 2) {
					newLeft = windBarPicture.Left - windKnobPicture.Width / 2;
				} else if (newLeft > windBarPicture.Right - windKnobPicture.Width / 2) {
					newLeft = windBarPicture.Right - windKnobPicture.Width / 2;
				} else {
					mouseDownX = currentMouseX;
				}
				windKnobPicture.Left = newLeft;
				speedLabel.Text = ((int) WindSpeed).ToString() + " m/s";
			}
		}

		private void windKnobPicture_MouseEnter(object sender, EventArgs e) {
			windKnobPicture.Image = Resources.turbulenceKnobMouseOver;
		}

		private void windKnobPicture_MouseLeave(object sender, EventArgs e) {
			windKnobPicture.Image = Resources.turbulenceKnob;
		}
	}
}
