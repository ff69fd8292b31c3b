using System.Drawing;
using System.Resources;

namespace WeatherToolbar
{
    /// <summary>
    /// Strongly typed access to Icons.resx, which holds the toolbar logo and the small weather
    /// icons that LoadData looks up by name.
    /// </summary>
    internal class Icons
    {
        private static ResourceManager resourceMan = new ResourceManager("WeatherToolbar.Icons", typeof(Icons).Assembly);

        internal static Bitmap toolbar_logo
        {
            get
            {
                return (Bitmap)resourceMan.GetObject("toolbar_logo");
            }
        }
    }
}
