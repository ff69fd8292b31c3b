using System;
using System.Drawing;
using System.Windows.Forms;

namespace WeatherToolbar
{
    /// <summary>
    /// Hover popup for the current conditions and the two forecasts. WeatherBar sets the texts,
    /// the image and the Location before it shows the form.
    /// </summary>
    public partial class ConditionsForm : Form
    {
        public string cityDateText = "";
        public string conditionsText = "";
        public string windText = "";
        public Image conditionsImage;

        public ConditionsForm()
        {
            InitializeComponent();
        }

        private void ConditionsForm_Load(object sender, EventArgs e)
        {
            CityDateLabel.Text = cityDateText;
            ConditionsLabel.Text = conditionsText;
            WindLabel.Text = windText;
            ConditionsPicture.Image = conditionsImage;
        }
    }
}
