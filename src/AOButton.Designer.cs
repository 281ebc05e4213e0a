namespace melnotec {
	partial class AOButton {
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.PictureBox buttonPicture;

		protected override void Dispose(bool disposing) {
			if (disposing && components != null) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent() {
			buttonPicture = new System.Windows.Forms.PictureBox();
			((System.ComponentModel.ISupportInitialize) buttonPicture).BeginInit();
			SuspendLayout();
			// buttonPicture
			buttonPicture.Dock = System.Windows.Forms.DockStyle.Fill;
			buttonPicture.Location = new System.Drawing.Point(0, 0);
			buttonPicture.Name = "buttonPicture";
			buttonPicture.Size = new System.Drawing.Size(230, 55);
			buttonPicture.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			buttonPicture.TabIndex = 0;
			buttonPicture.TabStop = false;
			// AOButton
			AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			Controls.Add(buttonPicture);
			MaximumSize = new System.Drawing.Size(230, 55);
			MinimumSize = new System.Drawing.Size(230, 55);
			Name = "AOButton";
			Size = new System.Drawing.Size(230, 55);
			((System.ComponentModel.ISupportInitialize) buttonPicture).EndInit();
			ResumeLayout(false);
		}
	}
}
