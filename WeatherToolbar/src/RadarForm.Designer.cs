namespace WeatherToolbar
{
    partial class RadarForm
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

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.RadarPicture = new System.Windows.Forms.PictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.RadarPicture)).BeginInit();
            this.SuspendLayout();
            // 
            // RadarPicture
            // 
            this.RadarPicture.Dock = System.Windows.Forms.DockStyle.Fill;
            this.RadarPicture.Location = new System.Drawing.Point(0, 0);
            this.RadarPicture.Name = "RadarPicture";
            this.RadarPicture.Size = new System.Drawing.Size(320, 240);
            this.RadarPicture.TabIndex = 0;
            this.RadarPicture.TabStop = false;
            // 
            // RadarForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(320, 240);
            this.Controls.Add(this.RadarPicture);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "RadarForm";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.TopMost = true;
            this.Load += new System.EventHandler(this.RadarForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.RadarPicture)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.PictureBox RadarPicture;
    }
}
