/*
 * Checks HistogramIntensityColor: its color brightens with Value in the base hue and is black for
 * an all-dark image or a zero-width range.
 */
using System;
using System.Drawing;
using NUnit.Framework;

namespace melnotec.Tests
{
    [TestFixture]
    public class IntensityColorTests
    {
        private static float[,] Image(Func<int, int, float> sample)
        {
            float[,] image = new float[8, 8];
            for (int x = 0; x < 8; x++)
                for (int y = 0; y < 8; y++)
                    image[x, y] = sample(x, y);
            return image;
        }

        [Test]
        public void HistogramColorGrowsWithValueInTheBaseHue()
        {
            // A ramp from 0 to 1 over all 64 pixels, (x·8 + y)/63; raising Value from 0.1 to 0.3
            // raises red while the hue stays orange's within a degree and blue stays 0.
            HistogramIntensityColor color = new HistogramIntensityColor(0f, 1f, 0.1f, Color.Orange, Image((x, y) => (x * 8 + y) / 63f));
            Color dim = color.ResultingColor;
            color.Value = 0.3f;
            Color bright = color.ResultingColor;
            Assert.Greater(bright.R, dim.R);
            Assert.Greater(dim.R, dim.G);
            Assert.AreEqual(Color.Orange.GetHue(), bright.GetHue(), 1f);
            Assert.AreEqual(0, bright.B);
        }

        [Test]
        public void HistogramColorOfADarkImageOrMinEqualToMaxIsBlack()
        {
            Assert.AreEqual(Color.Black.ToArgb(), new HistogramIntensityColor(0f, 1f, 0.5f, Color.Orange, Image((x, y) => 0f)).ResultingColor.ToArgb());
            // Min and max both 0.5 leave no range to map, and the result is black.
            Assert.AreEqual(Color.Black.ToArgb(), new HistogramIntensityColor(0.5f, 0.5f, 0.5f, Color.Orange, Image((x, y) => x / 7f)).ResultingColor.ToArgb());
        }
    }
}
