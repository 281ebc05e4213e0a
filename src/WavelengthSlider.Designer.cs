namespace melnotec
{
	partial class WavelengthSlider
	{
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
		protected override void Dispose(bool disposing)
		{
			if(disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Component Designer generated code

		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(WavelengthSlider));
			this.arrowPicture = new System.Windows.Forms.PictureBox();
			this.spectrumPicture = new System.Windows.Forms.PictureBox();
			((System.ComponentModel.ISupportInitialize)(this.arrowPicture)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.spectrumPicture)).BeginInit();
			this.SuspendLayout();
			// 
			// arrowPicture
			// 
			this.arrowPicture.Location = new System.Drawing.Point(3, 200);
			this.arrowPicture.Name = "arrowPicture";
			this.arrowPicture.Size = new System.Drawing.Size(100, 56);
			this.arrowPicture.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
			this.arrowPicture.TabIndex = 0;
			this.arrowPicture.TabStop = false;
			// 
			// spectrumPicture
			// 
			this.spectrumPicture.Image = ((System.Drawing.Image)(resources.GetObject("spectrumPicture.Image")));
			this.spectrumPicture.Location = new System.Drawing.Point(94, 28);
			this.spectrumPicture.Name = "spectrumPicture";
			this.spectrumPicture.Size = new System.Drawing.Size(50, 300);
			this.spectrumPicture.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
			this.spectrumPicture.TabIndex = 1;
			this.spectrumPicture.TabStop = false;
			// 
			// WavelengthSlider
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.Controls.Add(this.arrowPicture);
			this.Controls.Add(this.spectrumPicture);
			this.MaximumSize = new System.Drawing.Size(150, 356);
			this.MinimumSize = new System.Drawing.Size(150, 356);
			this.Name = "WavelengthSlider";
			this.Size = new System.Drawing.Size(150, 356);
			((System.ComponentModel.ISupportInitialize)(this.arrowPicture)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.spectrumPicture)).EndInit();
			this.ResumeLayout(false);
		}

		#endregion

		private System.Windows.Forms.PictureBox arrowPicture;
		private System.Windows.Forms.PictureBox spectrumPicture;
	}
}
