using System.Reflection;
using System.Windows.Forms;

namespace WeatherToolbar
{
    /// <summary>
    /// The about box: the toolbar's name and version.
    /// </summary>
    public partial class AboutDialog : Form
    {
        public AboutDialog()
        {
            InitializeComponent();
            VersionLabel.Text = "Version " + Assembly.GetExecutingAssembly().GetName().Version;
        }
    }
}
