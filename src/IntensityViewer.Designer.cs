namespace melnotec {
	partial class IntensityViewer {
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.PictureBox imageFrame;
		private System.Windows.Forms.PictureBox intensityPictureBox;

		protected override void Dispose(bool disposing) {
			if (disposing && components != null) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent() {
			imageFrame = new System.Windows.Forms.PictureBox();
			intensityPictureBox = new System.Windows.Forms.PictureBox();
			((System.ComponentModel.ISupportInitialize) imageFrame).BeginInit();
			((System.ComponentModel.ISupportInitialize) intensityPictureBox).BeginInit();
			SuspendLayout();
			// imageFrame
			imageFrame.Dock = System.Windows.Forms.DockStyle.Fill;
			imageFrame.Location = new System.Drawing.Point(0, 0);
			imageFrame.Name = "imageFrame";
			imageFrame.Size = new System.Drawing.Size(230, 230);
			imageFrame.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			imageFrame.TabIndex = 0;
			imageFrame.TabStop = false;
			// intensityPictureBox
			intensityPictureBox.Anchor = System.Windows.Forms.AnchorStyles.None;
			intensityPictureBox.Location = new System.Drawing.Point(10, 10);
			intensityPictureBox.MaximumSize = new System.Drawing.Size(210, 210);
			intensityPictureBox.MinimumSize = new System.Drawing.Size(210, 210);
			intensityPictureBox.Name = "intensityPictureBox";
			intensityPictureBox.Size = new System.Drawing.Size(210, 210);
			intensityPictureBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			intensityPictureBox.TabIndex = 1;
			intensityPictureBox.TabStop = false;
			// IntensityViewer
			AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			Controls.Add(intensityPictureBox);
			Controls.Add(imageFrame);
			MaximumSize = new System.Drawing.Size(230, 230);
			MinimumSize = new System.Drawing.Size(230, 230);
			Name = "IntensityViewer";
			Size = new System.Drawing.Size(230, 230);
			((System.ComponentModel.ISupportInitialize) imageFrame).EndInit();
			((System.ComponentModel.ISupportInitialize) intensityPictureBox).EndInit();
			ResumeLayout(false);
		}
	}
}
