using System;
using System.Drawing;
using System.Windows.Forms;

namespace melnotec
{
	/// <summary>
	/// A slider that adjusts the wavelength of light being modeled
	/// </summary>
	public partial class WavelengthSlider : UserControl
	{
		#region Public members

		public delegate void WavelengthChangedEventHandler(float newWavelength, Color newColor);

		/// <summary>
		/// Occurs when the slider is moved and the wavelength changes
		/// </summary>
		public event WavelengthChangedEventHandler WavelengthChanged;

		/// <summary>
		/// Returns the wavelength currently specified by the slider
		/// </summary>
		public float Wavelength
		{
			get
			{
				float yTop = arrowPicture.Top;
				float yRange = this.Height - arrowPicture.Height;

				// Top runs from 0 to Height minus arrow height, which is 300 here, and maps onto
				// 400 to 700 nm. With Top 150: 150 / 300 * 300 + 400 = 550.
				return yTop / yRange * (WAVELENGTH_MAX - WAVELENGTH_MIN) + WAVELENGTH_MIN;
			}
		}

		/// <summary>
		/// Returns the color that corresponds to the wavelength selected right now.
		/// </summary>
		public Color WavelengthColor
		{
			get
			{
				// Read in place: a copy per read would pile up while the arrow is dragged.
				Bitmap spec = (Bitmap)spectrumPicture.Image;
				// Same mapping onto rows of the spectrum image: 550 nm lands halfway, at 0.5 *
				// (Height - 1).
				int yPos = (int)((Wavelength - WAVELENGTH_MIN) /
					(WAVELENGTH_MAX - WAVELENGTH_MIN) * (spec.Height - 1));
				
				// If we are right on the edge, cheat and pick a print color
				if(yPos == 0)
					yPos++;
				if(yPos == spec.Height - 1)
					yPos--;

				// The colour is read from the middle column of the image's own pixels, not from
				// what is drawn on screen.
				return spec.GetPixel(spec.Width / 2, yPos);
			}
		}

		public const float WAVELENGTH_MAX = 700;
		public const float WAVELENGTH_MIN = 400;
		#endregion

		#region Private members

		bool isMovingSlider;
		int mouseDownY;

		#endregion

		#region Constructor

		public WavelengthSlider()
		{
			InitializeComponent();

			// Assign the images
			arrowPicture.Image = melnotec.Properties.Resources.wavelengthIndicator;

			// Setup the events
			arrowPicture.Paint += new PaintEventHandler(arrowPicture_Paint);

			arrowPicture.MouseDown += new MouseEventHandler(arrowPicture_MouseDown);
			arrowPicture.MouseUp += new MouseEventHandler(arrowPicture_MouseUp);
			arrowPicture.MouseMove += new MouseEventHandler(arrowPicture_MouseMove);

			arrowPicture.MouseEnter += new EventHandler(arrowPicture_MouseEnter);
			arrowPicture.MouseLeave += new EventHandler(arrowPicture_MouseLeave);
		}

		#endregion

		#region Events and Handlers

		void arrowPicture_Paint(object sender, PaintEventArgs e)
		{
			// Provide feedback by showing the wavelength
			string s = "λ = " + ((int)Wavelength).ToString() + " nm"; 
			Font printFont = new Font("Microsoft Sans Serif", 12,  FontStyle.Bold, GraphicsUnit.Pixel);
			Brush blackBrush = new SolidBrush(Color.Black);
			SizeF stringSize = e.Graphics.MeasureString(s, printFont);

			// We use 75% of the bottome because the arrow looks like it points a little lower
			float y = arrowPicture.Height * 0.75f - stringSize.Height / 2;
			float x = stringSize.Width / 10;

			e.Graphics.DrawString(s, printFont, blackBrush, x, y);
			printFont.Dispose();
			blackBrush.Dispose();
		}

		void arrowPicture_MouseDown(object sender, MouseEventArgs e)
		{
			// Only the left button starts a drag, and only its release ends one.
			if(e.Button == MouseButtons.Left)
			{
				isMovingSlider = true;
				// e.Y is relative to the arrow, which moves, so the point is stored in slider
				// coordinates.
				mouseDownY = e.Y + arrowPicture.Top;
			}
		}

		void arrowPicture_MouseUp(object sender, MouseEventArgs e)
		{
			if (e.Button == MouseButtons.Left)
				isMovingSlider = false;
		}

		/// <summary>
		/// While dragging, every move repaints the arrow and raises WavelengthChanged, even when
		/// clamped and the value did not change.
		/// </summary>
		void arrowPicture_MouseMove(object sender, MouseEventArgs e)
		{
			// Only move the slider if the mouse button is down
			if(isMovingSlider)
			{
				int newY = e.Y + arrowPicture.Top;
				// Move the arrow by how far the cursor travelled since the last recorded point.
				int rawY = arrowPicture.Top + newY - mouseDownY;

				// Make sure we aren't going off the spectrum
				if(rawY < 0)
				{
					arrowPicture.Top = 0;
				}
				else if (rawY > (this.Height - arrowPicture.Height))
				{
					arrowPicture.Top = (this.Height - arrowPicture.Height);
				}
				else
				{
					arrowPicture.Top = rawY;

					// Make sure the mouse stays in the middle of the arrowPicture
					if(newY < arrowPicture.Top)
						mouseDownY = arrowPicture.Top;
					else if(newY > arrowPicture.Bottom)
						mouseDownY = arrowPicture.Bottom;
					else
						mouseDownY = newY;
				}

				// Make sure we redraw appropriatley
				arrowPicture.Invalidate();

				// Notify anyone listening that something important just happened
				if(WavelengthChanged != null)
					WavelengthChanged(this.Wavelength, this.WavelengthColor);
			}
		}

		void arrowPicture_MouseEnter(object sender, EventArgs e)
		{
			arrowPicture.Image = melnotec.Properties.Resources.wavelengthIndicatorMouseOver;
		}

		void arrowPicture_MouseLeave(object sender, EventArgs e)
		{
			arrowPicture.Image = melnotec.Properties.Resources.wavelengthIndicator;
		}

		#endregion

	}
}
