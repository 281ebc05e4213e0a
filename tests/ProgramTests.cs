/*
 * Checks the program from its start: the window opens and Escape quits, Ctrl+F toggles full screen
 * together with the display mode, Ctrl+C shows the adaptive-optics controls, info and logo buttons
 * open one dialog at a time, and resting on the logo makes its window only once.
 */
using System;
using System.Drawing;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Threading;
using System.Windows.Forms;
using NUnit.Framework;

namespace melnotec.Tests
{
    [TestFixture]
    public class ProgramTests : FormTest
    {
        [Test]
        public void StartOpensTheWindowAndEscapeQuits()
        {
            Form shown = null;
            string title = null;
            EventHandler idle = null;
            // Main blocks in Application.Run, so this handler does the test's work on the first
            // idle pass, removing itself first so it runs once; Main returns after Escape has
            // closed the window.
            idle = delegate
            {
                Application.Idle -= idle;
                shown = Application.OpenForms[Application.OpenForms.Count - 1];
                title = Get<Label>(shown, "titleLabel").Text;
                Press(shown, Keys.Escape);
            };
            Application.Idle += idle;
            typeof(ApplicationStarter).GetMethod("Main", BindingFlags.NonPublic | BindingFlags.Static).Invoke(null, null);
            Assert.AreEqual("What Affects Laser Beam Breakup", title);
            Assert.IsTrue(shown.IsDisposed);
        }

        [Test]
        public void CtrlFTogglesFullScreenAndTheDisplayMode()
        {
            // Full screen drops the border and sets the display to 1366 by 768; the second press
            // restores the sizable border and 1920 by 1080.
            Press(form, Keys.Control | Keys.F);
            Assert.AreEqual(FormBorderStyle.None, form.FormBorderStyle);
            Assert.AreEqual(new Size(1366, 768), DisplaySize());
            Press(form, Keys.Control | Keys.F);
            Assert.AreEqual(FormBorderStyle.Sizable, form.FormBorderStyle);
            Assert.AreEqual(new Size(1920, 1080), DisplaySize());
        }

        private static Size DisplaySize()
        {
            DEVMODE1 dm = new DEVMODE1();
            dm.dmSize = (short) Marshal.SizeOf(dm);
            // If this call fails, the fields stay zero and the size reads 0 by 0.
            User_32.EnumDisplaySettings(null, User_32.ENUM_CURRENT_SETTINGS, ref dm);
            return new Size(dm.dmPelsWidth, dm.dmPelsHeight);
        }

        [Test]
        public void CtrlCShowsAndHidesAdaptiveOpticsAndItsButtonTogglesTheGain()
        {
            AOButton ao = Get<AOButton>("aoButton");
            // Ctrl+C shows the adaptive-optics button and its info button and retitles the window;
            // each click flips the gain between 1 and 0, and a second Ctrl+C undoes the rest.
            Press(form, Keys.Control | Keys.C);
            Assert.IsTrue(ao.Visible && Get<InfoButton>("aoInfoButton").Visible);
            Assert.AreEqual("Compensating for Atmospheric Turbulence", Get<Label>("titleLabel").Text);
            Click(Get<PictureBox>(ao, "buttonPicture"));
            Assert.AreEqual(1f, ao.CurrentGain);
            Click(Get<PictureBox>(ao, "buttonPicture"));
            Assert.AreEqual(0f, ao.CurrentGain);
            Press(form, Keys.Control | Keys.C);
            Assert.IsFalse(ao.Visible || Get<InfoButton>("aoInfoButton").Visible);
            Assert.AreEqual("What Affects Laser Beam Breakup", Get<Label>("titleLabel").Text);
        }

        [Test]
        public void InfoAndLogoButtonsOpenOneDialogAtATimeWithTheirOwnText()
        {
            InfoButton wavelengthInfo = Get<InfoButton>("wavelengthInfoButton");
            Click(Get<PictureBox>(wavelengthInfo, "buttonPicture"));
            InfoDialog dialog = Get<InfoDialog>(wavelengthInfo, "infoDialog");
            StringAssert.Contains("400 nm", Get<RichTextBox>(dialog, "richTextBox").Text);
            // While the wavelength dialog is open, the aperture button makes no dialog of its own;
            // OK then closes the open one.
            Click(Get<PictureBox>(Get<InfoButton>("apertureInfoButton"), "buttonPicture"));
            Assert.IsNull(Get<InfoDialog>(Get<InfoButton>("apertureInfoButton"), "infoDialog"));
            Get<Button>(dialog, "buttonOk").PerformClick();
            Assert.IsFalse(InfoDialog.IsAnInfoDialogOpen);

            LogoButton logo = Get<LogoButton>("melnotecLogoButton");
            // Each key is tried on a fresh dialog, and both Escape and Return close it.
            foreach (Keys key in new[] { Keys.Escape, Keys.Return })
            {
                Click(Get<PictureBox>(logo, "logoPicture"));
                dialog = Get<InfoDialog>(logo, "infoDialog");
                StringAssert.Contains("what breaks up a laser beam", Get<RichTextBox>(dialog, "richTextBox").Text);
                Press(dialog, key);
                Assert.IsFalse(InfoDialog.IsAnInfoDialogOpen);
            }
        }

        [Test]
        public void LogoKeepsItsWindowWhileThePointerRestsOnIt()
        {
            PictureBox picture = Get<PictureBox>(Get<LogoButton>("melnotecLogoButton"), "logoPicture");
            int created = 0;
            // A window made again without end would keep DoEvents from returning, so the pointer
            // leaves after a few.
            picture.HandleCreated += delegate
            {
                if (++created > 5)
                    Cursor.Position = Point.Empty;
            };
            Cursor.Position = picture.PointToScreen(new Point(picture.Width / 2, picture.Height / 2));
            // About a second of message pumping, 100 rounds of 10 ms, gives the hover time to act.
            for (int i = 0; i < 100; i++)
            {
                Application.DoEvents();
                Thread.Sleep(10);
            }
            // Once for the hover border.
            Assert.AreEqual(1, created);
        }
    }
}
