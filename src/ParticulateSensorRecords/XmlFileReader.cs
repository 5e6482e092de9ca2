/*
 * Parses the config and location XML files.
 */
using System;
using System.Xml.Linq;

namespace ParticulateSensorRecords
{
    public class XmlFileReader : IFileReader
    {
        public ConfigData ReadConfig(string fileName)
        {
            ConfigData configData = new ConfigData();
            // Each direct child named File under the root gives one file name, taken from its
            // text.
            foreach (XElement file in XDocument.Load(fileName).Root.Elements("File"))
            {
                configData.configRecords.Add(new ConfigRecord(file.Value));
            }
            return configData;
        }

        public Location ReadLocation(string fileName)
        {
            XElement root = XDocument.Load(fileName).Root;
            Location location = new Location((string)root.Attribute("Name"));
            foreach (XElement airData in root.Elements("AirData"))
            {
                // These explicit attribute casts throw when an attribute is missing or its text is
                // not a valid XML date or number, while the Name cast above yields null instead.
                location.AirDatas.Add(new AirData((DateTime)airData.Attribute("Date"),
                    (int)airData.Attribute("Particulate"), (double)airData.Attribute("Temperature"),
                    (double)airData.Attribute("Huminity")));
            }
            return location;
        }
    }
}
