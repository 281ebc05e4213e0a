/*
 * Colors a Value by its place between Min and Max in a 256-entry table, with each channel scaled
 * by 255.
 */
using System.Drawing;
using ZedGraph;

namespace melnotec {
	/// <summary>
	///  class used to paint intensities with temperature colors taken from a 256 entry color lookup table.
	/// </summary>
	public class TemperatureIntensityColor : IntensityColor{
		private COLORLUT colorScheme = new COLORLUT(256, false);

		public TemperatureIntensityColor() : base() {	}

		public TemperatureIntensityColor(float min, float max, float value) : base(min, max, value, null) {	}

		public override Color ResultingColor {
			get {
				// If Max equals Min the division would be by zero, so the first table entry is
				// kept.
				int r = (int) (colorScheme.r[0] * 255.0), g = (int) (colorScheme.g[0] * 255.0), b = (int) (colorScheme.b[0] * 255.0);
				if (Max != Min) {
					// Value = Min gives index 0, Value = Max gives 255, and halfway gives 127.
					// Value must stay within Min..Max to keep the index in range.
					int indexIntoColorScheme = (int) ((Value - Min) / (Max - Min) * 255.0f);
					r = (int) (colorScheme.r[indexIntoColorScheme] * 255.0);
					g = (int) (colorScheme.g[indexIntoColorScheme] * 255.0);
					b = (int) (colorScheme.b[indexIntoColorScheme] * 255.0);
				}
				return Color.FromArgb(r, g, b);
			}
		}
	}
}
