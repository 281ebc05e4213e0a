namespace melnotec {
	partial class LogoButton {
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.TableLayoutPanel tableLayoutPanel;
		private System.Windows.Forms.PictureBox logoPicture;

		protected override void Dispose(bool disposing) {
			if (disposing && components != null) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent() {
			tableLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
			logoPicture = new System.Windows.Forms.PictureBox();
			tableLayoutPanel.SuspendLayout();
			((System.ComponentModel.ISupportInitialize) logoPicture).BeginInit();
			SuspendLayout();
			// tableLayoutPanel
			tableLayoutPanel.ColumnCount = 1;
			tableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
			tableLayoutPanel.Controls.Add(logoPicture, 0, 0);
			tableLayoutPanel.Dock = System.Windows.Forms.DockStyle.Fill;
			tableLayoutPanel.Location = new System.Drawing.Point(0, 0);
			tableLayoutPanel.Name = "tableLayoutPanel";
			tableLayoutPanel.RowCount = 2;
			tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 95F));
			tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 5F));
			tableLayoutPanel.Size = new System.Drawing.Size(200, 80);
			tableLayoutPanel.TabIndex = 0;
			// logoPicture
			logoPicture.Dock = System.Windows.Forms.DockStyle.Fill;
			logoPicture.Location = new System.Drawing.Point(3, 3);
			logoPicture.Name = "logoPicture";
			logoPicture.Size = new System.Drawing.Size(194, 70);
			logoPicture.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
			logoPicture.TabIndex = 0;
			logoPicture.TabStop = false;
			// LogoButton
			AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			Controls.Add(tableLayoutPanel);
			MaximumSize = new System.Drawing.Size(200, 80);
			MinimumSize = new System.Drawing.Size(200, 80);
			Name = "LogoButton";
			Size = new System.Drawing.Size(200, 80);
			tableLayoutPanel.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize) logoPicture).EndInit();
			ResumeLayout(false);
		}
	}
}
