namespace melnotec {
	partial class WindSlider {
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.PictureBox windBarPicture;
		private System.Windows.Forms.PictureBox windKnobPicture;
		private System.Windows.Forms.Label speedLabel;
		private System.Windows.Forms.Label label1;

		protected override void Dispose(bool disposing) {
			if (disposing && components != null) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent() {
			windBarPicture = new System.Windows.Forms.PictureBox();
			windKnobPicture = new System.Windows.Forms.PictureBox();
			speedLabel = new System.Windows.Forms.Label();
			label1 = new System.Windows.Forms.Label();
			((System.ComponentModel.ISupportInitialize) windBarPicture).BeginInit();
			((System.ComponentModel.ISupportInitialize) windKnobPicture).BeginInit();
			SuspendLayout();
			// windBarPicture
			windBarPicture.BackColor = System.Drawing.Color.Gray;
			windBarPicture.Location = new System.Drawing.Point(30, 40);
			windBarPicture.Name = "windBarPicture";
			windBarPicture.Size = new System.Drawing.Size(200, 8);
			windBarPicture.TabIndex = 0;
			windBarPicture.TabStop = false;
			// windKnobPicture
			windKnobPicture.Location = new System.Drawing.Point(120, 28);
			windKnobPicture.Name = "windKnobPicture";
			windKnobPicture.Size = new System.Drawing.Size(20, 31);
			windKnobPicture.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			windKnobPicture.TabIndex = 1;
			windKnobPicture.TabStop = false;
			// speedLabel
			speedLabel.AutoSize = true;
			speedLabel.BackColor = System.Drawing.Color.FromArgb(220, 230, 255);
			speedLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 13F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, 0);
			speedLabel.Location = new System.Drawing.Point(242, 35);
			speedLabel.Name = "speedLabel";
			speedLabel.Size = new System.Drawing.Size(50, 16);
			speedLabel.TabIndex = 2;
			speedLabel.Text = "10 m/s";
			// label1
			label1.AutoSize = true;
			label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 13F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, 0);
			label1.Location = new System.Drawing.Point(88, -1);
			label1.Name = "label1";
			label1.Size = new System.Drawing.Size(84, 16);
			label1.TabIndex = 3;
			label1.Text = "Wind Speed";
			// WindSlider
			AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			Controls.Add(label1);
			Controls.Add(speedLabel);
			Controls.Add(windKnobPicture);
			Controls.Add(windBarPicture);
			MaximumSize = new System.Drawing.Size(300, 75);
			MinimumSize = new System.Drawing.Size(300, 75);
			Name = "WindSlider";
			Size = new System.Drawing.Size(300, 75);
			((System.ComponentModel.ISupportInitialize) windBarPicture).EndInit();
			((System.ComponentModel.ISupportInitialize) windKnobPicture).EndInit();
			ResumeLayout(false);
			PerformLayout();
		}
	}
}
