// Stand-in for the band-object library, which hosts a UserControl as a browser toolbar
// through COM. There is no COM browser here: this keeps only the members WeatherBar uses, and
// its Explorer is the window the band sits in, which prints each page it is asked to open.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace BandObjectsLib
{
    [Flags]
    public enum BandObjectStyle
    {
        Horizontal = 2,
        ExplorerToolbar = 8,
        TaskbarToolBar = 16
    }

    [AttributeUsage(AttributeTargets.Class)]
    public class BandObjectAttribute : Attribute
    {
        public BandObjectAttribute(string name, BandObjectStyle style)
        {
        }

        public string HelpText { get; set; }
    }

    public class BandObject : UserControl
    {
        public BandObject()
        {
            Explorer = new WebBrowserClass(this);
        }

        public string Title { get; set; }
        public Size MinSize { get; set; }
        public Size IntegralSize { get; set; }

        /// <summary>
        /// The browser that hosts the band.
        /// </summary>
        protected WebBrowserClass Explorer { get; }
    }

    /// <summary>
    /// The hosting browser: its position is that of the window holding the band, and Navigate2
    /// writes "Navigate2 url" to standard output in place of opening the page.
    /// </summary>
    public class WebBrowserClass
    {
        private readonly Control band;

        public WebBrowserClass(Control band)
        {
            this.band = band;
        }

        public int Top
        {
            get { return band.FindForm()?.Top ?? 0; }
        }

        public int Left
        {
            get { return band.FindForm()?.Left ?? 0; }
        }

        public void Navigate2(ref object URL, ref object Flags, ref object TargetFrameName, ref object PostData, ref object Headers)
        {
            Console.WriteLine("Navigate2 " + URL);
        }
    }
}
