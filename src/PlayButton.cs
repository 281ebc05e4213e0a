using System;
using System.Drawing;
using System.Windows.Forms;

namespace melnotec
{
	/// <summary>
	/// A modified button which has two states: play and pause
	/// </summary>
	public partial class PlayButton : UserControl
	{
		/// <summary>
		/// Returns whether the PlayButton is in the "pause" state or not. 
		/// </summary>
		public bool IsPlaying
		{
			get { return isPlaying; }
		}
		/// <summary>
		/// False at start, matching the play image set in the constructor; only a completed click
		/// changes it.
		/// </summary>
		private bool isPlaying; // Use the IsPlaying property instead

		#region Constructor

		/// <summary>
		/// A modified button which has two states: play and pause
		/// </summary>
		public PlayButton()
		{
			InitializeComponent();

			// Make the images for the buttons
			buttonPicture.Image = melnotec.Properties.Resources.playButton;

			// Setup the states of the buttons
			isPlaying = false;

			// Setup the events
			buttonPicture.MouseEnter += new EventHandler(buttonPicture_MouseEnter);
			buttonPicture.MouseLeave += new EventHandler(buttonPicture_MouseLeave);
			buttonPicture.MouseDown += new MouseEventHandler(buttonPicture_MouseDown);
			buttonPicture.MouseUp += new MouseEventHandler(buttonPicture_MouseUp);
		}

		#endregion

		#region Events and Handlers

		void buttonPicture_MouseEnter(object sender, EventArgs e)
		{
			// Each image handler picks its picture from the current state, so hover and press
			// images follow the toggle.
			if(IsPlaying)
				buttonPicture.Image = melnotec.Properties.Resources.pauseButtonMouseOver;
			else
				buttonPicture.Image = melnotec.Properties.Resources.playButtonMouseOver;
		}

		void buttonPicture_MouseLeave(object sender, EventArgs e)
		{
			if(IsPlaying)
				buttonPicture.Image = melnotec.Properties.Resources.pauseButton;
			else
				buttonPicture.Image = melnotec.Properties.Resources.playButton;
		}

		void buttonPicture_MouseDown(object sender, MouseEventArgs e)
		{
			if(IsPlaying)
				buttonPicture.Image = melnotec.Properties.Resources.pauseButtonMouseDown;
			else
				buttonPicture.Image = melnotec.Properties.Resources.playButtonMouseDown;
		}

		void buttonPicture_MouseUp(object sender, MouseEventArgs e)
		{
			// If the mouse is not still, inside the picture bounds, don't do anything
			if(e.X < 0 || e.X > buttonPicture.Width)
				return;

			if(e.Y < 0 || e.Y > buttonPicture.Height)
				return;

			// The state flips only when the button is released over the picture, so pressing and
			// dragging off cancels the click.
			isPlaying = !isPlaying;

			// The cursor is still over the button, so show the hover image of the new state.
			if(IsPlaying)
				buttonPicture.Image = melnotec.Properties.Resources.pauseButtonMouseOver;
			else
				buttonPicture.Image = melnotec.Properties.Resources.playButtonMouseOver;
		}

		#endregion

	}
}
