using System.Drawing;
using System.Drawing.Imaging;
using System.Windows.Forms;
using melnotec.Properties;
using ZedGraph;

namespace melnotec {
	/// <summary>
	/// super simple control that takes a 2 dimensional array of floats that represent the intensity of that particular element of the array.
	/// </summary>
	public partial class IntensityViewer : UserControl {
		private object currentImageLock = new object();
		private float[,] currentImage;
		private Color basicLightColor = Color.Black; //Some poeple may color luminosity using a pure RGB value with intensity values on a linear scale, but we are choosing to colorize using a graded non-linear scale.
		private bool isTrueColor;



		public IntensityViewer() {
			InitializeComponent();
			SetStyle(ControlStyles.UserPaint, true);
			SetStyle(ControlStyles.AllPaintingInWmPaint, true);
			SetStyle(ControlStyles.OptimizedDoubleBuffer, true);

			imageFrame.Image = Resources.blueFrame;
		}

		/// <summary>
		/// This function updates the display image and sets the color scheme to be used on the image.
		/// </summary>
		/// <param name="image">The 2 dimensional matrix represent an optical field</param>
		/// <param name="basicLightColor">The base color used when the image is drawn in true color</param>
		public void UpdateImage(float[,] image, Color basicLightColor) {
			// Both overloads redraw under this lock, so the image, the base color and the color
			// mode used by one redraw always come from the same call.
			lock (currentImageLock) {
				this.basicLightColor = basicLightColor;
				currentImage = image;
				updateImage();
			}
		}

		/// <summary>
		/// This function redraws the current image with the chosen color scheme.
		/// </summary>
		/// <param name="isTrueColor">True to draw with the base light color, false to draw with temperature colors</param>
		public void UpdateImage(bool isTrueColor) {
			lock (currentImageLock) {
				this.isTrueColor = isTrueColor;
				updateImage();
			}
		}



		/// <summary>
		/// Writes pixels through a raw pointer, so the method is unsafe. It is only called while
		/// currentImageLock is held.
		/// </summary>
		private unsafe void updateImage() {
			// The color mode can be switched before any image has been supplied; nothing is drawn
			// then.
			if (currentImage == null) {
				return;
			}
			// Columns become the bitmap width and rows its height, so image[y, x] is the pixel at
			// (x, y).
			Bitmap selectedLensImage = new Bitmap(currentImage.GetLength(1), currentImage.GetLength(0));
			IntensityColor ic;
			float max = getMaxValue(currentImage), min = getMinValue(currentImage);
			if (isTrueColor) {
				ic = new LinearIntensityColor(min, max, min, basicLightColor);
			} else {
				ic = new TemperatureIntensityColor(min, max, min);
			}
			// Rows are addressed by Stride rather than Width * 3 because rows can be padded. For
			// example, a width of 5 needs 15 bytes per row, but the stride is 16.
			BitmapData sourceData = selectedLensImage.LockBits(new Rectangle(0, 0, selectedLensImage.Width, selectedLensImage.Height), ImageLockMode.ReadWrite, PixelFormat.Format24bppRgb);
			int stride = sourceData.Stride;
			byte* sourcePtr = (byte*) sourceData.Scan0;
			for (int y = 0; y < currentImage.GetLength(0); y++) {
				for (int x = 0; x < currentImage.GetLength(1); x++) {

					ic.Value = currentImage[y, x];
					Color c = ic.ResultingColor;

					// Assign the color of the chosen color scheme for this intensity.
					// The image is 24bpp RBG in BGR order. 
					sourcePtr[(x * 3) + (y * stride)] = c.B;
					sourcePtr[(x * 3) + (y * stride) + 1] = c.G;
					sourcePtr[(x * 3) + (y * stride) + 2] = c.R;
				}
			}

			// The pixel writes only reach the bitmap once it is unlocked, so this must come before
			// the bitmap is handed to the picture box.
			selectedLensImage.UnlockBits(sourceData);
			// Frames arrive on the engine's worker thread, so the picture box takes the bitmap on
			// its own thread; a repaint racing the worker's invalidation crashes the drawing.
			// The frame it replaces is held by nothing else, so it is disposed.
			BeginInvoke(new MethodInvoker(delegate {
				Image shownImage = intensityPictureBox.Image;
				intensityPictureBox.Image = selectedLensImage;
				if (shownImage != null) shownImage.Dispose();
			}));
			ApplicationStarter.KeepScreenActive();
		}
		/// <summary>
		/// Starts from image[0, 0], so the array must hold at least one element. getMinValue has
		/// the same requirement.
		/// </summary>
		private float getMaxValue(float[,] image) {
			float max = image[0, 0];
			for (int y = 0; y < image.GetLength(0); y++) {
				for (int x = 0; x < image.GetLength(1); x++) {
					if (image[y, x] > max) {
						max = image[y, x];
					}
				}
			}
			return max;
		}
		private float getMinValue(float[,] image) {
			float min = image[0, 0];
			for (int y = 0; y < image.GetLength(0); y++) {
				for (int x = 0; x < image.GetLength(1); x++) {
					if (image[y, x] < min) {
						min = image[y, x];
					}
				}
			}
			return min;
		}
	}
}
