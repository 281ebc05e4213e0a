namespace melnotec
{
    partial class InfoButton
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
            this.label = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.buttonPicture)).BeginInit();
            this.SuspendLayout();
            // 
            // buttonPicture
            // 
            this.buttonPicture.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.buttonPicture.Location = new System.Drawing.Point(13, 25);
            this.buttonPicture.Name = "buttonPicture";
            this.buttonPicture.Size = new System.Drawing.Size(50, 50);
            this.buttonPicture.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.buttonPicture.TabIndex = 0;
            this.buttonPicture.TabStop = false;
            // 
            // label
            // 
            this.label.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.label.AutoSize = true;
            this.label.Font = new System.Drawing.Font("Microsoft Sans Serif", 13F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.label.Location = new System.Drawing.Point(22, 4);
            this.label.Name = "label";
            this.label.Size = new System.Drawing.Size(33, 16);
            this.label.TabIndex = 1;
            this.label.Text = "Info";
            this.label.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // InfoButton
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.label);
            this.Controls.Add(this.buttonPicture);
            this.Name = "InfoButton";
            this.Size = new System.Drawing.Size(75, 75);
            ((System.ComponentModel.ISupportInitialize)(this.buttonPicture)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.PictureBox buttonPicture;
        private System.Windows.Forms.Label label;
    }
}
