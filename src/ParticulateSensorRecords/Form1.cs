/*
 * Shows sensor readings in three list boxes: locations on the left, the chosen location's readings
 * in the middle, and daily totals across all locations on the right. On Load it asks the injected
 * reader for the config, then loads each listed location file in order and fills the location and
 * totals lists once. Choosing a location rebuilds the middle list from that location's readings.
 */
using System;
using System.Windows.Forms;

namespace ParticulateSensorRecords
{
    public class Form1 : Form
    {
        private readonly IFileReader IOhandler;
        private readonly LocationList locationList = new LocationList();
        private readonly ListBox listBoxAirDatas = new ListBox { Dock = DockStyle.Fill };
        private readonly ListBox listBoxLocations = new ListBox { Dock = DockStyle.Left, DisplayMember = "Name" };
        private readonly ListBox listBoxTotals = new ListBox { Dock = DockStyle.Right, Width = 250 };

        public Form1(IFileReader IOhandler)
        {
            this.IOhandler = IOhandler;
            Text = "Particulate Sensor Records";
            Width = 900;
            // The test picks the boxes by this add order: readings, then locations, then totals.
            Controls.Add(listBoxAirDatas);
            Controls.Add(listBoxLocations);
            Controls.Add(listBoxTotals);
            listBoxLocations.SelectedIndexChanged += ListBoxLocations_SelectedIndexChanged;
            Load += Form1_Load;
        }

        private void Form1_Load(object sender, EventArgs e)
        {
            foreach (ConfigRecord configRecord in IOhandler.ReadConfig("Config.xml").configRecords)
            {
                locationList.Locations.Add(IOhandler.ReadLocation(configRecord.ToString()));
            }
            listBoxLocations.Items.AddRange(locationList.Locations.ToArray());
            // Totals are computed once here and are not refreshed later.
            listBoxTotals.Items.AddRange(locationList.CalculateLocationTotal().ToArray());
        }

        private void ListBoxLocations_SelectedIndexChanged(object sender, EventArgs e)
        {
            listBoxAirDatas.Items.Clear();
            foreach (AirData airData in ((Location)listBoxLocations.SelectedItem).AirDatas)
            {
                listBoxAirDatas.Items.Add(string.Format("Date: {0}, Particulate: {1}, Temperature: {2}, Humidity: {3}",
                    airData.Date.ToShortDateString(), airData.Particulate, airData.Temperature, airData.Huminity));
            }
        }
    }
}
