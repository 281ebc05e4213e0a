/*
 * Checks UniformWaveTurbRunner alone and behind the form: frames reach the viewer, parameters are
 * sent again only after a change, the static parameter lock lets one runner step at a time, Cn2
 * becomes r0, and an engine that cannot load yields the error image as a frame.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using NUnit.Framework;

namespace melnotec.Tests
{
    [TestFixture]
    public class EngineTests : FormTest
    {
        [Test]
        public void PlayBringsAFrameFromTheEngineIntoTheViewer()
        {
            PictureBox play = Get<PictureBox>(Get<PlayButton>("playButton"), "buttonPicture");
            PictureBox shown = Get<PictureBox>(Get<IntensityViewer>("intensityViewer"), "intensityPictureBox");
            Click(play);
            Assert.IsTrue(WaitFor(() => shown.Image != null));
            Click(play);
            Bitmap frame = (Bitmap) shown.Image;
            // A corner differing from the center shows a pattern, not a flat fill.
            Assert.AreEqual(new Size(64, 64), frame.Size);
            Assert.AreNotEqual(frame.GetPixel(0, 0), frame.GetPixel(32, 32));
        }

        /// <summary>
        /// Collects the frames a runner hands out.
        /// </summary>
        public class Frames : MarshalByRefObject
        {
            /// <summary>
            /// As a MarshalByRefObject this can be made in another domain and called through a
            /// proxy; the lock guards the list, which the runner's callback adds to while the test
            /// reads it.
            /// </summary>
            private readonly List<float[,]> frames = new List<float[,]>();
            public readonly UniformWaveTurbRunner Runner;

            public Frames()
            {
                Runner = new UniformWaveTurbRunner(delegate(float[,] image)
                {
                    if (image != null)
                        lock (frames) frames.Add(image);
                });
            }

            /// <summary>
            /// Runs the engine until one frame comes, and returns that frame.
            /// </summary>
            public float[,] NextRun()
            {
                // Pausing and waiting 100 ms lets a frame already under way arrive before the
                // count is taken, so the frame returned comes from this run.
                Runner.Paused = true;
                Thread.Sleep(100);
                int seen;
                lock (frames) seen = frames.Count;
                Runner.Paused = false;
                // At most 500 × 10 ms, about 5 s; if no frame comes, frames[seen] throws.
                for (int i = 0; i < 500 && frames.Count == seen; i++)
                    Thread.Sleep(10);
                Runner.Paused = true;
                lock (frames) return frames[seen];
            }
        }

        [Test]
        public void ParametersAreSentAgainOnlyAfterAChange()
        {
            Frames frames = new Frames();
            frames.Runner.WindSpeed = 10;
            frames.Runner.Turbulence = new float[] { 1e-16f, 1e-16f, 1e-16f, 1e-16f, 1e-16f };
            // A repeated 10 is no change, so the engine carries on and the next frame differs;
            // going through 5 back to 10 sends the values again, and the frame then equals the
            // first, so a send starts the engine over from the same state.
            float[,] start = frames.NextRun();
            frames.Runner.WindSpeed = 10;
            CollectionAssert.AreNotEqual(start, frames.NextRun());
            frames.Runner.WindSpeed = 5;
            frames.Runner.WindSpeed = 10;
            CollectionAssert.AreEqual(start, frames.NextRun());
        }

        [Test]
        public void OneRunnerAtATimeStepsTheSharedEngine()
        {
            int frames = 0;
            UniformWaveTurbRunner second = new UniformWaveTurbRunner(delegate(float[,] image) { if (image != null) frames++; });
            // The form's runner holds this lock through each of its engine steps.
            second.Paused = false;
            Assert.IsTrue(WaitFor(() => frames > 0));
            // The field is static, so the instance given to GetValue is ignored. After 50 ms for a
            // step already started, the second runner gains no frame in 200 ms while the lock is
            // held.
            lock (typeof(UniformWaveTurbRunner).GetField("parameterLock", BindingFlags.NonPublic | BindingFlags.Static | BindingFlags.Instance).GetValue(Engine))
            {
                Thread.Sleep(50);
                int seen = frames;
                Thread.Sleep(200);
                Assert.AreEqual(seen, frames);
                second.Dispose();
            }
        }

        [Test]
        public void Cn2BecomesR0AndZeroMeansNoTurbulence()
        {
            // The setter takes Cn2 and the getter gives r0, zero turbulence becoming an infinite
            // r0.
            UniformWaveTurbRunner runner = new UniformWaveTurbRunner(null);
            runner.Turbulence = new float[] { 0f, 1e-16f, 0f, 0f, 0f };
            Assert.IsTrue(float.IsPositiveInfinity(runner.Turbulence[0]));
            Assert.AreEqual(0.2799, runner.Turbulence[1], 1e-4);
        }

        [Test]
        public void AFailingEngineGivesTheErrorImage()
        {
            // A copy of the program in a folder without the engine's libraries.
            string folder = Path.Combine(Path.GetTempPath(), "beamdemo-without-engine");
            Directory.CreateDirectory(folder);
            foreach (string assembly in new[] { typeof(UniformWaveTurbRunner).Assembly.Location, GetType().Assembly.Location })
                File.Copy(assembly, Path.Combine(folder, Path.GetFileName(assembly)), true);
            AppDomainSetup setup = new AppDomainSetup();
            setup.ApplicationBase = folder;
            AppDomain domain = AppDomain.CreateDomain("without engine", null, setup);
            // Made inside the new domain so its runner looks for the engine there.
            Frames frames = (Frames) domain.CreateInstanceAndUnwrap(GetType().Assembly.FullName, typeof(Frames).FullName);
            float[,] frame = frames.NextRun();
            AppDomain.Unload(domain);

            Bitmap error = Properties.Resources.error;
            // Frame dimensions are the error bitmap's height then width, and [0, 0] holds pixel
            // (0, 0)'s red channel over 255.
            Assert.AreEqual(new[] { error.Height, error.Width }, new[] { frame.GetLength(0), frame.GetLength(1) });
            Assert.AreEqual(error.GetPixel(0, 0).R / 255f, frame[0, 0]);
        }
    }
}
