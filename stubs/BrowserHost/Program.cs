// Stand-in for the web browser that loads the toolbar band: a plain window with a real
// WeatherBar docked at its top and the message loop running. Pages the band opens are printed
// by the band-object stand-in's Navigate2.
using System;
using System.Drawing;
using System.Windows.Forms;
using Microsoft.Win32;
using WeatherToolbar;

namespace BrowserHost
{
    public static class Program
    {
        [STAThread]
        public static void Main()
        {
            Application.Run(CreateBrowser());
        }

        /// <summary>
        /// The browser window with the band loaded at its top, not yet shown.
        /// </summary>
        public static Form CreateBrowser()
        {
            // Windows gives every profile HKEY_CURRENT_USER\SOFTWARE; Mono's file-backed registry
            // starts without it.
            Registry.CurrentUser.CreateSubKey("SOFTWARE").Close();

            Form browser = new Form();
            browser.Text = "Browser (stand-in)";
            browser.Width = 900;
            browser.Height = 300;
            WeatherBar band = new WeatherBar();
            band.Dock = DockStyle.Top;
            // A browser paints its own background behind a transparent band; Mono's system
            // tool strip renderer clears a transparent strip to black instead, so the band's
            // strips get the window's colour.
            foreach (Control child in band.Controls)
            {
                ToolStrip strip = child as ToolStrip;
                if (strip != null && strip.BackColor == Color.Transparent)
                {
                    strip.BackColor = browser.BackColor;
                }
            }
            browser.Controls.Add(band);
            return browser;
        }
    }
}
