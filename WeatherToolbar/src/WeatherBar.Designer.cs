namespace WeatherToolbar
{
    partial class WeatherBar
    {
        #region " Toolbar builder "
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

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(WeatherBar));
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.GarroToDropdown = new System.Windows.Forms.ToolStripSplitButton();
            this.garroTocomToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.localRadarToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.breakingNewsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.weatherVideoToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.extremeWeatherlToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator7 = new System.Windows.Forms.ToolStripSeparator();
            this.promo1ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.wirelessProductsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.breakingWeatherAlertsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.photoGalleryToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.promo2ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator8 = new System.Windows.Forms.ToolStripSeparator();
            this.changeLocationToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.optionsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.helpToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.FeedbackToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.GarroToEggsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.aboutToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.LocationLabel = new System.Windows.Forms.ToolStripLabel();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.CurrentConditions = new System.Windows.Forms.ToolStripLabel();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.TodayForecast = new System.Windows.Forms.ToolStripLabel();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.TomorrowForecast = new System.Windows.Forms.ToolStripLabel();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.RadarButton = new System.Windows.Forms.ToolStripLabel();
            this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            this.VideoButton = new System.Windows.Forms.ToolStripLabel();
            this.toolStripSeparator6 = new System.Windows.Forms.ToolStripSeparator();
            this.FifteenDayForecastButton = new System.Windows.Forms.ToolStripButton();
            this.WarnSeparator = new System.Windows.Forms.ToolStripSeparator();
            this.WarningImage = new System.Windows.Forms.ToolStripLabel();
            this.ConditionsTimer = new System.Windows.Forms.Timer(this.components);
            this.WatchTimer = new System.Windows.Forms.Timer(this.components);
            this.WarningFormTimer = new System.Windows.Forms.Timer(this.components);
            this.toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem3 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem4 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem5 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem6 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripButton2 = new System.Windows.Forms.ToolStripButton();
            this.toolStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // toolStrip1
            // 
            this.toolStrip1.BackColor = System.Drawing.Color.Transparent;
            this.toolStrip1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.toolStrip1.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.GarroToDropdown,
            this.LocationLabel,
            this.toolStripSeparator1,
            this.CurrentConditions,
            this.toolStripSeparator2,
            this.TodayForecast,
            this.toolStripSeparator3,
            this.TomorrowForecast,
            this.toolStripSeparator4,
            this.RadarButton,
            this.toolStripSeparator5,
            this.VideoButton,
            this.toolStripSeparator6,
            this.FifteenDayForecastButton,
            this.WarnSeparator,
            this.WarningImage});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.MinimumSize = new System.Drawing.Size(500, 24);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(500, 24);
            this.toolStrip1.TabIndex = 0;
            this.toolStrip1.Text = "GarroTo Forecast";
            // 
            // GarroToDropdown
            // 
            this.GarroToDropdown.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.GarroToDropdown.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.garroTocomToolStripMenuItem,
            this.localRadarToolStripMenuItem,
            this.breakingNewsToolStripMenuItem,
            this.weatherVideoToolStripMenuItem,
            this.extremeWeatherlToolStripMenuItem,
            this.toolStripSeparator7,
            this.promo1ToolStripMenuItem,
            this.wirelessProductsToolStripMenuItem,
            this.breakingWeatherAlertsToolStripMenuItem,
            this.photoGalleryToolStripMenuItem,
            this.promo2ToolStripMenuItem,
            this.toolStripSeparator8,
            this.changeLocationToolStripMenuItem,
            this.optionsToolStripMenuItem,
            this.helpToolStripMenuItem,
            this.FeedbackToolStripMenuItem,
            this.GarroToEggsToolStripMenuItem,
            this.aboutToolStripMenuItem});
            this.GarroToDropdown.Image = global::WeatherToolbar.Icons.toolbar_logo;
            this.GarroToDropdown.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.GarroToDropdown.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.GarroToDropdown.Name = "GarroToDropdown";
            this.GarroToDropdown.Size = new System.Drawing.Size(129, 21);
            this.GarroToDropdown.Text = "GarroTo.com";
            this.GarroToDropdown.ToolTipText = "GarroTo.com";
            this.GarroToDropdown.ButtonClick += new System.EventHandler(this.GarroToDropdown_ButtonClick);
            // 
            // garroTocomToolStripMenuItem
            // 
            this.garroTocomToolStripMenuItem.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.garroTocomToolStripMenuItem.Name = "garroTocomToolStripMenuItem";
            this.garroTocomToolStripMenuItem.Size = new System.Drawing.Size(384, 22);
            this.garroTocomToolStripMenuItem.Text = "GarroTo.com";
            this.garroTocomToolStripMenuItem.Click += new System.EventHandler(this.garroTocomToolStripMenuItem_Click);
            // 
            // localRadarToolStripMenuItem
            // 
            this.localRadarToolStripMenuItem.Name = "localRadarToolStripMenuItem";
            this.localRadarToolStripMenuItem.Size = new System.Drawing.Size(384, 22);
            this.localRadarToolStripMenuItem.Text = "Your Local and National Radar ";
            this.localRadarToolStripMenuItem.Click += new System.EventHandler(this.localRadarToolStripMenuItem_Click);
            // 
            // breakingNewsToolStripMenuItem
            // 
            this.breakingNewsToolStripMenuItem.Name = "breakingNewsToolStripMenuItem";
            this.breakingNewsToolStripMenuItem.Size = new System.Drawing.Size(384, 22);
            this.breakingNewsToolStripMenuItem.Text = "Breaking News";
            this.breakingNewsToolStripMenuItem.Click += new System.EventHandler(this.breakingNewsToolStripMenuItem_Click);
            // 
            // weatherVideoToolStripMenuItem
            // 
            this.weatherVideoToolStripMenuItem.Name = "weatherVideoToolStripMenuItem";
            this.weatherVideoToolStripMenuItem.Size = new System.Drawing.Size(384, 22);
            this.weatherVideoToolStripMenuItem.Text = "Weather Video";
            this.weatherVideoToolStripMenuItem.Click += new System.EventHandler(this.weatherVideoToolStripMenuItem_Click);
            // 
            // extremeWeatherlToolStripMenuItem
            // 
            this.extremeWeatherlToolStripMenuItem.Name = "extremeWeatherlToolStripMenuItem";
            this.extremeWeatherlToolStripMenuItem.Size = new System.Drawing.Size(384, 22);
            this.extremeWeatherlToolStripMenuItem.Text = "Extreme Weather";
            this.extremeWeatherlToolStripMenuItem.Click += new System.EventHandler(this.extremeWeatherlToolStripMenuItem_Click);
            // 
            // toolStripSeparator7
            // 
            this.toolStripSeparator7.Name = "toolStripSeparator7";
            this.toolStripSeparator7.Size = new System.Drawing.Size(381, 6);
            // 
            // promo1ToolStripMenuItem
            // 
            this.promo1ToolStripMenuItem.Name = "promo1ToolStripMenuItem";
            this.promo1ToolStripMenuItem.Size = new System.Drawing.Size(384, 22);
            this.promo1ToolStripMenuItem.Text = "Promo 1";
            this.promo1ToolStripMenuItem.Click += new System.EventHandler(this.promo1ToolStripMenuItem_Click);
            // 
            // wirelessProductsToolStripMenuItem
            // 
            this.wirelessProductsToolStripMenuItem.Name = "wirelessProductsToolStripMenuItem";
            this.wirelessProductsToolStripMenuItem.Size = new System.Drawing.Size(384, 22);
            this.wirelessProductsToolStripMenuItem.Text = "Wireless Products";
            this.wirelessProductsToolStripMenuItem.Click += new System.EventHandler(this.wirelessProductsToolStripMenuItem_Click);
            // 
            // breakingWeatherAlertsToolStripMenuItem
            // 
            this.breakingWeatherAlertsToolStripMenuItem.Name = "breakingWeatherAlertsToolStripMenuItem";
            this.breakingWeatherAlertsToolStripMenuItem.Size = new System.Drawing.Size(384, 22);
            this.breakingWeatherAlertsToolStripMenuItem.Text = "Breaking Weather Alerts";
            this.breakingWeatherAlertsToolStripMenuItem.Click += new System.EventHandler(this.breakingWeatherAlertsToolStripMenuItem_Click);
            // 
            // photoGalleryToolStripMenuItem
            // 
            this.photoGalleryToolStripMenuItem.Name = "photoGalleryToolStripMenuItem";
            this.photoGalleryToolStripMenuItem.Size = new System.Drawing.Size(384, 22);
            this.photoGalleryToolStripMenuItem.Text = "Photo Gallery";
            this.photoGalleryToolStripMenuItem.Click += new System.EventHandler(this.photoGalleryToolStripMenuItem_Click);
            // 
            // promo2ToolStripMenuItem
            // 
            this.promo2ToolStripMenuItem.Name = "promo2ToolStripMenuItem";
            this.promo2ToolStripMenuItem.Size = new System.Drawing.Size(384, 22);
            this.promo2ToolStripMenuItem.Text = "Promo 2";
            this.promo2ToolStripMenuItem.Click += new System.EventHandler(this.promo2ToolStripMenuItem_Click);
            // 
            // toolStripSeparator8
            // 
            this.toolStripSeparator8.Name = "toolStripSeparator8";
            this.toolStripSeparator8.Size = new System.Drawing.Size(381, 6);
            // 
            // changeLocationToolStripMenuItem
            // 
            this.changeLocationToolStripMenuItem.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.changeLocationToolStripMenuItem.Name = "changeLocationToolStripMenuItem";
            this.changeLocationToolStripMenuItem.Size = new System.Drawing.Size(384, 22);
            this.changeLocationToolStripMenuItem.Text = "Change Location";
            this.changeLocationToolStripMenuItem.Click += new System.EventHandler(this.changeLocationToolStripMenuItem_Click);
            // 
            // optionsToolStripMenuItem
            // 
            this.optionsToolStripMenuItem.Name = "optionsToolStripMenuItem";
            this.optionsToolStripMenuItem.Size = new System.Drawing.Size(384, 22);
            this.optionsToolStripMenuItem.Text = "Options";
            this.optionsToolStripMenuItem.Click += new System.EventHandler(this.optionsToolStripMenuItem_Click);
            // 
            // helpToolStripMenuItem
            // 
            this.helpToolStripMenuItem.Name = "helpToolStripMenuItem";
            this.helpToolStripMenuItem.Size = new System.Drawing.Size(384, 22);
            this.helpToolStripMenuItem.Text = "Help";
            this.helpToolStripMenuItem.Click += new System.EventHandler(this.helpToolStripMenuItem_Click);
            // 
            // FeedbackToolStripMenuItem
            // 
            this.FeedbackToolStripMenuItem.Name = "FeedbackToolStripMenuItem";
            this.FeedbackToolStripMenuItem.Size = new System.Drawing.Size(384, 22);
            this.FeedbackToolStripMenuItem.Text = "Feedback - We like to chat!";
            this.FeedbackToolStripMenuItem.Click += new System.EventHandler(this.FeedbackToolStripMenuItem_Click);
            // 
            // GarroToEggsToolStripMenuItem
            // 
            this.GarroToEggsToolStripMenuItem.Name = "GarroToEggsToolStripMenuItem";
            this.GarroToEggsToolStripMenuItem.Size = new System.Drawing.Size(384, 22);
            this.GarroToEggsToolStripMenuItem.Text = "GarroToEggs™ - We\'re Cracked and Always Changing";
            this.GarroToEggsToolStripMenuItem.Click += new System.EventHandler(this.GarroToEggsToolStripMenuItem_Click);
            // 
            // aboutToolStripMenuItem
            // 
            this.aboutToolStripMenuItem.Name = "aboutToolStripMenuItem";
            this.aboutToolStripMenuItem.Size = new System.Drawing.Size(384, 22);
            this.aboutToolStripMenuItem.Text = "About";
            this.aboutToolStripMenuItem.Click += new System.EventHandler(this.aboutToolStripMenuItem_Click);
            // 
            // LocationLabel
            // 
            this.LocationLabel.Name = "LocationLabel";
            this.LocationLabel.Size = new System.Drawing.Size(53, 21);
            this.LocationLabel.Text = "Location";
            this.LocationLabel.ToolTipText = "Change your location";
            this.LocationLabel.MouseEnter += new System.EventHandler(this.LocationLabel_MouseEnter);
            this.LocationLabel.MouseLeave += new System.EventHandler(this.LocationLabel_MouseLeave);
            this.LocationLabel.Click += new System.EventHandler(this.LocationLabel_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 24);
            // 
            // CurrentConditions
            // 
            this.CurrentConditions.Image = ((System.Drawing.Image)(resources.GetObject("CurrentConditions.Image")));
            this.CurrentConditions.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.CurrentConditions.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.CurrentConditions.Name = "CurrentConditions";
            this.CurrentConditions.Size = new System.Drawing.Size(26, 21);
            this.CurrentConditions.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            this.CurrentConditions.MouseEnter += new System.EventHandler(this.CurrentConditionsImage_MouseEnter);
            this.CurrentConditions.MouseHover += new System.EventHandler(this.CurrentConditionsImage_MouseHover);
            this.CurrentConditions.MouseLeave += new System.EventHandler(this.CurrentConditionsImage_MouseLeave);
            this.CurrentConditions.Click += new System.EventHandler(this.CurrentConditionsImage_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 24);
            // 
            // TodayForecast
            // 
            this.TodayForecast.Image = ((System.Drawing.Image)(resources.GetObject("TodayForecast.Image")));
            this.TodayForecast.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.TodayForecast.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.TodayForecast.Name = "TodayForecast";
            this.TodayForecast.Size = new System.Drawing.Size(26, 21);
            this.TodayForecast.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            this.TodayForecast.MouseEnter += new System.EventHandler(this.TodayForecastImage_MouseEnter);
            this.TodayForecast.MouseHover += new System.EventHandler(this.TodayForecastImage_MouseHover);
            this.TodayForecast.MouseLeave += new System.EventHandler(this.TodayForecastImage_MouseLeave);
            this.TodayForecast.Click += new System.EventHandler(this.TodayForecastImage_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(6, 24);
            // 
            // TomorrowForecast
            // 
            this.TomorrowForecast.Image = ((System.Drawing.Image)(resources.GetObject("TomorrowForecast.Image")));
            this.TomorrowForecast.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.TomorrowForecast.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.TomorrowForecast.Name = "TomorrowForecast";
            this.TomorrowForecast.Size = new System.Drawing.Size(26, 21);
            this.TomorrowForecast.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            this.TomorrowForecast.MouseEnter += new System.EventHandler(this.TomorrowForecastImage_MouseEnter);
            this.TomorrowForecast.MouseHover += new System.EventHandler(this.TomorrowForecastImage_MouseHover);
            this.TomorrowForecast.MouseLeave += new System.EventHandler(this.TomorrowForecastImage_MouseLeave);
            this.TomorrowForecast.Click += new System.EventHandler(this.TomorrowForecastImage_Click);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(6, 24);
            // 
            // RadarButton
            // 
            this.RadarButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.RadarButton.Image = ((System.Drawing.Image)(resources.GetObject("RadarButton.Image")));
            this.RadarButton.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.RadarButton.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.RadarButton.Margin = new System.Windows.Forms.Padding(5, 1, 5, 2);
            this.RadarButton.Name = "RadarButton";
            this.RadarButton.Size = new System.Drawing.Size(15, 21);
            this.RadarButton.MouseEnter += new System.EventHandler(this.RadarButton_MouseEnter);
            this.RadarButton.MouseHover += new System.EventHandler(this.RadarButton_MouseHover);
            this.RadarButton.MouseLeave += new System.EventHandler(this.RadarButton_MouseLeave);
            this.RadarButton.Click += new System.EventHandler(this.RadarButton_Click);
            // 
            // toolStripSeparator5
            // 
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            this.toolStripSeparator5.Size = new System.Drawing.Size(6, 24);
            // 
            // VideoButton
            // 
            this.VideoButton.AutoToolTip = true;
            this.VideoButton.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.VideoButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.VideoButton.Image = ((System.Drawing.Image)(resources.GetObject("VideoButton.Image")));
            this.VideoButton.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.VideoButton.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.VideoButton.Name = "VideoButton";
            this.VideoButton.Size = new System.Drawing.Size(20, 21);
            this.VideoButton.ToolTipText = "Weather Video";
            this.VideoButton.MouseEnter += new System.EventHandler(this.VideoButton_MouseEnter);
            this.VideoButton.MouseLeave += new System.EventHandler(this.VideoButton_MouseLeave);
            this.VideoButton.Click += new System.EventHandler(this.VideoButton_Click);
            // 
            // toolStripSeparator6
            // 
            this.toolStripSeparator6.Name = "toolStripSeparator6";
            this.toolStripSeparator6.Size = new System.Drawing.Size(6, 24);
            // 
            // FifteenDayForecastButton
            // 
            this.FifteenDayForecastButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.FifteenDayForecastButton.Image = ((System.Drawing.Image)(resources.GetObject("FifteenDayForecastButton.Image")));
            this.FifteenDayForecastButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.FifteenDayForecastButton.Name = "FifteenDayForecastButton";
            this.FifteenDayForecastButton.Size = new System.Drawing.Size(93, 21);
            this.FifteenDayForecastButton.Text = "15 Day Forecast";
            this.FifteenDayForecastButton.ToolTipText = "15 Day Forecast";
            this.FifteenDayForecastButton.Click += new System.EventHandler(this.FifteenDayForecastButton_Click);
            // 
            // WarnSeparator
            // 
            this.WarnSeparator.Name = "WarnSeparator";
            this.WarnSeparator.Size = new System.Drawing.Size(6, 24);
            this.WarnSeparator.Visible = false;
            // 
            // WarningImage
            // 
            this.WarningImage.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.WarningImage.Image = ((System.Drawing.Image)(resources.GetObject("WarningImage.Image")));
            this.WarningImage.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.WarningImage.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.WarningImage.Margin = new System.Windows.Forms.Padding(5, 1, 0, 2);
            this.WarningImage.Name = "WarningImage";
            this.WarningImage.Size = new System.Drawing.Size(15, 21);
            this.WarningImage.Text = "toolStripLabel1";
            this.WarningImage.MouseEnter += new System.EventHandler(this.WarningImage_MouseEnter);
            this.WarningImage.MouseHover += new System.EventHandler(this.WarningImage_MouseHover);
            this.WarningImage.MouseLeave += new System.EventHandler(this.WarningImage_MouseLeave);
            this.WarningImage.Click += new System.EventHandler(this.WarningImage_Click);
            // 
            // ConditionsTimer
            // 
            this.ConditionsTimer.Enabled = true;
            this.ConditionsTimer.Interval = 3600000;
            this.ConditionsTimer.Tick += new System.EventHandler(this.ConditionsTimer_Tick);
            // 
            // WatchTimer
            // 
            this.WatchTimer.Enabled = true;
            this.WatchTimer.Interval = 900000;
            this.WatchTimer.Tick += new System.EventHandler(this.WatchTimer_Tick);
            // 
            // WarningFormTimer
            // 
            this.WarningFormTimer.Interval = 250;
            this.WarningFormTimer.Tick += new System.EventHandler(this.WarningFormTimer_Tick);
            // 
            // toolStripButton1
            // 
            this.toolStripButton1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton1.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton1.Image")));
            this.toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton1.Name = "toolStripButton1";
            this.toolStripButton1.Size = new System.Drawing.Size(23, 21);
            this.toolStripButton1.Text = "toolStripButton1";
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(32, 19);
            // 
            // toolStripMenuItem2
            // 
            this.toolStripMenuItem2.Name = "toolStripMenuItem2";
            this.toolStripMenuItem2.Size = new System.Drawing.Size(32, 19);
            // 
            // toolStripMenuItem3
            // 
            this.toolStripMenuItem3.Name = "toolStripMenuItem3";
            this.toolStripMenuItem3.Size = new System.Drawing.Size(32, 19);
            // 
            // toolStripMenuItem4
            // 
            this.toolStripMenuItem4.Name = "toolStripMenuItem4";
            this.toolStripMenuItem4.Size = new System.Drawing.Size(180, 22);
            this.toolStripMenuItem4.Text = "toolStripMenuItem4";
            // 
            // toolStripMenuItem5
            // 
            this.toolStripMenuItem5.Name = "toolStripMenuItem5";
            this.toolStripMenuItem5.Size = new System.Drawing.Size(180, 22);
            this.toolStripMenuItem5.Text = "toolStripMenuItem5";
            // 
            // toolStripMenuItem6
            // 
            this.toolStripMenuItem6.Name = "toolStripMenuItem6";
            this.toolStripMenuItem6.Size = new System.Drawing.Size(180, 22);
            this.toolStripMenuItem6.Text = "toolStripMenuItem6";
            // 
            // toolStripButton2
            // 
            this.toolStripButton2.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton2.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton2.Name = "toolStripButton2";
            this.toolStripButton2.Size = new System.Drawing.Size(23, 21);
            this.toolStripButton2.Text = "toolStripButton2";
            // 
            // WeatherBar
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CausesValidation = false;
            this.Controls.Add(this.toolStrip1);
            this.IntegralSize = new System.Drawing.Size(1, 1);
            this.MinimumSize = new System.Drawing.Size(450, 24);
            this.MinSize = new System.Drawing.Size(225, 24);
            this.Name = "WeatherBar";
            this.Size = new System.Drawing.Size(450, 24);
            this.Title = "";
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        #region " toolstrip buttons "
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.Timer ConditionsTimer;
        private System.Windows.Forms.ToolStripMenuItem garroTocomToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem changeLocationToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem aboutToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator WarnSeparator;
        private System.Windows.Forms.ToolStripLabel LocationLabel;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator6;
        private System.Windows.Forms.ToolStripMenuItem breakingNewsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem weatherVideoToolStripMenuItem;
        private System.Windows.Forms.ToolStripLabel CurrentConditions;
        private System.Windows.Forms.ToolStripLabel TodayForecast;
        private System.Windows.Forms.ToolStripLabel TomorrowForecast;
        private System.Windows.Forms.ToolStripLabel RadarButton;
        private System.Windows.Forms.ToolStripLabel WarningImage;
        private System.Windows.Forms.ToolStripMenuItem optionsToolStripMenuItem;
        private System.Windows.Forms.Timer WatchTimer;
        private System.Windows.Forms.Timer WarningFormTimer;
        private System.Windows.Forms.ToolStripMenuItem localRadarToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem extremeWeatherlToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem promo1ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem wirelessProductsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem breakingWeatherAlertsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem photoGalleryToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem promo2ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem helpToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem FeedbackToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem GarroToEggsToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator7;
        private System.Windows.Forms.ToolStripLabel VideoButton;
        private System.Windows.Forms.ToolStripButton toolStripButton1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator5;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator8;
        private System.Windows.Forms.ToolStripButton FifteenDayForecastButton;
        private System.Windows.Forms.ToolStripSplitButton GarroToDropdown;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem2;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem3;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem4;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem5;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem6;
        private System.Windows.Forms.ToolStripButton toolStripButton2;
        #endregion

    }

}
