/*
 * Shows the display and unit choices saved under a per-user registry key, and writes the user's
 * picks back when OK is clicked. The constructor reads both values and checks the matching radio
 * buttons. OKButton_Click reads the buttons back and stores each choice as a DWORD. Icons-and-text
 * and standard units are the fallbacks.
 */
using System;
using System.Windows.Forms;
using Microsoft.Win32;
using WeatherData;

namespace WeatherToolbar
{
    /// <summary>
    /// Lets the user pick how the toolbar shows the weather and in which units. OK saves both as
    /// DWORD values under the key that WeatherBar.LoadRegistry reads; Cancel saves nothing.
    /// </summary>
    public partial class Options : Form
    {
        /// <summary>
        /// Each option is saved as its int value, so IconsAndText is 0, IconsOnly 1 and TextOnly 2.
        /// Reordering the members would change what numbers already saved mean.
        /// </summary>
        public enum DisplayOption
        {
            IconsAndText, IconsOnly, TextOnly
        }

        public Options()
        {
            InitializeComponent();

            // show the saved choices, or the defaults when none are saved
            DisplayOption display = DisplayOption.IconsAndText;
            IEToolbarData.UnitOfMeasure units = IEToolbarData.UnitOfMeasure.Standard;
            RegistryKey ToolbarProps = Registry.CurrentUser.OpenSubKey("SOFTWARE\\GarroTo\\IE Toolbar");
            if (ToolbarProps != null)
            {
                // The stored DWORD comes back boxed as an int and is unboxed to the enum. A number
                // outside 0 to 2 leaves every display button unchecked.
                display = (DisplayOption)ToolbarProps.GetValue("Display", display);
                units = (IEToolbarData.UnitOfMeasure)ToolbarProps.GetValue("Unit", units);
                ToolbarProps.Close();
            }

            IconsAndTextOption.Checked = display == DisplayOption.IconsAndText;
            IconsOnlyOption.Checked = display == DisplayOption.IconsOnly;
            TextOnlyOption.Checked = display == DisplayOption.TextOnly;
            StandardOption.Checked = units == IEToolbarData.UnitOfMeasure.Standard;
            MetricOption.Checked = units == IEToolbarData.UnitOfMeasure.Metric;
        }

        private void OKButton_Click(object sender, EventArgs e)
        {
            DisplayOption display = DisplayOption.IconsAndText;
            if (IconsOnlyOption.Checked)
            {
                display = DisplayOption.IconsOnly;
            }
            else if (TextOnlyOption.Checked)
            {
                display = DisplayOption.TextOnly;
            }
            IEToolbarData.UnitOfMeasure units = MetricOption.Checked ? IEToolbarData.UnitOfMeasure.Metric : IEToolbarData.UnitOfMeasure.Standard;

            // CreateSubKey creates the key on the first save and opens it for writing otherwise.
            RegistryKey ToolbarProps = Registry.CurrentUser.CreateSubKey("SOFTWARE\\GarroTo\\IE Toolbar");
            ToolbarProps.SetValue("Display", (int)display, RegistryValueKind.DWord);
            ToolbarProps.SetValue("Unit", (int)units, RegistryValueKind.DWord);
            ToolbarProps.Close();
        }
    }
}
