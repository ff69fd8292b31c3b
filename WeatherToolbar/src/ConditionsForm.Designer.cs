namespace WeatherToolbar
{
    partial class ConditionsForm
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
            this.ConditionsPicture = new System.Windows.Forms.PictureBox();
            this.CityDateLabel = new System.Windows.Forms.Label();
            this.ConditionsLabel = new System.Windows.Forms.Label();
            this.WindLabel = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.ConditionsPicture)).BeginInit();
            this.SuspendLayout();
            // 
            // ConditionsPicture
            // 
            this.ConditionsPicture.Location = new System.Drawing.Point(6, 6);
            this.ConditionsPicture.Name = "ConditionsPicture";
            this.ConditionsPicture.Size = new System.Drawing.Size(64, 64);
            this.ConditionsPicture.TabIndex = 0;
            this.ConditionsPicture.TabStop = false;
            // 
            // CityDateLabel
            // 
            this.CityDateLabel.AutoSize = true;
            this.CityDateLabel.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.CityDateLabel.Location = new System.Drawing.Point(76, 8);
            this.CityDateLabel.Name = "CityDateLabel";
            this.CityDateLabel.Size = new System.Drawing.Size(0, 15);
            this.CityDateLabel.TabIndex = 1;
            // 
            // ConditionsLabel
            // 
            this.ConditionsLabel.AutoSize = true;
            this.ConditionsLabel.Location = new System.Drawing.Point(76, 30);
            this.ConditionsLabel.Name = "ConditionsLabel";
            this.ConditionsLabel.Size = new System.Drawing.Size(0, 13);
            this.ConditionsLabel.TabIndex = 2;
            // 
            // WindLabel
            // 
            this.WindLabel.AutoSize = true;
            this.WindLabel.Location = new System.Drawing.Point(76, 50);
            this.WindLabel.Name = "WindLabel";
            this.WindLabel.Size = new System.Drawing.Size(0, 13);
            this.WindLabel.TabIndex = 3;
            // 
            // ConditionsForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(300, 76);
            this.Controls.Add(this.ConditionsPicture);
            this.Controls.Add(this.CityDateLabel);
            this.Controls.Add(this.ConditionsLabel);
            this.Controls.Add(this.WindLabel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "ConditionsForm";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.TopMost = true;
            this.Load += new System.EventHandler(this.ConditionsForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.ConditionsPicture)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.PictureBox ConditionsPicture;
        private System.Windows.Forms.Label CityDateLabel;
        private System.Windows.Forms.Label ConditionsLabel;
        private System.Windows.Forms.Label WindLabel;
    }
}
