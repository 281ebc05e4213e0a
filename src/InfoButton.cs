/*
 * A labelled picture button that opens a topmost InfoDialog showing InfoDialogRtf when clicked,
 * unless an info dialog is already open. While one is open, the hover and press images stay
 * unchanged.
 */
using System;
using System.Windows.Forms;

namespace melnotec
{
    public partial class InfoButton : UserControl
    {
        public string LabelText
        {
            get { return label.Text; }
            set
            {
                label.Text = value;
                // The text is set before centring because the auto-sized label takes its new width
                // from it. For example, a 33 px label in the 75 px control lands at Left 21.
                label.Left = (int)(Width / 2.0f - label.Width / 2.0f);
            }
        }

        public string InfoDialogRtf = "";

        /// <summary>
        /// Reads the static count kept by InfoDialog, so it is true while any info dialog is open,
        /// not only one opened by this button.
        /// </summary>
        public bool IsShowingInfoDialog
        { 
            get { return InfoDialog.IsAnInfoDialogOpen; }
        }

        private InfoDialog infoDialog;

        public InfoButton()
        {
            InitializeComponent();

            buttonPicture.Image = Properties.Resources.infoButton;

            buttonPicture.MouseEnter += buttonPicture_MouseEnter;
            buttonPicture.MouseLeave += buttonPicture_MouseLeave;
            buttonPicture.MouseDown += buttonPicture_MouseDown;
            buttonPicture.MouseClick += buttonPicture_MouseClick;
        }

        private void buttonPicture_MouseEnter(object sender, EventArgs e)
        {
            if (IsShowingInfoDialog)
            {
                return;
            }

            buttonPicture.Image = Properties.Resources.infoButtonMouseOver;
        }

        private void buttonPicture_MouseLeave(object sender, EventArgs e)
        {
            if (IsShowingInfoDialog) 
            {
                return;
            }

            buttonPicture.Image = Properties.Resources.infoButton;
        }

        private void buttonPicture_MouseDown(object sender, MouseEventArgs e)
        {
            if (IsShowingInfoDialog)
            {
                return;
            }

            buttonPicture.Image = Properties.Resources.infoButtonMouseDown;
        }

        private void buttonPicture_MouseClick(object sender, MouseEventArgs e)
        {     
            if (!IsShowingInfoDialog)
            {
                infoDialog = new InfoDialog();
                infoDialog.InfoInRtf = InfoDialogRtf;
                infoDialog.TopMost = true;
                infoDialog.Show();

                // With no mouse-up handler, the pressed image is reset here. The hover handlers
                // then leave it alone while the dialog stays open.
                buttonPicture.Image = Properties.Resources.infoButton;
            }
        }
    }
}
