using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using BrowserHost;
using Microsoft.Win32;
using WeatherData;
using Xunit;

namespace WeatherToolbar.Tests
{
    /// <summary>
    /// Each test saves a location, builds the browser window as the host stand-in does and works
    /// the toolbar through its own items and dialogs.
    /// </summary>
    public class ToolbarTests : IDisposable
    {
        private const string Key = "SOFTWARE\\GarroTo\\IE Toolbar";
        private const string Site = "http://www.forecast-site.example/";
        private ToolStrip strip;

        public ToolbarTests()
        {
            Feed.Start();
        }

        public void Dispose()
        {
            foreach (Form form in Application.OpenForms.Cast<Form>().ToList())
            {
                form.Dispose();
            }
        }

        private void Open(string location, Options.DisplayOption display = Options.DisplayOption.IconsAndText)
        {
            Registry.CurrentUser.DeleteSubKeyTree("SOFTWARE\\GarroTo", false);
            if (location != null)
            {
                using (RegistryKey settings = Registry.CurrentUser.CreateSubKey(Key))
                {
                    settings.SetValue("Location", location);
                    settings.SetValue("Display", (int)display, RegistryValueKind.DWord);
                }
            }
            Form browser = Program.CreateBrowser();
            browser.Show();
            strip = (ToolStrip)browser.Controls[0].Controls[0];
        }

        private ToolStripItem Item(string name)
        {
            return strip.Items[name] ?? ((ToolStripSplitButton)strip.Items["GarroToDropdown"]).DropDownItems[name];
        }

        private static object Saved(string name)
        {
            using (RegistryKey settings = Registry.CurrentUser.OpenSubKey(Key))
            {
                return settings.GetValue(name);
            }
        }

        /// <summary>
        /// The page that the action asked the browser to open, or null.
        /// </summary>
        private static string Opened(Action action)
        {
            TextWriter console = Console.Out;
            StringWriter output = new StringWriter();
            Console.SetOut(output);
            try
            {
                action();
            }
            finally
            {
                Console.SetOut(console);
            }
            string line = output.ToString().Split('\n').LastOrDefault(l => l.StartsWith("Navigate2 "));
            return line == null ? null : line.Substring("Navigate2 ".Length).Trim();
        }

        private static void Raise(object target, Type type, string method, EventArgs args)
        {
            type.GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(target, new object[] { args });
        }

        private static T Shown<T>() where T : Form
        {
            return Application.OpenForms.OfType<T>().LastOrDefault(form => form.Visible);
        }

        private static bool WaitFor(Func<bool> done, int milliseconds)
        {
            Stopwatch waited = Stopwatch.StartNew();
            while (!done())
            {
                if (waited.ElapsedMilliseconds > milliseconds)
                {
                    return false;
                }
                Application.DoEvents();
                Thread.Sleep(20);
            }
            return true;
        }

        /// <summary>
        /// Works the next dialog of type T from inside its modal loop; a failure closes it so the
        /// test goes on to its assertions.
        /// </summary>
        private static void WhenOpen<T>(Action<T> act) where T : Form
        {
            System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer();
            timer.Interval = 50;
            timer.Tick += (sender, e) =>
            {
                T dialog = Shown<T>();
                if (dialog != null)
                {
                    timer.Dispose();
                    try
                    {
                        act(dialog);
                    }
                    catch (Exception)
                    {
                        dialog.Close();
                    }
                }
            };
            timer.Start();
        }

        private static Control Find(Form form, string name)
        {
            return form.Controls.Find(name, true).Single();
        }

        private static void Pick(ChangeLocation dialog, string search, string match)
        {
            Find(dialog, "LocationText").Text = search;
            ((Button)Find(dialog, "SearchButton")).PerformClick();
            ListBox list = (ListBox)Find(dialog, "LocationList");
            list.SelectedIndex = list.Items.IndexOf(match);
            ((Button)Find(dialog, "OKButton")).PerformClick();
        }

        [Fact]
        public void ShowsTheSavedLocationsWeather()
        {
            Open("62701");

            Assert.Equal("Springfield, IL", Item("LocationLabel").Text);
            Assert.Equal("Now: Sunny, 72° F", Item("CurrentConditions").Text);
            string today = DateTime.Now.ToString("ddd");
            Assert.Equal(DateTime.Now.Hour >= 15 ? today + " Night: 59° F" : today + ": 80° F", Item("TodayForecast").Text);
            Assert.Equal(DateTime.Now.AddDays(1).ToString("ddd") + ": 68° F", Item("TomorrowForecast").Text);
            foreach (string name in new[] { "CurrentConditions", "TodayForecast", "TomorrowForecast" })
            {
                Assert.NotNull(Item(name).Image);
                Assert.Equal(ToolStripItemDisplayStyle.ImageAndText, Item(name).DisplayStyle);
            }

            Open("62701", Options.DisplayOption.IconsOnly);
            Assert.Equal(ToolStripItemDisplayStyle.Image, Item("TodayForecast").DisplayStyle);
        }

        [Fact]
        public void ToolbarClicksOpenTheirPages()
        {
            Open("62701");

            Assert.Equal(Site + "current.asp?location=62701", Opened(() => Item("CurrentConditions").PerformClick()));
            Assert.Equal(Site + "forecast.asp?location=62701&day=1", Opened(() => Item("TodayForecast").PerformClick()));
            Assert.Equal(Site + "forecast.asp?location=62701&day=2", Opened(() => Item("TomorrowForecast").PerformClick()));
            Assert.Equal(Site + "radar.asp?location=62701", Opened(() => Item("RadarButton").PerformClick()));
            Assert.Equal(Site + "15day.asp?location=62701", Opened(() => Item("FifteenDayForecastButton").PerformClick()));
            Assert.Equal(Site + "media-player.asp?partner=ietoolbar", Opened(() => Item("VideoButton").PerformClick()));
            Assert.Equal(Site + "index.asp?partner=ietoolbar", Opened(() => ((ToolStripSplitButton)Item("GarroToDropdown")).PerformButtonClick()));
        }

        [Fact]
        public void MenuItemsOpenTheirPagesAndFollowTheFeed()
        {
            Open("62701");

            var pages = new Dictionary<string, string>
            {
                { "garroTocomToolStripMenuItem", Site + "index.asp?partner=ietoolbar" },
                { "localRadarToolStripMenuItem", Site + "radar.asp?location=62701" },
                { "breakingNewsToolStripMenuItem", Site + "news-center.asp?partner=ietoolbar" },
                { "weatherVideoToolStripMenuItem", Site + "media-player.asp?partner=ietoolbar" },
                { "extremeWeatherlToolStripMenuItem", Site + "severe.asp?location=62701" },
                { "promo1ToolStripMenuItem", Site + "promo.asp?id=1" },
                { "wirelessProductsToolStripMenuItem", "http://wireless.forecast-site.example/index.asp?partner=ietoolbar" },
                { "breakingWeatherAlertsToolStripMenuItem", "http://alert.forecast-site.example/alertssignup/index.asp?partner=ietoolbar" },
                { "photoGalleryToolStripMenuItem", "http://photo.forecast-site.example/photogallery/content/default.aspx?partner=ietoolbar" },
                { "promo2ToolStripMenuItem", Site + "promo.asp?id=2" },
                { "helpToolStripMenuItem", Site + "promo-ad.asp?dir=aw&page=IEToolbar2&partner=ietoolbar" },
                { "FeedbackToolStripMenuItem", Site + "contact.asp?site=IEToolbar&partner=ietoolbar" },
                { "GarroToEggsToolStripMenuItem", Site + "egg.asp" },
            };
            foreach (var page in pages)
            {
                Assert.Equal(page.Value, Opened(() => Item(page.Key).PerformClick()));
            }
            Assert.Equal("Severe Weather Center", Item("extremeWeatherlToolStripMenuItem").Text);
            Assert.Equal("Storm Chasers", Item("promo1ToolStripMenuItem").Text);
            Assert.Equal("Hurricane Center", Item("promo2ToolStripMenuItem").Text);
            Assert.True(Item("GarroToEggsToolStripMenuItem").Available);

            bool about = false;
            WhenOpen<AboutDialog>(dialog =>
            {
                about = true;
                ((Button)Find(dialog, "OKButton")).PerformClick();
            });
            Item("aboutToolStripMenuItem").PerformClick();
            Assert.True(about);

            Open("01103");
            Assert.Equal("Winter Weather Center", Item("extremeWeatherlToolStripMenuItem").Text);
            Assert.False(Item("promo1ToolStripMenuItem").Available);
            Assert.False(Item("promo2ToolStripMenuItem").Available);
            Assert.False(Item("GarroToEggsToolStripMenuItem").Available);
        }

        [Fact]
        public void ActiveWatchesShowTheWarningIconAndPopup()
        {
            Open("62701");

            Assert.True(Item("WarningImage").Available);
            Assert.True(WaitFor(() => Shown<WarningForm>() != null, 2000));
            WarningForm popup = Shown<WarningForm>();
            Assert.Equal("Watches or warnings are in effect for Springfield, IL", Find(popup, "WarningLabel").Text);
            Stopwatch shown = Stopwatch.StartNew();
            Assert.True(WaitFor(() => popup.IsDisposed, 8000));
            Assert.InRange(shown.ElapsedMilliseconds, 4000, 8000);

            Raise(Item("WarningImage"), typeof(ToolStripItem), "OnMouseHover", EventArgs.Empty);
            Assert.NotNull(Shown<WarningForm>());
            Assert.Equal(Site + "watches.asp?location=62701", Opened(() => Item("WarningImage").PerformClick()));

            Open("01103");
            Assert.False(Item("WarningImage").Available);
        }

        [Fact]
        public void RadarHoverShowsTheFeedsRadarImage()
        {
            Open("62701");

            Raise(Item("RadarButton"), typeof(ToolStripItem), "OnMouseHover", EventArgs.Empty);
            RadarForm radar = Shown<RadarForm>();
            Assert.Equal(new Size(320, 240), radar.radarImage.Size);

            Raise(Item("RadarButton"), typeof(ToolStripItem), "OnMouseLeave", EventArgs.Empty);
            Assert.True(radar.IsDisposed);
        }

        [Fact]
        public void HoverPopupsShowTheConditions()
        {
            Open("62701");

            Raise(Item("CurrentConditions"), typeof(ToolStripItem), "OnMouseHover", EventArgs.Empty);
            ConditionsForm popup = Shown<ConditionsForm>();
            Assert.Equal("Now in Springfield, IL", Find(popup, "CityDateLabel").Text);
            Assert.Equal("Sunny, 72° F", Find(popup, "ConditionsLabel").Text);
            Assert.Equal("Wind NW, 10 MPH", Find(popup, "WindLabel").Text);
            Assert.NotNull(popup.conditionsImage);
            Raise(Item("CurrentConditions"), typeof(ToolStripItem), "OnMouseLeave", EventArgs.Empty);

            Raise(Item("TomorrowForecast"), typeof(ToolStripItem), "OnMouseHover", EventArgs.Empty);
            popup = Shown<ConditionsForm>();
            Assert.Equal(DateTime.Now.AddDays(1).ToString("dddd") + " in Springfield, IL", Find(popup, "CityDateLabel").Text);
            Assert.Equal("Showers, 68° F", Find(popup, "ConditionsLabel").Text);
            Assert.Equal("Wind N, 9 MPH", Find(popup, "WindLabel").Text);
        }

        [Fact]
        public void ChangeLocationSavesThePickedMatch()
        {
            // a first run, with no settings, asks for the location from the constructor
            WhenOpen<ChangeLocation>(dialog => Pick(dialog, "spring", "Springfield, MA"));
            Open(null);
            Assert.Equal("01103", Saved("Location"));
            Assert.Equal("Springfield, MA", Item("LocationLabel").Text);
            Assert.Equal("Now: Snow, 30° F", Item("CurrentConditions").Text);

            WhenOpen<ChangeLocation>(dialog => Pick(dialog, "seattle", null));
            Item("LocationLabel").PerformClick();
            Assert.Equal("01103", Saved("Location"));
            Assert.Equal("Springfield, MA", Item("LocationLabel").Text);

            WhenOpen<ChangeLocation>(dialog =>
            {
                LinkLabel link = (LinkLabel)Find(dialog, "ProviderLink");
                Raise(link, typeof(LinkLabel), "OnLinkClicked", new LinkLabelLinkClickedEventArgs(link.Links[0]));
            });
            Assert.Equal(Site + "index.asp?partner=ietoolbar", Opened(() => Item("changeLocationToolStripMenuItem").PerformClick()));
            Assert.Equal("01103", Saved("Location"));

            // the GarroTo key without its toolbar key still takes the pick
            Registry.CurrentUser.DeleteSubKeyTree(Key);
            WhenOpen<ChangeLocation>(dialog => Pick(dialog, "spring", "Springfield, IL"));
            Item("LocationLabel").PerformClick();
            Assert.Equal("62701", Saved("Location"));
        }

        [Fact]
        public void OptionsSaveAndApplyDisplayAndUnits()
        {
            Open("62701");

            WhenOpen<Options>(dialog =>
            {
                ((RadioButton)Find(dialog, "TextOnlyOption")).Checked = true;
                ((RadioButton)Find(dialog, "MetricOption")).Checked = true;
                ((Button)Find(dialog, "OKButton")).PerformClick();
            });
            Item("optionsToolStripMenuItem").PerformClick();
            Assert.Equal((int)Options.DisplayOption.TextOnly, Saved("Display"));
            Assert.Equal((int)IEToolbarData.UnitOfMeasure.Metric, Saved("Unit"));
            Assert.Equal(ToolStripItemDisplayStyle.Text, Item("CurrentConditions").DisplayStyle);
            Assert.Equal("Now: Sunny, 22° C", Item("CurrentConditions").Text);

            bool showedSaved = false;
            WhenOpen<Options>(dialog =>
            {
                showedSaved = ((RadioButton)Find(dialog, "TextOnlyOption")).Checked && ((RadioButton)Find(dialog, "MetricOption")).Checked;
                ((RadioButton)Find(dialog, "IconsOnlyOption")).Checked = true;
                ((Button)Find(dialog, "CancelBtn")).PerformClick();
            });
            Item("optionsToolStripMenuItem").PerformClick();
            Assert.True(showedSaved);
            Assert.Equal((int)Options.DisplayOption.TextOnly, Saved("Display"));
        }
    }
}
