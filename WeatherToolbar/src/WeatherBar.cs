/*
 * Drives a horizontal band that shows the current conditions, today's and tomorrow's forecast, a
 * radar button and a watch indicator, and opens related web pages in the hosting browser window.
 * The constructor and the timers call LoadData, which fills tempData for the stored location, and
 * LoadWatches, which refreshes _watchData and may start the timed warning popup. The location,
 * display style and units are read from the current user's registry by LoadRegistry, and
 * ShowSettings writes a new location there and reloads both data sets. Hovering the labels opens
 * small popup forms built from tempData, and leaving them closes the popups again. Clicks send
 * URLs from tempData, or fixed addresses, to OpenWebPage.
 */
using System;
using System.Drawing;
using System.Net;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using System.IO;
using System.Reflection;
using WeatherData;
using BandObjectsLib;
using Microsoft.Win32;
using System.Resources;



namespace WeatherToolbar
{
    [BandObject("GarroTo.com Toolbar", BandObjectStyle.Horizontal | BandObjectStyle.ExplorerToolbar | BandObjectStyle.TaskbarToolBar, HelpText = "GarroTo Weather Toolbar")]
    [Guid("B0FDBB8E-5C2C-41ed-A18C-228F9B2F598C")]
    public partial class WeatherBar : BandObject
    {
        #region " Persistance "

        //keep store new local variables
        WeatherData.IEToolbarData tempData = new IEToolbarData();
        /// <summary>
        /// Location key that is passed to both data objects; while it is empty, LoadData does
        /// nothing at all.
        /// </summary>
        string currentLocation = "";
        /// <summary>
        /// Created on the first LoadWatches call and reused for every refresh after that. Until
        /// then it is null, which the click handler checks for.
        /// </summary>
        WatchData _watchData;
        /// <summary>
        /// Cached radar bitmap. The radar popup reuses it until a successful data refresh marks it
        /// stale.
        /// </summary>
        Image radarImage;
        /// <summary>
        /// Set by every successful LoadData and cleared after a fresh radar download, so the image
        /// is fetched at most once per refresh.
        /// </summary>
        Boolean radarDirty = true;  //default true
        /// <summary>
        /// Chosen display style for the three weather labels. It is read from the registry and
        /// applied by ShowIcons.
        /// </summary>
        Options.DisplayOption iconDisplay = Options.DisplayOption.IconsAndText;
        /// <summary>
        /// Phase of the timed warning popup: false means the next WarningFormTimer tick shows it,
        /// and true means the next tick closes it.
        /// </summary>
        bool warningShow = false;
        /// <summary>
        /// Counts down the LoadWatches calls between timed warning popups. A value of zero means
        /// the popup is due on the next load that finds watches.
        /// </summary>
        int warningCounter;

        /// <summary>
        /// One popup per kind. frmConditionsForm is shared by the current, today and tomorrow
        /// labels, so only one conditions popup can be open at a time.
        /// </summary>
        RadarForm frmRadarForm;
        ConditionsForm frmConditionsForm;
        WarningForm frmWarningForm;
        
        /// <summary>
        /// Unit system passed to tempData.UpdateData. It is overwritten from the registry "Unit"
        /// value when that value exists.
        /// </summary>
        IEToolbarData.UnitOfMeasure units = IEToolbarData.UnitOfMeasure.Standard;

        #endregion

        #region ".  toolbar  "


        /// <summary>
        /// Order matters here: the settings have to be loaded before the icons are styled and the
        /// data is fetched. On a first run LoadRegistry opens the location dialog, and when that
        /// dialog ends with OK, ShowSettings has already loaded the data once before the two loads
        /// below run.
        /// </summary>
        public WeatherBar()
        {
            InitializeComponent();

            //our own rendering of the toolbar for no borders
            toolStrip1.RenderMode = ToolStripRenderMode.ManagerRenderMode;
            // The custom renderer declared at the end of this class suppresses the border that the
            // system renderer would draw around the strip.
            toolStrip1.Renderer = new NoBorderToolStripRenderer();

            //for visual styling of our forms
            Application.EnableVisualStyles();
            // Visual styles are switched on before any dialog can open, and LoadRegistry below may
            // open one.
            Application.DoEvents();


            // The promo and egg items stay hidden until a successful LoadData finds a non-empty
            // link for them.
            promo1ToolStripMenuItem.Visible = false;
            promo2ToolStripMenuItem.Visible = false;
            GarroToEggsToolStripMenuItem.Visible = false;
            extremeWeatherlToolStripMenuItem.Text = "Extreme Weather";

            // Sets currentLocation, iconDisplay and units. If no settings key exists, it shows the
            // location dialog instead.
            LoadRegistry();
            ShowIcons();
            LoadData();
            LoadWatches();


        }


  

        /// <summary>
        /// Loads the data from the GarroTo object model for the selected location
        /// </summary>
        private void LoadData()
        {
            // With no location chosen, the labels keep their designer text and the menu keeps its
            // defaults.
            if (currentLocation != "")
            {

                try
                {

                    // Fetches the data into the same tempData object each time, so every handler
                    // that reads tempData sees the latest fetch.
                    tempData.UpdateData(currentLocation, units);

                    // The labels are rewritten when the update reports no failure or when the data
                    // is complete. Otherwise the previous label text stays and only the menu is
                    // reset below.
                    if (!tempData.Failure || tempData.CompleteData)
                    {
                        // The feed writes the degree sign as the text "&deg", e.g. "72&deg F"
                        // becomes "72° F". Every temperature shown gets the same replacement.
                        CurrentConditions.Text = "Now: " + tempData.CurrentConditionsText + ", " + tempData.CurrentConditionsTemp.Replace("&deg", "°");

                        // set today's conditions
                        ResourceManager IconLoader = new ResourceManager("WeatherToolbar.Icons", Assembly.GetExecutingAssembly());
                        // Icon codes become resource keys by adding a leading underscore; for
                        // example, code 7 looks up "_7" in the small Icons set. A missing key
                        // gives a null image, so the label shows no picture.
                        CurrentConditions.Image = (Image)IconLoader.GetObject("_" + tempData.CurrentConditionsIcon);

                        // update forecasts                        
                        if (DateTime.Now.Hour >= 15)
                        {
                            // From 15:00 local time the first slot shows tonight's low and night
                            // icon, for example "Mon Night: 58°", and before that it shows today's
                            // high, for example "Mon: 75°". The "ddd" format gives the culture's
                            // short day name.
                            TodayForecast.Text = DateTime.Now.ToString("ddd") + " Night: " + tempData.ForecastDetails(0, IEToolbarData.TimePeriod.NightTime, IEToolbarData.WeatherMetric.LowTemp).Replace("&deg", "°");
                            TodayForecast.Image = (Image)IconLoader.GetObject("_" + tempData.ForecastDetails(0, IEToolbarData.TimePeriod.NightTime, IEToolbarData.WeatherMetric.Icon));
                        }
                        else
                        {
                            TodayForecast.Text = DateTime.Now.ToString("ddd") + ": " + tempData.ForecastDetails(0, IEToolbarData.TimePeriod.DayTime, IEToolbarData.WeatherMetric.HighTemp).Replace("&deg", "°");
                            TodayForecast.Image = (Image)IconLoader.GetObject("_" + tempData.ForecastDetails(0, IEToolbarData.TimePeriod.DayTime, IEToolbarData.WeatherMetric.Icon));
                        }

                        // Tomorrow always shows forecast index 1 in the daytime period, with its
                        // high temperature, whatever the hour.
                        TomorrowForecast.Text = DateTime.Now.AddDays(1).ToString("ddd") + ": " + tempData.ForecastDetails(1, IEToolbarData.TimePeriod.DayTime, IEToolbarData.WeatherMetric.HighTemp).Replace("&deg", "°");
                        TomorrowForecast.Image = (Image)IconLoader.GetObject("_" + tempData.ForecastDetails(1, IEToolbarData.TimePeriod.DayTime, IEToolbarData.WeatherMetric.Icon));
                        LocationLabel.Text = tempData.LocalCity + ", " + tempData.LocalState;
                        // The menu item takes its caption from the feed here. The failure branches
                        // put back the fixed "Extreme Weather" text.
                        extremeWeatherlToolStripMenuItem.Text = tempData.WeatherCenterName;

                        // Each promo item is shown only when its link is non-empty, so a visible
                        // promo never opens an empty address.
                        if (tempData.Promo1Link != "")
                        {
                            promo1ToolStripMenuItem.Text = tempData.Promo1Name;
                            promo1ToolStripMenuItem.Visible = true;
                        }
                        else
                        {
                            promo1ToolStripMenuItem.Visible = false;
                        }

                        if (tempData.Promo2Link != "")
                        {
                            promo2ToolStripMenuItem.Text = tempData.Promo2Name;
                            promo2ToolStripMenuItem.Visible = true;
                        }
                        else
                        {
                            promo2ToolStripMenuItem.Visible = false;
                        }

                        // The egg item only changes visibility; its caption stays the designer
                        // text.
                        if (tempData.EggLink != "")
                        {
                            GarroToEggsToolStripMenuItem.Visible = true;
                        }
                        else
                        {
                            GarroToEggsToolStripMenuItem.Visible = false;
                        }

                        // Marks the cached radar image stale so that the next radar hover
                        // downloads the image for the refreshed data.
                        radarDirty = true;
                    }
                    else
                    {
                        // Failed update: the optional menu items are hidden, since their links can
                        // no longer be trusted to match the current data.
                        promo1ToolStripMenuItem.Visible = false;
                        promo2ToolStripMenuItem.Visible = false;
                        GarroToEggsToolStripMenuItem.Visible = false;
                        extremeWeatherlToolStripMenuItem.Text = "Extreme Weather";
                    }

                }
                catch (Exception e)
                {
                    // Any exception from the fetch or the label updates ends in the same menu
                    // reset as a reported failure. Labels already rewritten before the exception
                    // keep their new text.
                    promo1ToolStripMenuItem.Visible = false;
                    promo2ToolStripMenuItem.Visible = false;
                    GarroToEggsToolStripMenuItem.Visible = false;
                    extremeWeatherlToolStripMenuItem.Text = "Extreme Weather";

                }


            }
        }

        /// <summary>
        /// Every web page the band opens goes through here, so all of them navigate the hosting
        /// window rather than a separate browser.
        /// </summary>
        internal void OpenWebPage(string uri)
        {
            // A null or empty link is ignored. This lets handlers pass optional feed links
            // straight through without checking them first.
            if (uri != null && uri != "")
            {
                object URI = uri;
                object oMissing = null;
                // Navigate2 takes its arguments by reference as objects. The unused optional
                // arguments all share a single null placeholder.
                Explorer.Navigate2(ref URI, ref oMissing, ref oMissing, ref oMissing, ref oMissing);
            }
        }


        #endregion

        #region ".  navigation  "
        /// <summary>
        ///  Change location clicked
        ///  performed when user clicks the Change location menu item
        ///  modally shows the ChangeLocation form
        ///  saves result in registry and reloads data
        /// </summary>

        private void changeLocationToolStripMenuItem_Click(object sender, EventArgs e)
        {

            // The same dialog flow runs from the location label click and from a first run with no
            // settings.
            ShowSettings();

        }

        private void aboutToolStripMenuItem_Click(object sender, EventArgs e)
        {

            AboutDialog ab = new AboutDialog();
            ab.ShowDialog();
        }

        private void WarningImage_Click(object sender, EventArgs e)
        {
            // Stays inactive until LoadWatches has created the watch data and only when its last
            // update did not fail.
            if (_watchData != null)
            {
                if (!_watchData.Failure)
                {
                    OpenWebPage(_watchData.WatchURL);
                }
            }
        }

        private void TodayForecastImage_Click(object sender, EventArgs e)
        {
            // Any visible conditions popup is closed before navigating, so it does not stay up
            // over the page that opens.
            if (tempData.CompleteData)
            {
                if (frmConditionsForm != null)
                {
                    if (!frmConditionsForm.IsDisposed && frmConditionsForm.Visible)
                    {
                        frmConditionsForm.Close();
                    }
                }
                // Uses the daytime-period URL for index 0, even after 15:00 when the label itself
                // shows tonight.
                OpenWebPage(tempData.ForecastDetails(0, IEToolbarData.TimePeriod.DayTime, IEToolbarData.WeatherMetric.URL));
            }
        }

        private void TomorrowForecastImage_Click(object sender, EventArgs e)
        {
            if (tempData.CompleteData)
            {
                if (frmConditionsForm != null)
                {
                    if (!frmConditionsForm.IsDisposed && frmConditionsForm.Visible)
                    {
                        frmConditionsForm.Close();
                    }
                }
                OpenWebPage(tempData.ForecastDetails(1, IEToolbarData.TimePeriod.DayTime, IEToolbarData.WeatherMetric.URL));
            }
        }

        private void RadarButton_Click(object sender, EventArgs e)
        {

            // Closes the radar popup first, then opens the radar page link from the current data.
            if (tempData.CompleteData)
            {
                if (frmRadarForm != null)
                {
                    if (!frmRadarForm.IsDisposed && frmRadarForm.Visible)
                    {
                        frmRadarForm.Close();
                    }
                }
                OpenWebPage(tempData.CurrentConditionsRadURL);
            }
        }

        /// <summary>
        /// Popup pattern shared by the hover handlers: a form that still exists but is hidden is
        /// shown again with its old contents, and otherwise a new one is built and filled from
        /// tempData.
        /// </summary>
        private void RadarButton_MouseHover(object sender, EventArgs e)
        {

            if (tempData.CompleteData)
            {
                if (frmRadarForm != null)
                {
                    // Close on a shown modeless form disposes it, so after a mouse leave the next
                    // hover takes the creation branch below.
                    if (!frmRadarForm.IsDisposed && !frmRadarForm.Visible)
                    {
                        frmRadarForm.Show(this);
                        Focus();
                        return;
                    }
                }

                // A visible, undisposed popup matches neither branch, so hovering again while it
                // is open does nothing.
                if (frmRadarForm == null || frmRadarForm.IsDisposed)
                {
                    frmRadarForm = new RadarForm();
                    // Places the popup's corner one pixel right of and below the pointer, in
                    // screen coordinates.
                    Point cPoint = Control.MousePosition;
                    cPoint.Y += 1;
                    cPoint.X += 1;
                    frmRadarForm.Location = cPoint;

                    // Downloads only when the data has been refreshed since the last download or
                    // when there is no cached image yet. Other hovers reuse the bitmap.
                    if ((radarDirty == true) || (radarImage == null))
                    {
                        // The download is synchronous, so the band waits for the whole radar image
                        // before the popup appears.
                        WebClient req = new WebClient();
                        Stream stream = new MemoryStream(req.DownloadData(tempData.CurrentConditionsRadarImage));
                        req.Dispose();
                        // The stream is left open because an image made by FromStream reads from
                        // it for as long as the image lives; it holds the download in memory, so
                        // no connection stays open. The previous image's popup is already gone.
                        if (radarImage != null)
                        {
                            radarImage.Dispose();
                        }
                        // Replaces the cached bitmap. The old one is disposed above before the new
                        // image takes its place.
                        radarImage = Bitmap.FromStream(stream);
                        radarDirty = false;
                    }

                    // Hands the shared cached bitmap to the popup; the band, not the popup, keeps
                    // ownership of it.
                    frmRadarForm.radarImage = radarImage;
                    frmRadarForm.Show(this);
                    Focus();
                }
            }
        }

        private void RadarButton_MouseLeave(object sender, EventArgs e)
        {

            // Restores the pointer changed by RadarButton_MouseEnter and closes the radar popup,
            // if it is open.
            this.Cursor = Cursors.Default;

            if (frmRadarForm != null)
            {
                if (!frmRadarForm.IsDisposed && frmRadarForm.Visible)
                {
                    frmRadarForm.Close();
                }
            }

        }

        /// <summary>
        /// Matches the today label: from 15:00 the popup describes tonight, with the low, night
        /// wind and night icon, and before that today's daytime values.
        /// </summary>
        private void TodayForecastImage_MouseHover(object sender, EventArgs e)
        {
            if (tempData.CompleteData)
            {
                if (frmConditionsForm != null)
                {
                    if (!frmConditionsForm.IsDisposed && !frmConditionsForm.Visible)
                    {
                        frmConditionsForm.Show(this);
                        Focus();
                        return;
                    }
                }

                if (frmConditionsForm == null || frmConditionsForm.IsDisposed)
                {
                    frmConditionsForm = new ConditionsForm();
                    Point cPoint = Control.MousePosition;
                    cPoint.Y += 1;
                    cPoint.X += 1;
                    frmConditionsForm.Location = cPoint;
                    // Popups use the LargeIcons resource set with the same underscore-prefixed
                    // keys as the toolbar's small icons.
                    ResourceManager IconLoader = new ResourceManager("WeatherToolbar.LargeIcons", Assembly.GetExecutingAssembly());

                    if (DateTime.Now.Hour >= 15)
                    {
                        // Uses the full day name, for example "Monday night in", while the toolbar
                        // label uses the short name.
                        frmConditionsForm.cityDateText = DateTime.Now.ToString("dddd") + " night in " + tempData.LocalCity + ", " + tempData.LocalState;
                        frmConditionsForm.conditionsText = tempData.ForecastDetails(0, IEToolbarData.TimePeriod.NightTime, IEToolbarData.WeatherMetric.ShortText) + ", " + tempData.ForecastDetails(0, IEToolbarData.TimePeriod.NightTime, IEToolbarData.WeatherMetric.LowTemp).Replace("&deg", "°");
                        frmConditionsForm.windText = "Wind " + tempData.ForecastDetails(0, IEToolbarData.TimePeriod.NightTime, IEToolbarData.WeatherMetric.WindDir) + ", " + tempData.ForecastDetails(0, IEToolbarData.TimePeriod.NightTime, IEToolbarData.WeatherMetric.WindSpeed);
                        frmConditionsForm.conditionsImage = (Image)IconLoader.GetObject("_" + tempData.ForecastDetails(0, IEToolbarData.TimePeriod.NightTime, IEToolbarData.WeatherMetric.Icon));

                    }
                    else
                    {
                        frmConditionsForm.cityDateText = DateTime.Now.ToString("dddd") + " in " + tempData.LocalCity + ", " + tempData.LocalState;
                        frmConditionsForm.conditionsText = tempData.ForecastDetails(0, IEToolbarData.TimePeriod.DayTime, IEToolbarData.WeatherMetric.ShortText) + ", " + tempData.ForecastDetails(0, IEToolbarData.TimePeriod.DayTime, IEToolbarData.WeatherMetric.HighTemp).Replace("&deg", "°");
                        frmConditionsForm.windText = "Wind " + tempData.ForecastDetails(0, IEToolbarData.TimePeriod.DayTime, IEToolbarData.WeatherMetric.WindDir) + ", " + tempData.ForecastDetails(0, IEToolbarData.TimePeriod.DayTime, IEToolbarData.WeatherMetric.WindSpeed);
                        frmConditionsForm.conditionsImage = (Image)IconLoader.GetObject("_" + tempData.ForecastDetails(0, IEToolbarData.TimePeriod.DayTime, IEToolbarData.WeatherMetric.Icon));

                    }
                    frmConditionsForm.Show(this);
                    Focus();
                }
            }

        }

        private void TodayForecastImage_MouseLeave(object sender, EventArgs e)
        {

            // Leaving the today label closes whichever conditions popup is open, since all three
            // labels share the same form field.
            this.Cursor = Cursors.Default;

            if (frmConditionsForm != null)
            {

                if (!frmConditionsForm.IsDisposed && frmConditionsForm.Visible)
                {
                    frmConditionsForm.Close();
                }
            }

        }

        /// <summary>
        /// Same pattern for index 1, always in the daytime period, so it matches what the tomorrow
        /// label shows.
        /// </summary>
        private void TomorrowForecastImage_MouseHover(object sender, EventArgs e)
        {
            if (tempData.CompleteData)
            {
                if (frmConditionsForm != null)
                {
                    if (!frmConditionsForm.IsDisposed && !frmConditionsForm.Visible)
                    {
                        frmConditionsForm.Show(this);
                        Focus();
                        return;
                    }
                }

                if (frmConditionsForm == null || frmConditionsForm.IsDisposed)
                {
                    frmConditionsForm = new ConditionsForm();
                    Point cPoint = Control.MousePosition;
                    cPoint.Y += 1;
                    cPoint.X += 1;
                    frmConditionsForm.Location = cPoint;

                    // Adds one day to the current date for the heading, so it reads as, for
                    // example, "Tuesday in".
                    frmConditionsForm.cityDateText = DateTime.Now.AddDays(1).ToString("dddd") + " in " + tempData.LocalCity + ", " + tempData.LocalState;
                    frmConditionsForm.conditionsText = tempData.ForecastDetails(1, IEToolbarData.TimePeriod.DayTime, IEToolbarData.WeatherMetric.ShortText) + ", " + tempData.ForecastDetails(1, IEToolbarData.TimePeriod.DayTime, IEToolbarData.WeatherMetric.HighTemp).Replace("&deg", "°");
                    frmConditionsForm.windText = "Wind " + tempData.ForecastDetails(1, IEToolbarData.TimePeriod.DayTime, IEToolbarData.WeatherMetric.WindDir) + ", " + tempData.ForecastDetails(1, IEToolbarData.TimePeriod.DayTime, IEToolbarData.WeatherMetric.WindSpeed);
                    ResourceManager IconLoader = new ResourceManager("WeatherToolbar.LargeIcons", Assembly.GetExecutingAssembly());
                    frmConditionsForm.conditionsImage = (Image)IconLoader.GetObject("_" + tempData.ForecastDetails(1, IEToolbarData.TimePeriod.DayTime, IEToolbarData.WeatherMetric.Icon));
                    frmConditionsForm.Show(this);
                    Focus();
                }
            }

        }

        private void TomorrowForecastImage_MouseLeave(object sender, EventArgs e)
        {

            // Restores the default pointer and closes the shared conditions popup.
            this.Cursor = Cursors.Default;

            if (frmConditionsForm != null)
            {

                if (!frmConditionsForm.IsDisposed && frmConditionsForm.Visible)
                {
                    frmConditionsForm.Close();
                }
            }

        }



        #endregion

        #region " registry settings "

        /// <summary>
        /// Reads the saved location, display style and unit from the current user's registry. A
        /// value that is missing falls back to an empty location, icons with text, or standard
        /// units.
        /// </summary>
        private void LoadRegistry()
        {
            // The SOFTWARE key is opened writable, but the settings subkeys below are opened
            // read-only, since this method only reads.
            RegistryKey SOFTWARE = Registry.CurrentUser.OpenSubKey("SOFTWARE", true);
            RegistryKey GarroTo = SOFTWARE.OpenSubKey("GarroTo");

            // If either the GarroTo key or its "IE Toolbar" subkey is missing, the location dialog
            // opens instead. On a first run this happens from the constructor.
            if (GarroTo != null)
            {
                // The settings subkey sits one level below the vendor key.
                RegistryKey ToolbarProps = GarroTo.OpenSubKey("IE Toolbar");

                if (ToolbarProps != null)
                {
                    // Checking for null first makes a missing value reset the field, rather than
                    // keep the value from an earlier call.
                    if (ToolbarProps.GetValue("Location") != null)
                    {
                        currentLocation = ToolbarProps.GetValue("Location", "").ToString();
                    }
                    else
                    {
                        currentLocation = "";
                    }

                    if (ToolbarProps.GetValue("Display") != null)
                    {
                        // The cast unboxes the stored object straight to the enum. It needs the
                        // value to be stored as a 32-bit integer; a string value would make the
                        // cast throw.
                        iconDisplay = (Options.DisplayOption)ToolbarProps.GetValue("Display", Options.DisplayOption.IconsAndText);
                    }
                    else
                    {
                        iconDisplay = Options.DisplayOption.IconsAndText;
                    }
                    if (ToolbarProps.GetValue("Unit") != null)
                    {
                        // Same rule as the display value: the unit must be stored as a 32-bit
                        // integer for this cast.
                        units = (IEToolbarData.UnitOfMeasure)ToolbarProps.GetValue("Unit", IEToolbarData.UnitOfMeasure.Standard);
                    }
                    else
                    {
                        units = IEToolbarData.UnitOfMeasure.Standard;
                    }
                }
                else
                {
                    // No settings subkey yet, so the user is asked for a location at once.
                    ShowSettings();
                }

            }
            else
            {
                ShowSettings();
            }
        }
        /// <summary>
        /// ShowSettings
        /// common usage, modal shows the dialog form and then saves results in the registry then 
        /// reloads the data/forms
        /// </summary>
        private void ShowSettings()
        {
            // Runs the location dialog modally; nothing is saved unless it returns OK with a
            // non-empty selection.
            var frm = new ChangeLocation();

            // The dialog's result decides the branch: OK saves, and any other result opens the
            // home page only if the dialog's link was clicked.
            if (frm.ShowDialog() == DialogResult.OK)
            {
                // An empty selection from an OK result leaves the location, registry and data
                // unchanged.
                if (frm.selectedLocation != "")
                {
                    //save the vars and settings
                    currentLocation = frm.selectedLocation;
                    // Only the Location value is written here. Display and Unit are left as they
                    // are.
                    RegistryKey SOFTWARE = Registry.CurrentUser.OpenSubKey("SOFTWARE", true);
                    RegistryKey GarroTo = SOFTWARE.OpenSubKey("GarroTo", true);
                    RegistryKey ToolbarProps;
                    // The GarroTo and "IE Toolbar" keys are created as needed, so the first save
                    // works on a profile with no settings.
                    if (GarroTo != null)
                    {
                        ToolbarProps = GarroTo.OpenSubKey("IE Toolbar", true);
                        if (ToolbarProps != null)
                        {
                            ToolbarProps.SetValue("Location", currentLocation);
                        }
                        else
                        {
                            ToolbarProps = GarroTo.CreateSubKey("IE Toolbar");
                            ToolbarProps.SetValue("Location", currentLocation);
                        }
                    }
                    else
                    {
                        GarroTo = SOFTWARE.CreateSubKey("GarroTo");
                        ToolbarProps = GarroTo.CreateSubKey("IE Toolbar");
                        ToolbarProps.SetValue("Location", currentLocation);
                    }

                    //re-load data regardless
                    warningCounter = 0;
                    // warningCounter is reset to zero just before this, so if the new location has
                    // active watches, LoadWatches starts the timed warning popup at once.
                    LoadData();
                    LoadWatches();

                }
            }
            else if (frm.clickedLink)
            {
                // A cancelled dialog whose link was clicked still sends the user to the site's
                // home page.
                OpenWebPage("http://www.forecast-site.example/index.asp?partner=ietoolbar");
            }
        }

        private void LocationLabel_Click(object sender, EventArgs e)
        {
            ShowSettings();
        }

        private void LocationLabel_MouseEnter(object sender, EventArgs e)
        {
            this.Cursor = Cursors.Hand;
        }

        private void LocationLabel_MouseLeave(object sender, EventArgs e)
        {
            this.Cursor = Cursors.Default;
        }
        #endregion

        #region " clicks and hovers "

        /// <summary>
        /// The top menu item and the split button's main face both open the same home page.
        /// </summary>
        private void garroTocomToolStripMenuItem_Click(object sender, EventArgs e)
        {
            OpenWebPage("http://www.forecast-site.example/index.asp?partner=ietoolbar");
        }

        /// <summary>
        /// Closes any visible conditions popup, then opens the current-conditions page, but only
        /// once complete data is present.
        /// </summary>
        private void CurrentConditionsImage_Click(object sender, EventArgs e)
        {
            if (tempData.CompleteData)
            {
                //get rid of forms that may be up before clicking link
                if (frmConditionsForm != null)
                {
                    if (!frmConditionsForm.IsDisposed && frmConditionsForm.Visible)
                    {
                        frmConditionsForm.Close();
                    }
                }

                //open conditions url in default browser
                OpenWebPage(tempData.CurrentConditionsURL);
            }
        }

        /// <summary>
        /// Builds the "Now in" popup from the current observations rather than from the forecast
        /// slots.
        /// </summary>
        private void CurrentConditionsImage_MouseHover(object sender, EventArgs e)
        {
            if (tempData.CompleteData)
            {
                //if not null and visible cleanup then show...
                if (frmConditionsForm != null)
                {
                    // A hidden but undisposed popup is shown again as it is, even if it was filled
                    // by another label.
                    if (!frmConditionsForm.IsDisposed && !frmConditionsForm.Visible)
                    {
                        frmConditionsForm.Show(this);
                        Focus();
                        return;
                    }
                }

                // if null or disposed show a new one!
                if (frmConditionsForm == null || frmConditionsForm.IsDisposed)
                {
                    // A fresh form is built here whenever the previous one is missing or was
                    // disposed by Close.
                    frmConditionsForm = new ConditionsForm();
                    Point cPoint = Control.MousePosition;
                    cPoint.Y += 1;
                    cPoint.X += 1;
                    frmConditionsForm.Location = cPoint;

                    //set form vars to the current conditions of the tempdata
                    frmConditionsForm.cityDateText = "Now in " + tempData.LocalCity + ", " + tempData.LocalState;
                    frmConditionsForm.conditionsText = tempData.CurrentConditionsText + ", " + tempData.CurrentConditionsTemp.Replace("&deg", "°");
                    // Turns each slash in the wind text into a comma and space; for example,
                    // "NW/10 mph" becomes "NW, 10 mph".
                    frmConditionsForm.windText = "Wind " + tempData.CurrentConditionsWind.Replace("/", ", ");
                    ResourceManager IconLoader = new ResourceManager("WeatherToolbar.LargeIcons", Assembly.GetExecutingAssembly());
                    frmConditionsForm.conditionsImage = (Image)IconLoader.GetObject("_" + tempData.CurrentConditionsIcon);

                    //show it
                    frmConditionsForm.Show(this);
                    Focus();

                }

            }
        }

        /// <summary>
        /// Restores the pointer and closes the shared conditions popup.
        /// </summary>
        private void CurrentConditionsImage_MouseLeave(object sender, EventArgs e)
        {
            // set the cursor back
            this.Cursor = Cursors.Default;

            // close the hover form
            if (frmConditionsForm != null)
            {

                if (!frmConditionsForm.IsDisposed && frmConditionsForm.Visible)
                {
                    frmConditionsForm.Close();
                }
            }
        }

        private void CurrentConditionsImage_MouseEnter(object sender, EventArgs e)
        {
            this.Cursor = Cursors.Hand;
        }

        private void TodayForecastImage_MouseEnter(object sender, EventArgs e)
        {
            // set the cursor first
            this.Cursor = Cursors.Hand;

        }

        private void TomorrowForecastImage_MouseEnter(object sender, EventArgs e)
        {
            // set the cursor first
            this.Cursor = Cursors.Hand;

        }

        private void RadarButton_MouseEnter(object sender, EventArgs e)
        {
            // set the cursor first
            this.Cursor = Cursors.Hand;

        }
        private void WarningImage_MouseEnter(object sender, EventArgs e)
        {
            this.Cursor = Cursors.Hand;
        }

        /// <summary>
        /// Closing here also ends a timed warning popup early if the pointer passes over the icon
        /// while it is up.
        /// </summary>
        private void WarningImage_MouseLeave(object sender, EventArgs e)
        {
            this.Cursor = Cursors.Default;
            //close if we can

            if (frmWarningForm != null)
            {

                if (!frmWarningForm.IsDisposed && frmWarningForm.Visible)
                {
                    frmWarningForm.Close();
                }
            }
        }




        #endregion

        #region " options for toolbar "

        /// <summary>
        /// Options are not stored by the band itself; after OK it re-reads the registry, restyles
        /// the labels and refetches the data. Watches are not reloaded.
        /// </summary>
        private void optionsToolStripMenuItem_Click(object sender, EventArgs e)
        {

            var frm = new Options();

            if (frm.ShowDialog() == DialogResult.OK)
            {
                //reload the settings, the icon display and the data
                LoadRegistry();
                ShowIcons();
                LoadData();

            }

        }

        /// <summary>
        /// Applies iconDisplay to the three weather labels only. The radar, video and warning items
        /// keep their designer styles.
        /// </summary>
        private void ShowIcons()
        {
            switch (iconDisplay)
            {
                case Options.DisplayOption.IconsAndText:
                    CurrentConditions.DisplayStyle = ToolStripItemDisplayStyle.ImageAndText;
                    TodayForecast.DisplayStyle = ToolStripItemDisplayStyle.ImageAndText;
                    TomorrowForecast.DisplayStyle = ToolStripItemDisplayStyle.ImageAndText;
                    break;
                case Options.DisplayOption.IconsOnly:
                    CurrentConditions.DisplayStyle = ToolStripItemDisplayStyle.Image;
                    TodayForecast.DisplayStyle = ToolStripItemDisplayStyle.Image;
                    TomorrowForecast.DisplayStyle = ToolStripItemDisplayStyle.Image;
                    break;
                case Options.DisplayOption.TextOnly:
                    CurrentConditions.DisplayStyle = ToolStripItemDisplayStyle.Text;
                    TodayForecast.DisplayStyle = ToolStripItemDisplayStyle.Text;
                    TomorrowForecast.DisplayStyle = ToolStripItemDisplayStyle.Text;
                    break;
                // Any other enum value leaves the labels' current styles in place.
                default:
                    break;
            }

        }


        #endregion

        #region " loadData timer"

        /// <summary>
        /// Loads the data timer
        /// updates data every one hour
        /// </summary>
        private void ConditionsTimer_Tick(object sender, EventArgs e)
        {
            // Fires once an hour, because the designer sets the interval to 3,600,000 ms.
            LoadData();
        }

        #endregion

        #region " warnings "

        private void WatchTimer_Tick(object sender, EventArgs e)
        {
            // Fires every 15 minutes, because the designer sets the interval to 900,000 ms.
            LoadWatches();
        }

        /// <summary>
        /// Refreshes the watch data for currentLocation and shows or hides the warning icon and its
        /// separator. While watches persist, it also schedules the timed popup.
        /// </summary>
        private void LoadWatches()
        {

            // Created on the first call and updated in place after that, so handlers always read
            // one shared instance.
            if (_watchData != null)
            {
                _watchData.UpdateData(currentLocation);
            }
            else
            {
                _watchData = new WatchData(currentLocation);
            }

            // The icon is hidden only when the update failed and the data is incomplete. A failure
            // with complete data still falls through to the watch check.
            if (_watchData.Failure && !_watchData.CompleteData)
            {
                WarnSeparator.Visible = false;
                WarningImage.Visible = false;
            }
            else
            {
                {
                    // With no watches, the icon is hidden and warningCounter is left as it stands.
                    if (_watchData.IsWatches)
                    {
                        WarnSeparator.Visible = true;
                        WarningImage.Visible = true;

                        // Starts the popup timer only when the counter has reached zero, then
                        // reloads the counter with 8.
                        if (warningCounter == 0)
                        {
                            WarningFormTimer.Enabled = true;
                            warningCounter = 8;
                        }

                        // Trace: the first load with watches goes 0 to 8 to 7 and shows the popup;
                        // seven more loads bring the counter to 0, so the ninth load shows it
                        // again. With the 15-minute watch timer, that means once every two hours.
                        warningCounter -= 1;

                    }
                    else
                    {
                        WarnSeparator.Visible = false;
                        WarningImage.Visible = false;
                    }
                }
            }

        }

        /// <summary>
        /// Two-phase timer. The first tick, 250 ms after it is enabled, opens the popup and
        /// stretches the interval to 5 s, and the next tick closes it and stops the timer.
        /// </summary>
        private void WarningFormTimer_Tick(object sender, EventArgs e)
        {
            // Without complete weather data, or after a failed watch update, the tick does nothing
            // and the timer keeps firing at its current interval.
            if (tempData.CompleteData && !_watchData.Failure)
            {


                // warningShow chooses the phase, so the same handler alternates between showing
                // and closing.
                if (!warningShow)
                {

                    frmWarningForm = new WarningForm();
                    frmWarningForm.LocationText = tempData.LocalCity + ", " + tempData.LocalState;

                    // Worked example: with the band at (0,0), the host window at (100,50) and the
                    // icon at X 400, the popup opens at (505,130), just under the icon.
                    Point cPoint = Location;
                    cPoint.Y += Explorer.Top + 80;
                    cPoint.X += Explorer.Left + WarningImage.Bounds.X + 5;
                    frmWarningForm.Location = cPoint;

                    frmWarningForm.Show(this);
                    warningShow = true;
                    // The longer interval sets how long the popup stays up, about five seconds,
                    // before the closing tick.
                    WarningFormTimer.Interval = 5000;

                }
                else
                {
                    // Resets everything for the next round: the timer is stopped, the phase flag
                    // is cleared and the interval goes back to 250 ms, ready for LoadWatches to
                    // enable it again.
                    frmWarningForm.Close();
                    WarningFormTimer.Enabled = false;
                    warningShow = false;
                    WarningFormTimer.Interval = 250;
                }

            }

        }


        #endregion

        #region " menu items "
        /// <summary>
        /// The fixed-address menu items below open their pages without checking tempData, so they
        /// work even before any data has loaded.
        /// </summary>
        private void breakingNewsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            //open breaking news js ticker
            OpenWebPage("http://www.forecast-site.example/news-center.asp?partner=ietoolbar");
        }

        /// <summary>
        /// Opens the same radar page as a click on the radar button.
        /// </summary>
        private void localRadarToolStripMenuItem_Click(object sender, EventArgs e)
        {
            //open local radar
            if (tempData.CompleteData)
            {
                OpenWebPage(tempData.CurrentConditionsRadURL);
            }
        }

        private void weatherVideoToolStripMenuItem_Click(object sender, EventArgs e)
        {
            //open weather video
            OpenWebPage("http://www.forecast-site.example/media-player.asp?partner=ietoolbar");
        }

        /// <summary>
        /// The caption of this item comes from the feed, and its link comes from the same data.
        /// </summary>
        private void extremeWeatherlToolStripMenuItem_Click(object sender, EventArgs e)
        {
            //open WeatherCenterLink link from tempData
            if (tempData.CompleteData)
            {
                OpenWebPage(tempData.WeatherCenterLink);
            }
        }

        private void wirelessProductsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            //open wireless products url
            OpenWebPage("http://wireless.forecast-site.example/index.asp?partner=ietoolbar");
        }

        private void breakingWeatherAlertsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            //open alert signup url
            OpenWebPage("http://alert.forecast-site.example/alertssignup/index.asp?partner=ietoolbar");
        }

        private void photoGalleryToolStripMenuItem_Click(object sender, EventArgs e)
        {
            //open phtot gallery url
            OpenWebPage("http://photo.forecast-site.example/photogallery/content/default.aspx?partner=ietoolbar");
        }

        private void helpToolStripMenuItem_Click(object sender, EventArgs e)
        {
            //open help url
            OpenWebPage("http://www.forecast-site.example/promo-ad.asp?dir=aw&page=IEToolbar2&partner=ietoolbar");
        }

        private void FeedbackToolStripMenuItem_Click(object sender, EventArgs e)
        {
            //feedback url
            OpenWebPage("http://www.forecast-site.example/contact.asp?site=IEToolbar&partner=ietoolbar");
        }

        /// <summary>
        /// Both promo handlers open links that LoadData has already checked are non-empty before it
        /// made the items visible.
        /// </summary>
        private void promo1ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            //open promo1 url
            if (tempData.CompleteData)
            {
                OpenWebPage(tempData.Promo1Link);
            }
        }

        private void promo2ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            //open promo2 url
            if (tempData.CompleteData)
            {
                OpenWebPage(tempData.Promo2Link);
            }
        }


        #endregion

        #region VideoButton

        /// <summary>
        /// Opens the same fixed video page as the Weather Video menu item.
        /// </summary>
        private void VideoButton_Click(object sender, EventArgs e)
        {
            OpenWebPage("http://www.forecast-site.example/media-player.asp?partner=ietoolbar");
        }

        private void VideoButton_MouseEnter(object sender, EventArgs e)
        {
            this.Cursor = Cursors.Hand;
        }

        private void VideoButton_MouseLeave(object sender, EventArgs e)
        {
            this.Cursor = Cursors.Default;
        }
        #endregion

        #region FifteenDayForecastButton
        /// <summary>
        /// Like the other data-driven links, this waits for complete data before opening anything.
        /// </summary>
        private void FifteenDayForecastButton_Click(object sender, EventArgs e)
        {
            if (tempData.CompleteData)
            {
                OpenWebPage(tempData.FifteenDayForcastURL);
            }

        }
        #endregion

        #region DropDownDefault
        /// <summary>
        /// Clicking the main face of the split button navigates, while its arrow opens the menu.
        /// </summary>
        private void GarroToDropdown_ButtonClick(object sender, EventArgs e)
        {
            OpenWebPage("http://www.forecast-site.example/index.asp?partner=ietoolbar");
        }
        #endregion

        #region Easter Egg
        /// <summary>
        /// Opens the egg link; the item is visible only when LoadData has found a non-empty link
        /// for it.
        /// </summary>
        private void GarroToEggsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            //open egg link
            if (tempData.CompleteData)
            {
                OpenWebPage(tempData.EggLink);
            }
        }

        #endregion

        /// <summary>
        /// The hover popup shares frmWarningForm with the timed popup, so hovering while the timed
        /// one is visible matches neither branch below.
        /// </summary>
        private void WarningImage_MouseHover(object sender, EventArgs e)
        {
            if (tempData.CompleteData && !_watchData.Failure)
            {
                if (frmWarningForm != null)
                {
                    // A hidden but still undisposed warning form is shown again as it is, without
                    // being moved to the pointer.
                    if (!frmWarningForm.IsDisposed && !frmWarningForm.Visible)
                    {
                        frmWarningForm.Show(this);
                        Focus();
                        return;
                    }
                }

                // A new popup is placed one pixel off the pointer, unlike the timed popup, which
                // is placed relative to the icon.
                if (frmWarningForm == null || frmWarningForm.IsDisposed)
                {
                    frmWarningForm = new WarningForm();

                    Point cPoint = Control.MousePosition;
                    cPoint.Y += 1;
                    cPoint.X += 1;
                    frmWarningForm.Location = cPoint;

                    frmWarningForm.LocationText = tempData.LocalCity + ", " + tempData.LocalState;

                    frmWarningForm.Show(this);
                    Focus();
                }
            }
        }

        #region " custom renderer to remove border "
        /// <summary>
        /// Keeps all of the system renderer's painting except the border, which the empty override
        /// below suppresses.
        /// </summary>
        internal class NoBorderToolStripRenderer : ToolStripSystemRenderer
        {
            /// <summary>
            /// Leaving out the base call is what removes the border; calling the base method would
            /// draw it again.
            /// </summary>
            protected override void OnRenderToolStripBorder(ToolStripRenderEventArgs e)
            {
                // No Border - do nothing
            }
        }
        #endregion
    }
}
