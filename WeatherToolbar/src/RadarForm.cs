using System;
using System.Drawing;
using System.Windows.Forms;

namespace WeatherToolbar
{
    /// <summary>
    /// Hover popup that shows the radar image whole. WeatherBar sets radarImage and the Location
    /// before it shows the form.
    /// </summary>
    public partial class RadarForm : Form
    {
        public Image radarImage;

        public RadarForm()
        {
            InitializeComponent();
        }

        private void RadarForm_Load(object sender, EventArgs e)
        {
            RadarPicture.Image = radarImage;
            ClientSize = radarImage.Size;
        }
    }
}
