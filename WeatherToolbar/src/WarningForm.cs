using System.Windows.Forms;

namespace WeatherToolbar
{
    /// <summary>
    /// Popup saying that watches or warnings are in effect at the toolbar's location. WeatherBar
    /// sets LocationText and the Location before it shows the form.
    /// </summary>
    public partial class WarningForm : Form
    {
        private string locationText = "";

        public WarningForm()
        {
            InitializeComponent();
        }

        public string LocationText
        {
            get
            {
                return locationText;
            }
            set
            {
                locationText = value;
                WarningLabel.Text = "Watches or warnings are in effect for " + value;
            }
        }
    }
}
