using System;
using System.Collections;
using System.Windows.Forms;
using WeatherData;

namespace WeatherToolbar
{
    /// <summary>
    /// The user searches for a city or postal code and picks one of the matches.
    /// </summary>
    public partial class ChangeLocation : Form
    {
        // the picked location code, left "" when nothing was picked
        public string selectedLocation = "";

        // set when the user followed the link to the provider's site
        public bool clickedLink = false;

        // location codes and their "city, state", in the order the list shows them
        SortedList matches = new SortedList();

        public ChangeLocation()
        {
            InitializeComponent();
        }

        private void SearchButton_Click(object sender, EventArgs e)
        {
            matches = LocationLookup.Lookup(LocationText.Text);

            LocationList.Items.Clear();
            foreach (DictionaryEntry match in matches)
            {
                LocationList.Items.Add(match.Value);
            }
        }

        private void OKButton_Click(object sender, EventArgs e)
        {
            if (LocationList.SelectedIndex >= 0)
            {
                selectedLocation = (string)matches.GetKey(LocationList.SelectedIndex);
            }
        }

        private void ProviderLink_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            clickedLink = true;
            DialogResult = DialogResult.Cancel;
            Close();
        }
    }
}
