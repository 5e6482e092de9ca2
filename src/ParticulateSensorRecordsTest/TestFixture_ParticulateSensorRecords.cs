/*
 * MSTest fixture that checks how configuration records, locations and their air readings are
 * stored and read back, and how LocationList adds particulate values up per day. TestInitialize
 * builds a fresh Form1 and fresh model objects before each test, and TestCleanup drops them
 * afterwards, so no state carries between tests. Each test builds the objects it checks as its own
 * locals, shadowing the fields, and compares them against fixed expected values.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Microsoft.VisualStudio.TestTools.UnitTesting;
using ParticulateSensorRecords;


namespace ParticulateSensorRecordsTest
{
    [TestClass]
    public class TestFixture_ParticulateSensorRecords
    {

        /// <summary>
        /// Passed to the Form1 constructor in TestInitialize; the shown code never assigns it.
        /// </summary>
        public IFileReader IOhandler;

        ParticulateSensorRecords.Form1 Form1;
        ConfigData configData;
        LocationList locationList;
        Location location;
        AirData airData;

        /// <summary>
        /// Used as the name of the single config record, which ConfigDataTest expects ToString to
        /// give back.
        /// </summary>
        const string FILENAME = "Test.xml";

        #region Initialisation and Cleanup

        [TestInitialize]
        public void TestInitialize()
        { 
            // Runs before every test method, so each test starts from newly built objects.
            Form1 = new ParticulateSensorRecords.Form1(IOhandler);
            configData = new ConfigData();
            locationList = new LocationList();
            location = new Location();
            airData = new AirData();
            locationList = new LocationList();
        }

        [TestCleanup]
        public void TestCleanup()
        {
            Form1 = null;
            configData = null;
            locationList = null;
            location = null;
            airData = null;
        }
        #endregion Initialisation and Cleanup

        [TestMethod]
        public void ConfigDataTest()
        {
            string actualName = null;

            configData = new ConfigData();
            // Exactly one record is added, which the count check below relies on.
            configData.configRecords.Add(new ConfigRecord(FILENAME));

            // The loop keeps only the last record's text; with a single record that is the one
            // just added.
            foreach (ConfigRecord config in configData.configRecords)
            {
                actualName = config.ToString(); 
            }

            string expectedString = FILENAME;
            string message = string.Format("Loaded string not same as expected string!");
            Assert.AreEqual(actualName, expectedString, message);

            int actualCounter = configData.configRecords.Count;
            int expectedCounter = 1;
            message = string.Format("List items counter doesn't match with expected counter!");
            Assert.AreEqual(actualCounter, expectedCounter, message);
        }

        /*
         * Test for matching objects between the expected one that is created and added to list
         * and the actual one that is loaded from the list
         */
        [TestMethod]
        public void CompareAddedAndSampleObjectTest()
        {
            // Convert.ToDateTime parses with the current culture, so these literals need a
            // day/month/year culture to be read as 18 February.
            AirData airData = new AirData(Convert.ToDateTime("18/02/2019"), 10, 14.5, 51.5);
            Location location = new Location("Quayside");
            location.AirDatas.Add(airData);

            LocationList list = new LocationList();
            list.Locations.Add(location);

            Location actualLocation = new Location();
            AirData actualAirData = new AirData();

            // LocationList is enumerated directly, yielding its Locations; with one location the
            // loop leaves that location and its first reading.
            foreach (Location item in list)
            {
                actualLocation = item;
                // FirstOrDefault gives null when a location has no readings; here exactly one
                // reading was added.
                actualAirData = item.AirDatas.FirstOrDefault();
            }

            string message = string.Format("Actual object doesn't match with expected object!");
            Assert.AreEqual(location.Name, actualLocation.Name, message);
            Assert.AreEqual(airData.Date, actualAirData.Date, message);
            Assert.AreEqual(airData.Particulate, actualAirData.Particulate, message);
            Assert.AreEqual(airData.Huminity, actualAirData.Huminity, message);
            Assert.AreEqual(airData.Temperature, actualAirData.Temperature, message);
        }

        [TestMethod]
        public void TotalParticulateCalculationTest()
        {
            // Particulate values per day: 18/02 is 13 + 12 = 25 and 19/02 is 21 + 24 = 45, summed
            // across both locations.
            AirData airData1 = new AirData(Convert.ToDateTime("18/02/2019"), 13, 8.0, 51.5);
            AirData airData2 = new AirData(Convert.ToDateTime("19/02/2019"), 21, 11.4, 55.0);
            AirData airData3 = new AirData(Convert.ToDateTime("18/02/2019"), 12, 10.6, 52.3);
            AirData airData4 = new AirData(Convert.ToDateTime("19/02/2019"), 24, 9.3, 53.9);

            
            Location location1 = new Location("Quayside");
            Location location2 = new Location("Rokker");
            location1.AirDatas.Add(airData1);
            location1.AirDatas.Add(airData2);
            location2.AirDatas.Add(airData3);
            location2.AirDatas.Add(airData4);

            LocationList list = new LocationList();
            list.Locations.Add(location1);
            list.Locations.Add(location2);

            List<string> totalPerDay = new List<string>();
            totalPerDay = list.CalculateLocationTotal();

            List<string> actualPerDay = new List<string>();

            for (int i = 0; i < totalPerDay.Count; i++)
            {
                actualPerDay.Add(totalPerDay[i]);
            }

            // The expected strings use dd/MM/yyyy dates and integer particulate totals.
            string expectedDay1 = "Date: 19/02/2019, Particulate: 45";
            string expectedDay2 = "Date: 18/02/2019, Particulate: 25";


            string message = string.Format("Actual object doesn't match with expected object!");
            // The test expects the 19/02 total at index 0 and the 18/02 total at index 1, so it
            // depends on the order CalculateLocationTotal returns.
            Assert.AreEqual(expectedDay1, totalPerDay[0], message);
            Assert.AreEqual(expectedDay2, totalPerDay[1], message);
        }
    }
}
