namespace melnotec {
	partial class TurbulenceSlider {
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.PictureBox turbBarPicture;
		private System.Windows.Forms.PictureBox turbKnobPicture;

		protected override void Dispose(bool disposing) {
			if (disposing && components != null) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent() {
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TurbulenceSlider));
			turbBarPicture = new System.Windows.Forms.PictureBox();
			turbKnobPicture = new System.Windows.Forms.PictureBox();
			((System.ComponentModel.ISupportInitialize) turbBarPicture).BeginInit();
			((System.ComponentModel.ISupportInitialize) turbKnobPicture).BeginInit();
			SuspendLayout();
			// turbBarPicture
			turbBarPicture.Image = (System.Drawing.Image) resources.GetObject("turbBarPicture.Image");
			turbBarPicture.Location = new System.Drawing.Point(20, 28);
			turbBarPicture.Name = "turbBarPicture";
			turbBarPicture.Size = new System.Drawing.Size(50, 300);
			turbBarPicture.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
			turbBarPicture.TabIndex = 0;
			turbBarPicture.TabStop = false;
			// turbKnobPicture
			turbKnobPicture.Location = new System.Drawing.Point(8, 163);
			turbKnobPicture.Name = "turbKnobPicture";
			turbKnobPicture.Size = new System.Drawing.Size(75, 31);
			turbKnobPicture.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			turbKnobPicture.TabIndex = 1;
			turbKnobPicture.TabStop = false;
			// TurbulenceSlider
			AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			Controls.Add(turbKnobPicture);
			Controls.Add(turbBarPicture);
			MaximumSize = new System.Drawing.Size(90, 356);
			MinimumSize = new System.Drawing.Size(90, 356);
			Name = "TurbulenceSlider";
			Size = new System.Drawing.Size(90, 356);
			((System.ComponentModel.ISupportInitialize) turbBarPicture).EndInit();
			((System.ComponentModel.ISupportInitialize) turbKnobPicture).EndInit();
			ResumeLayout(false);
		}
	}
}
