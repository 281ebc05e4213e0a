/*
 * Shows a logo picture that, when clicked, opens a topmost info dialog with the text in
 * InfoDialogRtf. Border styles give hover and press feedback. Every handler first checks a static
 * flag of InfoDialog, so while any info dialog is open the button neither reacts nor opens
 * another.
 */
using System;
using System.Windows.Forms;
using System.Drawing;

namespace melnotec {
	
	public partial class LogoButton : UserControl {
		public Image Image {
			get { return logoPicture.Image;	}
			set { logoPicture.Image = value;}
		}
		
		public bool IsShowingInfoDialog {
			get { return InfoDialog.IsAnInfoDialogOpen; }
		}
		
		/// <summary>
		/// Set this before the click: each dialog copies it once when it opens, so later changes
		/// show only in the next dialog.
		/// </summary>
		public string InfoDialogRtf = "";
		private InfoDialog infoDialog;
		
		public LogoButton() {
			InitializeComponent();

			logoPicture.MouseEnter += logoPicture_MouseEnter;
			logoPicture.MouseLeave += logoPicture_MouseLeave;
			logoPicture.MouseDown += logoPicture_MouseDown;
			logoPicture.MouseClick += logoPicture_MouseClick;
		}
		
		private void logoPicture_MouseEnter(object sender, EventArgs e) {
			if (IsShowingInfoDialog) {
				return;
			}
			
			logoPicture.BorderStyle = BorderStyle.FixedSingle;
		}
		
		private void logoPicture_MouseLeave(object sender, EventArgs e) {
			// On Mono a new border makes the picture's window again, and that window under a still
			// pointer brings a leave; heeding it would make the window again without end.
			if (IsShowingInfoDialog || logoPicture.ClientRectangle.Contains(logoPicture.PointToClient(Cursor.Position))) {
				return;
			}
			
			logoPicture.BorderStyle = BorderStyle.None;
		}
		
		private void logoPicture_MouseDown(object sender, MouseEventArgs e) {
			if (IsShowingInfoDialog) {
				return;
			}
			
			logoPicture.BorderStyle = BorderStyle.Fixed3D;
		}
		
		private void logoPicture_MouseClick(object sender, MouseEventArgs e) {
			if (!IsShowingInfoDialog) {
				infoDialog = new InfoDialog();
				infoDialog.InfoInRtf = InfoDialogRtf;
				infoDialog.TopMost = true;
				infoDialog.Show();
				// Clears the pressed border left by MouseDown, since the hover and press handlers
				// ignore the pointer while the dialog is open.
				logoPicture.BorderStyle = BorderStyle.None;
			}
			
		}

	}
}
