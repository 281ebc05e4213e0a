/*
 * Holds a path length in kilometres and shows it on a label. Two picture buttons step it down and
 * up by 5 between 10 and 50, starting at 25. Each button swaps its picture on hover, press and
 * release, and changes the value only when released over itself. Every change goes through the
 * PathLength setter, so the label stays in step with the value.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using melnotec.Properties;

namespace melnotec {
	/// <summary>
	/// Lets the user step the path length up and down within fixed limits.
	/// </summary>
	public partial class PathLengthSetter : UserControl	{
		public float PathLength {
			get {
				return pathLength;
			}
			// The label shows only the whole part, so 27.9 becomes "27 km".
			set {
				pathLength = value;
				distanceLabel.Text = ((int) pathLength).ToString() + " km";
			}
		}
		private float pathLength = 25;
		private const float PATH_LENGTH_STEP = 5;
		private const float MAX_PATH_LENGTH = 50;
		private const float MIN_PATH_LENGTH = 10;

		public PathLengthSetter()
		{
			InitializeComponent();
			rightPlusPicture.Image = Resources.rightPlus;
			leftMinusPicture.Image = Resources.leftMinus;
			rightPlusPicture.MouseEnter += rightPlusPicture_MouseEnter;
			rightPlusPicture.MouseLeave += rightPlusPicture_MouseLeave;
			rightPlusPicture.MouseDown += rightPlusPicture_MouseDown;
			rightPlusPicture.MouseUp += rightPlusPicture_MouseUp;
			leftMinusPicture.MouseEnter += leftMinusPicture_MouseEnter;
			leftMinusPicture.MouseLeave += leftMinusPicture_MouseLeave;
			leftMinusPicture.MouseDown += leftMinusPicture_MouseDown;
			leftMinusPicture.MouseUp += leftMinusPicture_MouseUp;
		}
		
		private void rightPlusPicture_MouseEnter(object sender, EventArgs e) {
			rightPlusPicture.Image = Resources.rightPlusMouseOver;
		}
		private void rightPlusPicture_MouseLeave(object sender, EventArgs e) {
			rightPlusPicture.Image = Resources.rightPlus;
		}
		private void rightPlusPicture_MouseDown(object sender, MouseEventArgs e) {
			rightPlusPicture.Image = Resources.rightPlusMouseDown;
		}
		private void rightPlusPicture_MouseUp(object sender, MouseEventArgs e) {
			// The normal picture comes back before the checks, so a cancelled press also ends its
			// pressed look.
			rightPlusPicture.Image = Resources.rightPlus;
			if (e.X < 0 || e.X > rightPlusPicture.Width) {
				return;
			}
			if (e.Y < 0 || e.Y > rightPlusPicture.Height) {
				return;
			}
			// The limit is found by equality, so the stop holds for values on the 5 km grid that
			// runs from 25 through 10 and 50. For example, 45 + 5 gives 50, and the next press
			// returns here.
			if (pathLength == MAX_PATH_LENGTH) {
				return;
			}
			PathLength = PathLength + PATH_LENGTH_STEP;
			Invalidate();
		}
		
		private void leftMinusPicture_MouseEnter(object sender, EventArgs e) {
			leftMinusPicture.Image = Resources.leftMinusMouseOver;
		}
		private void leftMinusPicture_MouseLeave(object sender, EventArgs e) {
			leftMinusPicture.Image = Resources.leftMinus;
		}
		private void leftMinusPicture_MouseDown(object sender, MouseEventArgs e) {
			leftMinusPicture.Image = Resources.leftMinusMouseDown;
		}
		private void leftMinusPicture_MouseUp(object sender, MouseEventArgs e) {
			leftMinusPicture.Image = Resources.leftMinus;
			if (e.X < 0 || e.X > leftMinusPicture.Width) {
				return;
			}
			if (e.Y < 0 || e.Y > leftMinusPicture.Height) {
				return;
			}
			// Stepping down from 25 gives 20, 15 and then 10, and further presses stop here.
			if (pathLength == MIN_PATH_LENGTH) {
				return;
			}
			PathLength = PathLength - PATH_LENGTH_STEP;
			Invalidate();
		}
	}
}
