/*
 * Drives the main form's controls as a user would, by clicking and dragging their pictures, then
 * checks each control's value, its label, what the propagation path paints and what reaches the
 * running engine. Pixel checks paint the path table into a bitmap and look for a color in a small
 * square, since a drawn line need not cross a computed point exactly.
 */
using System;
using System.Drawing;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using NUnit.Framework;
using ZedGraph;

namespace melnotec.Tests
{
    [TestFixture]
    public class ControlTests : FormTest
    {
        /// <summary>
        /// Draws the propagation path the way the form paints it.
        /// </summary>
        private Bitmap PaintPath()
        {
            Control table = Get<Control>("propPathLayoutTable");
            Bitmap path = new Bitmap(table.Width, table.Height);
            // Raising OnPaint with a Graphics on this bitmap puts what the table draws into pixels
            // the test can read; the Graphics is disposed before the bitmap is returned.
            using (Graphics g = Graphics.FromImage(path))
                Raise(table, "OnPaint", new PaintEventArgs(g, table.ClientRectangle));
            return path;
        }

        /// <summary>
        /// True when a pixel within two of the point has the color, as the middle of a drawn line.
        /// </summary>
        private static bool ColorNear(Bitmap image, Point point, Color color)
        {
            // Scans the 5 by 5 square, 25 pixels, so the point must lie at least two pixels inside
            // the image or GetPixel throws. Comparing ToArgb values matches colors by channels
            // alone, whether named or not.
            for (int x = point.X - 2; x <= point.X + 2; x++)
                for (int y = point.Y - 2; y <= point.Y + 2; y++)
                    if (image.GetPixel(x, y).ToArgb() == color.ToArgb())
                        return true;
            return false;
        }

        [Test]
        public void WavelengthArrowStaysOnTheSpectrumAndColorsTheBeam()
        {
            WavelengthSlider slider = Get<WavelengthSlider>("wavelengthSlider");
            PictureBox arrow = Get<PictureBox>(slider, "arrowPicture");
            Bitmap spectrum = new Bitmap(Get<PictureBox>(slider, "spectrumPicture").Image);
            Color reported = Color.Empty;
            slider.WavelengthChanged += delegate(float wavelength, Color color) { reported = color; };

            // The arrow stops at the spectrum's ends: far up gives 400 nm, far down 700 nm, and
            // 150 pixels back up gives 550 nm, one nanometer per pixel. The reported colors match
            // column 25 of the spectrum at rows 1, 298 and 149.
            Drag(arrow, 0, -1000);
            Assert.AreEqual(400f, slider.Wavelength);
            Assert.AreEqual(spectrum.GetPixel(25, 1), reported);
            Drag(arrow, 0, 1000);
            Assert.AreEqual(700f, slider.Wavelength);
            Assert.AreEqual(spectrum.GetPixel(25, 298), reported);
            Drag(arrow, 0, -150);
            Assert.AreEqual(550f, slider.Wavelength);
            Assert.AreEqual(spectrum.GetPixel(25, 149), reported);

            Point top = Get<ApertureSizer>("apertureSizer").ApertureTop;
            Control table = Get<Control>("propPathLayoutTable");
            // Midpoint between the aperture's top point and the point at 88% of the table's width
            // and half its height, where the painted path must show the reported color.
            Point middle = new Point((top.X + (int) (table.Width * 0.88)) / 2, (top.Y + table.Height / 2) / 2);
            Assert.IsTrue(ColorNear(PaintPath(), middle, reported));
        }

        [Test]
        public void ApertureStepsFiveCentimetersWithinItsLimitsAndStartsTheBeam()
        {
            ApertureSizer sizer = Get<ApertureSizer>("apertureSizer");
            PictureBox plus = Get<PictureBox>(sizer, "upPlusPicture");
            // A press released at y = -5, above the picture, changes nothing, so the size stays at
            // its starting 30 cm.
            Raise(plus, "OnMouseDown", At(1, 1));
            Raise(plus, "OnMouseUp", At(1, -5));
            Assert.AreEqual(30f, sizer.ApertureSize);
            // Five 5 cm steps from 30 would reach 55, so ending at 50 shows the upper limit; the
            // beam must then touch both aperture ends in the wavelength color.
            for (int i = 0; i < 5; i++)
                Click(plus);
            Assert.AreEqual(50f, sizer.ApertureSize);
            Assert.AreEqual("50", Get<Label>(sizer, "sizeLabel").Text);
            Bitmap path = PaintPath();
            Color beam = Get<WavelengthSlider>("wavelengthSlider").WavelengthColor;
            Assert.IsTrue(ColorNear(path, sizer.ApertureTop, beam) && ColorNear(path, sizer.ApertureBottom, beam));
            // Nine steps down from 50 would reach 5, so ending at 10 shows the lower limit.
            for (int i = 0; i < 9; i++)
                Click(Get<PictureBox>(sizer, "downMinusPicture"));
            Assert.AreEqual(10f, sizer.ApertureSize);
            Assert.AreEqual("10", Get<Label>(sizer, "sizeLabel").Text);
        }

        [Test]
        public void PathLengthStepsFiveKilometersWithinItsLimits()
        {
            PathLengthSetter setter = Get<PathLengthSetter>("pathLengthSetter");
            for (int i = 0; i < 6; i++)
                Click(Get<PictureBox>(setter, "rightPlusPicture"));
            Assert.AreEqual(50f, setter.PathLength);
            Assert.AreEqual("50 km", Get<Label>(setter, "distanceLabel").Text);
            // Nine 5 km steps down from 50 would give 5, so 10 is the lower limit; the label adds
            // a km suffix.
            for (int i = 0; i < 9; i++)
                Click(Get<PictureBox>(setter, "leftMinusPicture"));
            Assert.AreEqual(10f, setter.PathLength);
            Assert.AreEqual("10 km", Get<Label>(setter, "distanceLabel").Text);
        }

        [Test]
        public void TurbulenceKnobsSetCn2AndFeedTheProfileInOrder()
        {
            TurbulenceSlider first = Get<TurbulenceSlider>("turbulenceSlider1");
            TurbulenceSlider third = Get<TurbulenceSlider>("turbulenceSlider3");
            // Far up sets the top of the scale, 10^-15.5; far down on the third knob sets 0.
            Drag(Get<PictureBox>(first, "turbKnobPicture"), 0, -1000);
            Assert.AreEqual(Math.Pow(10, -15.5), first.Turbulence, 1e-20);
            Drag(Get<PictureBox>(third, "turbKnobPicture"), 0, 1000);
            Assert.AreEqual(0f, third.Turbulence);

            // The engine holds r0 rather than Cn2, and knob n feeds index n - 1: zero on the third
            // knob becomes an infinite r0[2], the first knob's stronger turbulence gives a smaller
            // r0[0], and the untouched knobs share one value.
            Assert.IsTrue(WaitFor(() => float.IsPositiveInfinity(Engine.Turbulence[2])));
            float[] r0 = Engine.Turbulence;
            Assert.Less(r0[0], r0[1]);
            Assert.AreEqual(r0[1], r0[3]);
            Assert.AreEqual(r0[1], r0[4]);
        }

        [Test]
        public void WindKnobSetsWindSpeedAndItsLabelWithinItsEnds()
        {
            WindSlider wind = Get<WindSlider>("windSlider");
            PictureBox knob = Get<PictureBox>(wind, "windKnobPicture");
            // The knob starts centered, at 10 m/s; on the 200-pixel bar each pixel is 20/200 = 0.1
            // m/s, so 50 pixels right gives 15. Far right and far left stop the knob's center at
            // the bar's ends, 20 and 0 m/s.
            Drag(knob, 50, 0);
            Assert.AreEqual(15f, wind.WindSpeed);
            Assert.AreEqual("15 m/s", Get<Label>(wind, "speedLabel").Text);
            Drag(knob, 500, 0);
            Assert.AreEqual(20f, wind.WindSpeed);
            Drag(knob, -1000, 0);
            Assert.AreEqual(0f, wind.WindSpeed);
            Assert.AreEqual("0 m/s", Get<Label>(wind, "speedLabel").Text);
        }

        [Test]
        public void ColorButtonRedrawsTheLastFrameInFalseOrTrueColor()
        {
            PictureBox shown = Get<PictureBox>(Get<IntensityViewer>("intensityViewer"), "intensityPictureBox");
            PictureBox button = Get<PictureBox>(Get<IntensityColorButton>("intensityColorButton"), "buttonPicture");
            // With no frame yet, switching mode leaves the viewer without an image; the second
            // click returns to the starting mode, which the frame below shows is false color.
            Click(button);
            Application.DoEvents();
            Assert.IsNull(shown.Image);
            Click(button);

            // Hands the form's private frame handler a 1 by 2 frame of 0 and 1, so the mapping's
            // two ends land at pixels (0, 0) and (1, 0); the frame's second index is the image's
            // x.
            form.GetType().GetMethod("updateIntensityImage", BindingFlags.NonPublic | BindingFlags.Instance)
                .Invoke(form, new object[] { new float[,] { { 0f, 1f } } });
            Assert.IsTrue(WaitFor(() => shown.Image != null));
            // In false color, 0 takes the first and 1 the last of 256 entries, each channel scaled
            // to 0..255 and truncated; in true color, 0 is black and 1 the wavelength's color.
            COLORLUT table = new COLORLUT(256, false);
            Bitmap falseColor = (Bitmap) shown.Image;
            Assert.AreEqual(Color.FromArgb((int) (table.r[0] * 255), (int) (table.g[0] * 255), (int) (table.b[0] * 255)).ToArgb(), falseColor.GetPixel(0, 0).ToArgb());
            Assert.AreEqual(Color.FromArgb((int) (table.r[255] * 255), (int) (table.g[255] * 255), (int) (table.b[255] * 255)).ToArgb(), falseColor.GetPixel(1, 0).ToArgb());

            Click(button);
            Assert.IsTrue(WaitFor(() => shown.Image != falseColor));
            Bitmap trueColor = (Bitmap) shown.Image;
            Assert.AreEqual(Color.Black.ToArgb(), trueColor.GetPixel(0, 0).ToArgb());
            Assert.AreEqual(Get<WavelengthSlider>("wavelengthSlider").WavelengthColor.ToArgb(), trueColor.GetPixel(1, 0).ToArgb());
        }

        [Test]
        public void EachFrameHandsTheControlsToTheEngine()
        {
            // One step each: aperture 30 to 35 cm, path length to 30 km, wavelength to 400 nm,
            // wind to 15 m/s and adaptive optics on. The engine gets meters, 0.35, 30000 and 4e-7,
            // the last compared with a tolerance because 4e-7 is not exact in float.
            Click(Get<PictureBox>(Get<ApertureSizer>("apertureSizer"), "upPlusPicture"));
            Click(Get<PictureBox>(Get<PathLengthSetter>("pathLengthSetter"), "rightPlusPicture"));
            Drag(Get<PictureBox>(Get<WavelengthSlider>("wavelengthSlider"), "arrowPicture"), 0, -1000);
            Drag(Get<PictureBox>(Get<WindSlider>("windSlider"), "windKnobPicture"), 50, 0);
            Click(Get<PictureBox>(Get<AOButton>("aoButton"), "buttonPicture"));
            PictureBox play = Get<PictureBox>(Get<PlayButton>("playButton"), "buttonPicture");
            Click(play);
            Assert.IsTrue(WaitFor(() => !Engine.Paused && Engine.ApertureDiameter == 0.35f && Engine.PathLength == 30000f
                && Math.Abs(Engine.Wavelength - 4e-7f) < 1e-12f && Engine.AOGain == 1f && Engine.WindSpeed == 15f));
            Click(play);
            Assert.IsTrue(WaitFor(() => Engine.Paused));

            // A closed window no longer hands its controls to its engine.
            UniformWaveTurbRunner engine = Engine;
            form.Close();
            // The slider still reads 15 m/s, so a value that is still 0 after 100 ms shows nothing
            // copied it back.
            engine.WindSpeed = 0f;
            Thread.Sleep(100);
            Assert.AreEqual(0f, engine.WindSpeed);
        }
    }
}
