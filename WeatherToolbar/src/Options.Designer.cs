namespace WeatherToolbar
{
    partial class Options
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
            this.DisplayGroup = new System.Windows.Forms.GroupBox();
            this.IconsAndTextOption = new System.Windows.Forms.RadioButton();
            this.IconsOnlyOption = new System.Windows.Forms.RadioButton();
            this.TextOnlyOption = new System.Windows.Forms.RadioButton();
            this.UnitsGroup = new System.Windows.Forms.GroupBox();
            this.StandardOption = new System.Windows.Forms.RadioButton();
            this.MetricOption = new System.Windows.Forms.RadioButton();
            this.OKButton = new System.Windows.Forms.Button();
            this.CancelBtn = new System.Windows.Forms.Button();
            this.DisplayGroup.SuspendLayout();
            this.UnitsGroup.SuspendLayout();
            this.SuspendLayout();
            // 
            // DisplayGroup
            // 
            this.DisplayGroup.Controls.Add(this.IconsAndTextOption);
            this.DisplayGroup.Controls.Add(this.IconsOnlyOption);
            this.DisplayGroup.Controls.Add(this.TextOnlyOption);
            this.DisplayGroup.Location = new System.Drawing.Point(12, 12);
            this.DisplayGroup.Name = "DisplayGroup";
            this.DisplayGroup.Size = new System.Drawing.Size(250, 95);
            this.DisplayGroup.TabIndex = 0;
            this.DisplayGroup.TabStop = false;
            this.DisplayGroup.Text = "Display";
            // 
            // IconsAndTextOption
            // 
            this.IconsAndTextOption.AutoSize = true;
            this.IconsAndTextOption.Location = new System.Drawing.Point(15, 20);
            this.IconsAndTextOption.Name = "IconsAndTextOption";
            this.IconsAndTextOption.Size = new System.Drawing.Size(95, 17);
            this.IconsAndTextOption.TabIndex = 0;
            this.IconsAndTextOption.Text = "Icons and text";
            this.IconsAndTextOption.UseVisualStyleBackColor = true;
            // 
            // IconsOnlyOption
            // 
            this.IconsOnlyOption.AutoSize = true;
            this.IconsOnlyOption.Location = new System.Drawing.Point(15, 43);
            this.IconsOnlyOption.Name = "IconsOnlyOption";
            this.IconsOnlyOption.Size = new System.Drawing.Size(75, 17);
            this.IconsOnlyOption.TabIndex = 1;
            this.IconsOnlyOption.Text = "Icons only";
            this.IconsOnlyOption.UseVisualStyleBackColor = true;
            // 
            // TextOnlyOption
            // 
            this.TextOnlyOption.AutoSize = true;
            this.TextOnlyOption.Location = new System.Drawing.Point(15, 66);
            this.TextOnlyOption.Name = "TextOnlyOption";
            this.TextOnlyOption.Size = new System.Drawing.Size(70, 17);
            this.TextOnlyOption.TabIndex = 2;
            this.TextOnlyOption.Text = "Text only";
            this.TextOnlyOption.UseVisualStyleBackColor = true;
            // 
            // UnitsGroup
            // 
            this.UnitsGroup.Controls.Add(this.StandardOption);
            this.UnitsGroup.Controls.Add(this.MetricOption);
            this.UnitsGroup.Location = new System.Drawing.Point(12, 113);
            this.UnitsGroup.Name = "UnitsGroup";
            this.UnitsGroup.Size = new System.Drawing.Size(250, 72);
            this.UnitsGroup.TabIndex = 1;
            this.UnitsGroup.TabStop = false;
            this.UnitsGroup.Text = "Units";
            // 
            // StandardOption
            // 
            this.StandardOption.AutoSize = true;
            this.StandardOption.Location = new System.Drawing.Point(15, 20);
            this.StandardOption.Name = "StandardOption";
            this.StandardOption.Size = new System.Drawing.Size(130, 17);
            this.StandardOption.TabIndex = 0;
            this.StandardOption.Text = "Standard (°F, mph)";
            this.StandardOption.UseVisualStyleBackColor = true;
            // 
            // MetricOption
            // 
            this.MetricOption.AutoSize = true;
            this.MetricOption.Location = new System.Drawing.Point(15, 43);
            this.MetricOption.Name = "MetricOption";
            this.MetricOption.Size = new System.Drawing.Size(120, 17);
            this.MetricOption.TabIndex = 1;
            this.MetricOption.Text = "Metric (°C, km/h)";
            this.MetricOption.UseVisualStyleBackColor = true;
            // 
            // OKButton
            // 
            this.OKButton.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.OKButton.Location = new System.Drawing.Point(106, 195);
            this.OKButton.Name = "OKButton";
            this.OKButton.Size = new System.Drawing.Size(75, 23);
            this.OKButton.TabIndex = 2;
            this.OKButton.Text = "OK";
            this.OKButton.UseVisualStyleBackColor = true;
            this.OKButton.Click += new System.EventHandler(this.OKButton_Click);
            // 
            // CancelBtn
            // 
            this.CancelBtn.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.CancelBtn.Location = new System.Drawing.Point(187, 195);
            this.CancelBtn.Name = "CancelBtn";
            this.CancelBtn.Size = new System.Drawing.Size(75, 23);
            this.CancelBtn.TabIndex = 3;
            this.CancelBtn.Text = "Cancel";
            this.CancelBtn.UseVisualStyleBackColor = true;
            // 
            // Options
            // 
            this.AcceptButton = this.OKButton;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.CancelBtn;
            this.ClientSize = new System.Drawing.Size(274, 230);
            this.Controls.Add(this.DisplayGroup);
            this.Controls.Add(this.UnitsGroup);
            this.Controls.Add(this.OKButton);
            this.Controls.Add(this.CancelBtn);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Options";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Options";
            this.DisplayGroup.ResumeLayout(false);
            this.DisplayGroup.PerformLayout();
            this.UnitsGroup.ResumeLayout(false);
            this.UnitsGroup.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox DisplayGroup;
        private System.Windows.Forms.RadioButton IconsAndTextOption;
        private System.Windows.Forms.RadioButton IconsOnlyOption;
        private System.Windows.Forms.RadioButton TextOnlyOption;
        private System.Windows.Forms.GroupBox UnitsGroup;
        private System.Windows.Forms.RadioButton StandardOption;
        private System.Windows.Forms.RadioButton MetricOption;
        private System.Windows.Forms.Button OKButton;
        private System.Windows.Forms.Button CancelBtn;
    }
}
