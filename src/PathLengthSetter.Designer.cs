namespace melnotec {
	partial class PathLengthSetter {
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.PictureBox pictureBox1;
		private System.Windows.Forms.PictureBox leftMinusPicture;
		private System.Windows.Forms.PictureBox rightPlusPicture;
		private System.Windows.Forms.Label distanceLabel;
		private System.Windows.Forms.Label label1;

		protected override void Dispose(bool disposing) {
			if (disposing && components != null) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent() {
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PathLengthSetter));
			pictureBox1 = new System.Windows.Forms.PictureBox();
			leftMinusPicture = new System.Windows.Forms.PictureBox();
			rightPlusPicture = new System.Windows.Forms.PictureBox();
			distanceLabel = new System.Windows.Forms.Label();
			label1 = new System.Windows.Forms.Label();
			((System.ComponentModel.ISupportInitialize) pictureBox1).BeginInit();
			((System.ComponentModel.ISupportInitialize) leftMinusPicture).BeginInit();
			((System.ComponentModel.ISupportInitialize) rightPlusPicture).BeginInit();
			SuspendLayout();
			// pictureBox1
			pictureBox1.Image = (System.Drawing.Image) resources.GetObject("pictureBox1.Image");
			pictureBox1.Location = new System.Drawing.Point(86, 18);
			pictureBox1.Name = "pictureBox1";
			pictureBox1.Size = new System.Drawing.Size(100, 45);
			pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
			pictureBox1.TabIndex = 0;
			pictureBox1.TabStop = false;
			// leftMinusPicture
			leftMinusPicture.Location = new System.Drawing.Point(31, 12);
			leftMinusPicture.Name = "leftMinusPicture";
			leftMinusPicture.Size = new System.Drawing.Size(56, 51);
			leftMinusPicture.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
			leftMinusPicture.TabIndex = 1;
			leftMinusPicture.TabStop = false;
			// rightPlusPicture
			rightPlusPicture.Location = new System.Drawing.Point(185, 12);
			rightPlusPicture.Name = "rightPlusPicture";
			rightPlusPicture.Size = new System.Drawing.Size(56, 51);
			rightPlusPicture.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
			rightPlusPicture.TabIndex = 2;
			rightPlusPicture.TabStop = false;
			// distanceLabel
			distanceLabel.AutoSize = true;
			distanceLabel.BackColor = System.Drawing.Color.FromArgb(220, 230, 255);
			distanceLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 13F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, 0);
			distanceLabel.Location = new System.Drawing.Point(113, 33);
			distanceLabel.Name = "distanceLabel";
			distanceLabel.Size = new System.Drawing.Size(48, 16);
			distanceLabel.TabIndex = 3;
			distanceLabel.Text = "25 km";
			// label1
			label1.AutoSize = true;
			label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 13F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, 0);
			label1.Location = new System.Drawing.Point(93, -1);
			label1.Name = "label1";
			label1.Size = new System.Drawing.Size(89, 16);
			label1.TabIndex = 4;
			label1.Text = "Path Length";
			// PathLengthSetter
			AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			Controls.Add(label1);
			Controls.Add(distanceLabel);
			Controls.Add(pictureBox1);
			Controls.Add(rightPlusPicture);
			Controls.Add(leftMinusPicture);
			MaximumSize = new System.Drawing.Size(275, 75);
			MinimumSize = new System.Drawing.Size(275, 75);
			Name = "PathLengthSetter";
			Size = new System.Drawing.Size(275, 75);
			((System.ComponentModel.ISupportInitialize) pictureBox1).EndInit();
			((System.ComponentModel.ISupportInitialize) leftMinusPicture).EndInit();
			((System.ComponentModel.ISupportInitialize) rightPlusPicture).EndInit();
			ResumeLayout(false);
			PerformLayout();
		}
	}
}
