namespace WeatherToolbar
{
    partial class ChangeLocation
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
            this.PromptLabel = new System.Windows.Forms.Label();
            this.LocationText = new System.Windows.Forms.TextBox();
            this.SearchButton = new System.Windows.Forms.Button();
            this.LocationList = new System.Windows.Forms.ListBox();
            this.ProviderLink = new System.Windows.Forms.LinkLabel();
            this.OKButton = new System.Windows.Forms.Button();
            this.CancelBtn = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // PromptLabel
            // 
            this.PromptLabel.AutoSize = true;
            this.PromptLabel.Location = new System.Drawing.Point(12, 15);
            this.PromptLabel.Name = "PromptLabel";
            this.PromptLabel.Size = new System.Drawing.Size(120, 13);
            this.PromptLabel.TabIndex = 0;
            this.PromptLabel.Text = "City or postal code:";
            // 
            // LocationText
            // 
            this.LocationText.Location = new System.Drawing.Point(12, 34);
            this.LocationText.Name = "LocationText";
            this.LocationText.Size = new System.Drawing.Size(200, 20);
            this.LocationText.TabIndex = 1;
            // 
            // SearchButton
            // 
            this.SearchButton.Location = new System.Drawing.Point(222, 32);
            this.SearchButton.Name = "SearchButton";
            this.SearchButton.Size = new System.Drawing.Size(75, 23);
            this.SearchButton.TabIndex = 2;
            this.SearchButton.Text = "Search";
            this.SearchButton.UseVisualStyleBackColor = true;
            this.SearchButton.Click += new System.EventHandler(this.SearchButton_Click);
            // 
            // LocationList
            // 
            this.LocationList.FormattingEnabled = true;
            this.LocationList.Location = new System.Drawing.Point(12, 64);
            this.LocationList.Name = "LocationList";
            this.LocationList.Size = new System.Drawing.Size(285, 108);
            this.LocationList.TabIndex = 3;
            // 
            // ProviderLink
            // 
            this.ProviderLink.AutoSize = true;
            this.ProviderLink.Location = new System.Drawing.Point(12, 189);
            this.ProviderLink.Name = "ProviderLink";
            this.ProviderLink.Size = new System.Drawing.Size(72, 13);
            this.ProviderLink.TabIndex = 4;
            this.ProviderLink.TabStop = true;
            this.ProviderLink.Text = "GarroTo.com";
            this.ProviderLink.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.ProviderLink_LinkClicked);
            // 
            // OKButton
            // 
            this.OKButton.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.OKButton.Location = new System.Drawing.Point(141, 184);
            this.OKButton.Name = "OKButton";
            this.OKButton.Size = new System.Drawing.Size(75, 23);
            this.OKButton.TabIndex = 5;
            this.OKButton.Text = "OK";
            this.OKButton.UseVisualStyleBackColor = true;
            this.OKButton.Click += new System.EventHandler(this.OKButton_Click);
            // 
            // CancelBtn
            // 
            this.CancelBtn.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.CancelBtn.Location = new System.Drawing.Point(222, 184);
            this.CancelBtn.Name = "CancelBtn";
            this.CancelBtn.Size = new System.Drawing.Size(75, 23);
            this.CancelBtn.TabIndex = 6;
            this.CancelBtn.Text = "Cancel";
            this.CancelBtn.UseVisualStyleBackColor = true;
            // 
            // ChangeLocation
            // 
            this.AcceptButton = this.SearchButton;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.CancelBtn;
            this.ClientSize = new System.Drawing.Size(309, 219);
            this.Controls.Add(this.PromptLabel);
            this.Controls.Add(this.LocationText);
            this.Controls.Add(this.SearchButton);
            this.Controls.Add(this.LocationList);
            this.Controls.Add(this.ProviderLink);
            this.Controls.Add(this.OKButton);
            this.Controls.Add(this.CancelBtn);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ChangeLocation";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Change Location";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label PromptLabel;
        private System.Windows.Forms.TextBox LocationText;
        private System.Windows.Forms.Button SearchButton;
        private System.Windows.Forms.ListBox LocationList;
        private System.Windows.Forms.LinkLabel ProviderLink;
        private System.Windows.Forms.Button OKButton;
        private System.Windows.Forms.Button CancelBtn;
    }
}
