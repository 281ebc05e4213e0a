/*
 * Shows a two-state on/off button as pictures and keeps the gain it selects, which other code
 * reads through CurrentGain. Hover, press and release each swap in the picture that matches both
 * the pointer state and the current gain. Only a release inside the picture flips the gain.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using melnotec.Properties;

namespace melnotec {
	/// <summary>
	/// A graphical toggle button that switches the gain between 0 and 1.
	/// </summary>
	public partial class AOButton : UserControl	{
		private float currentGain = 0;
		
		public float CurrentGain {
			get { return currentGain; }
		}

		public AOButton()
		{
			InitializeComponent();
			buttonPicture.Image = Resources.aoOffButton;
			currentGain = 0;
			buttonPicture.MouseEnter += buttonPicture_MouseEnter;
			buttonPicture.MouseLeave += buttonPicture_MouseLeave;
			buttonPicture.MouseDown += buttonPicture_MouseDown;
			buttonPicture.MouseUp += buttonPicture_MouseUp;
		}
		
		private void buttonPicture_MouseEnter(object sender, EventArgs e) {
			if (CurrentGain == 1) {
				buttonPicture.Image = Resources.aoOnButtonMouseOver;
			} else {
				buttonPicture.Image = Resources.aoOffButtonMouseOver;
			}
		}
		
		private void buttonPicture_MouseLeave(object sender, EventArgs e) {
			if (CurrentGain == 1) {
				buttonPicture.Image = Resources.aoOnButton;
			} else {
				buttonPicture.Image = Resources.aoOffButton;
			}
		}
		
		private void buttonPicture_MouseDown(object sender, MouseEventArgs e) {
			if (CurrentGain == 1) {
				buttonPicture.Image = Resources.aoOnButtonMouseDown;
			} else {
				buttonPicture.Image = Resources.aoOffButtonMouseDown;
			}
		}
		
		private void buttonPicture_MouseUp(object sender, MouseEventArgs e) {
			// A release outside the picture cancels the press and leaves the gain unchanged; a
			// release at exactly Width or Height still counts as inside.
			if (e.X < 0 || e.X > buttonPicture.Width) {
				return;
			}
			
			if (e.Y < 0 || e.Y > buttonPicture.Height) {
				return;
			}

			if (currentGain == 1) {
				currentGain = 0;
			} else {
				currentGain = 1;
			}
			
			// The pointer is still over the picture, so the hover picture for the new state is
			// shown.
			if (CurrentGain == 1) {
				buttonPicture.Image = Resources.aoOnButtonMouseOver;
			} else {
				buttonPicture.Image = Resources.aoOffButtonMouseOver;
			}
		}
	}
}
