/*
 * Groups a named site's readings, where AirDatas starts empty and callers add to it, and Name
 * stays null without the name constructor.
 */
using System.Collections.Generic;

namespace ParticulateSensorRecords
{
    public class Location
    {
        public string Name { get; }
        public List<AirData> AirDatas { get; } = new List<AirData>();

        public Location()
        {
        }

        public Location(string name)
        {
            Name = name;
        }
    }
}
