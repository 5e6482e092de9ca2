/*
 * Carries the list of data file names read from the configuration.
 */
using System.Collections.Generic;

namespace ParticulateSensorRecords
{
    public class ConfigData
    {
        public List<ConfigRecord> configRecords = new List<ConfigRecord>();
    }
}
