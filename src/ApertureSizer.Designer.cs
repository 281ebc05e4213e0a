namespace melnotec
{
    partial class ApertureSizer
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
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.upPlusPicture = new System.Windows.Forms.PictureBox();
            this.downMinusPicture = new System.Windows.Forms.PictureBox();
            this.unitsLabel = new System.Windows.Forms.Label();
            this.sizeLabel = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.upPlusPicture)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.downMinusPicture)).BeginInit();
            this.SuspendLayout();
            // 
            // upPlusPicture
            // 
            this.upPlusPicture.Location = new System.Drawing.Point(20, 0);
            this.upPlusPicture.Name = "upPlusPicture";
            this.upPlusPicture.Size = new System.Drawing.Size(51, 56);
            this.upPlusPicture.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.upPlusPicture.TabIndex = 0;
            this.upPlusPicture.TabStop = false;
            // 
            // downMinusPicture
            // 
            this.downMinusPicture.Location = new System.Drawing.Point(20, 300);
            this.downMinusPicture.Name = "downMinusPicture";
            this.downMinusPicture.Size = new System.Drawing.Size(51, 56);
            this.downMinusPicture.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.downMinusPicture.TabIndex = 1;
            this.downMinusPicture.TabStop = false;
            // 
            // unitsLabel
            // 
            this.unitsLabel.AutoSize = true;
            this.unitsLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 13F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.unitsLabel.Location = new System.Drawing.Point(32, 179);
            this.unitsLabel.Name = "unitsLabel";
            this.unitsLabel.Size = new System.Drawing.Size(28, 16);
            this.unitsLabel.TabIndex = 2;
            this.unitsLabel.Text = "cm";
            // 
            // sizeLabel
            // 
            this.sizeLabel.AutoSize = true;
            this.sizeLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 13F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.sizeLabel.Location = new System.Drawing.Point(34, 165);
            this.sizeLabel.Name = "sizeLabel";
            this.sizeLabel.Size = new System.Drawing.Size(24, 16);
            this.sizeLabel.TabIndex = 3;
            this.sizeLabel.Text = "30";
            // 
            // ApertureSizer
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.sizeLabel);
            this.Controls.Add(this.unitsLabel);
            this.Controls.Add(this.downMinusPicture);
            this.Controls.Add(this.upPlusPicture);
            this.MaximumSize = new System.Drawing.Size(90, 356);
            this.MinimumSize = new System.Drawing.Size(90, 356);
            this.Name = "ApertureSizer";
            this.Size = new System.Drawing.Size(90, 356);
            ((System.ComponentModel.ISupportInitialize)(this.upPlusPicture)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.downMinusPicture)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.PictureBox upPlusPicture;
        private System.Windows.Forms.PictureBox downMinusPicture;
        private System.Windows.Forms.Label unitsLabel;
        private System.Windows.Forms.Label sizeLabel;
    }
}
