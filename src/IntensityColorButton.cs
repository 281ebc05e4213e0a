/*
 * A two-state picture toggle between false colour and true colour. isTrueColor selects which image
 * set the hover, press and release handlers show. A release inside the picture flips the state and
 * raises ColorToggled with the new value.
 */
using System;
using System.Windows.Forms;

namespace melnotec
{
    public partial class IntensityColorButton : UserControl
    {
        public event ColorToggledEventHandler ColorToggled;
        public delegate void ColorToggledEventHandler(bool isTrueColor);

        /// <summary>
        /// Starts false, matching the falseColor image set in the constructor.
        /// </summary>
        private bool isTrueColor;

        public IntensityColorButton()
        {
            InitializeComponent();

            buttonPicture.Image = Properties.Resources.falseColor;
            isTrueColor = false;

            buttonPicture.MouseEnter += buttonPicture_MouseEnter;
            buttonPicture.MouseLeave += buttonPicture_MouseLeave;
            buttonPicture.MouseDown += buttonPicture_MouseDown;
            buttonPicture.MouseUp += buttonPicture_MouseUp;
        }

        private void buttonPicture_MouseEnter(object sender, EventArgs e)
        {
            if (isTrueColor)
            {
                buttonPicture.Image = Properties.Resources.trueColorMouseOver;
            }
            else
            {
                buttonPicture.Image = Properties.Resources.falseColorMouseOver;
            }
        }

        private void buttonPicture_MouseLeave(object sender, EventArgs e)
        {
            if (isTrueColor)
            {
                buttonPicture.Image = Properties.Resources.trueColor;
            }
            else
            {
                buttonPicture.Image = Properties.Resources.falseColor;
            }
        }

        private void buttonPicture_MouseDown(object sender, MouseEventArgs e)
        {
            if (isTrueColor)
            {
                buttonPicture.Image = Properties.Resources.trueColorMouseDown;
            }
            else 
            {
                buttonPicture.Image = Properties.Resources.falseColorMouseDown;
            }
        }

        private void buttonPicture_MouseUp(object sender, MouseEventArgs e)
        {
            // A release outside the picture, which can happen because the picture keeps the mouse
            // after a press, cancels the toggle. Edges count as inside.
            if (e.X < 0 || e.X > buttonPicture.Width) 
            {
                return;
            }

            if (e.Y < 0 || e.Y > buttonPicture.Height) 
            {
                return;
            }

            isTrueColor = !isTrueColor;

            // Raised after the flip, so handlers receive the new state. Without subscribers only
            // the image changes.
            if (ColorToggled != null)
            {
                ColorToggled(isTrueColor);
            }

            // Shows the hover image for the new state, since the pointer is still over the
            // picture.
            if (isTrueColor)
            {
                buttonPicture.Image = Properties.Resources.trueColorMouseOver;
            }
            else
            {
                buttonPicture.Image = Properties.Resources.falseColorMouseOver;
            }
        }
    }
}
