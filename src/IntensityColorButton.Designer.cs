namespace melnotec
{
    partial class IntensityColorButton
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
            this.buttonPicture = new System.Windows.Forms.PictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.buttonPicture)).BeginInit();
            this.SuspendLayout();
            // 
            // buttonPicture
            // 
            this.buttonPicture.Dock = System.Windows.Forms.DockStyle.Fill;
            this.buttonPicture.Location = new System.Drawing.Point(0, 0);
            this.buttonPicture.Name = "buttonPicture";
            this.buttonPicture.Size = new System.Drawing.Size(230, 55);
            this.buttonPicture.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.buttonPicture.TabIndex = 0;
            this.buttonPicture.TabStop = false;
            // 
            // IntensityColorButton
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.buttonPicture);
            this.MaximumSize = new System.Drawing.Size(230, 55);
            this.MinimumSize = new System.Drawing.Size(230, 55);
            this.Name = "IntensityColorButton";
            this.Size = new System.Drawing.Size(230, 55);
            ((System.ComponentModel.ISupportInitialize)(this.buttonPicture)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.PictureBox buttonPicture;
    }
}
