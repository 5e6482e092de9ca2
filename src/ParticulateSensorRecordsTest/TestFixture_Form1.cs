/*
 * Opens the form on the real data files and checks one location's readings and the daily totals.
 */
using System.Linq;
using System.Windows.Forms;
using Microsoft.VisualStudio.TestTools.UnitTesting;
using ParticulateSensorRecords;

namespace ParticulateSensorRecordsTest
{
    [TestClass]
    public class TestFixture_Form1
    {
        [TestMethod]
        public void LoadShippedFilesTest()
        {
            Form1 form1 = new Form1(new XmlFileReader());
            form1.Show();
            ListBox[] listBoxes = form1.Controls.OfType<ListBox>().ToArray();
            // Show already ran Load, and setting the index fires SelectedIndexChanged, which fills
            // the readings box.
            listBoxes[1].SelectedIndex = 1;

            Assert.AreEqual("Rokker", ((Location)listBoxes[1].SelectedItem).Name);
            // The expected text assumes a day/month/year short date and a dot as the decimal
            // separator.
            Assert.AreEqual("Date: 19/02/2019, Particulate: 24, Temperature: 9.3, Humidity: 53.9", listBoxes[0].Items[1]);
            Assert.AreEqual("Date: 19/02/2019, Particulate: 45", listBoxes[2].Items[0]);
            Assert.AreEqual("Date: 18/02/2019, Particulate: 25", listBoxes[2].Items[1]);
            form1.Close();
        }
    }
}
