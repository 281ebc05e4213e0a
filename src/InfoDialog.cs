/*
 * A read-only rich-text dialog that closes on OK, Escape or Return and keeps a shared count of
 * open instances for IsAnInfoDialogOpen.
 */
using System;
using System.Windows.Forms;

namespace melnotec
{
    public partial class InfoDialog : Form
    {
        public string InfoInRtf
        {
            get { return richTextBox.Rtf; }
            set { richTextBox.Rtf = value; }
        }

        public static bool IsAnInfoDialogOpen
        {
            get { return nInfoDialogsOpen > 0; }
        }

        /// <summary>
        /// Incremented in the constructor and decremented on FormClosed, so it counts dialogs
        /// constructed and not yet closed.
        /// </summary>
        private static int nInfoDialogsOpen;

        public InfoDialog()
        {
            InitializeComponent();

            // Lets the form see key presses before the focused rich text box, so Escape and Return
            // close it wherever focus is.
            KeyPreview = true;

            nInfoDialogsOpen++;

            richTextBox.ReadOnly = true;

            FormClosed += InfoDialog_FormClosed;
            KeyDown += InfoDialog_KeyDown;
            buttonOk.Click += buttonOk_Click;
        }

        private void InfoDialog_FormClosed(object sender, FormClosedEventArgs e)
        {
            nInfoDialogsOpen--;
        }

        private void InfoDialog_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape || e.KeyCode == Keys.Return)
            {
                Close();
            }
        }

        private void buttonOk_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
