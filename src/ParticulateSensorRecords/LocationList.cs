/*
 * Holds the loaded locations and builds daily particulate totals.
 */
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace ParticulateSensorRecords
{
    public class LocationList : IEnumerable<Location>
    {
        public List<Location> Locations { get; } = new List<Location>();

        public IEnumerator<Location> GetEnumerator()
        {
            return Locations.GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }

        public List<string> CalculateLocationTotal()
        {
            // Flattens every location's readings, groups them by date with the time dropped,
            // orders the newest day first and sums Particulate, so readings of 10 and 14 on one
            // day, from any sites, give one line with 24.
            return Locations.SelectMany(location => location.AirDatas)
                .GroupBy(airData => airData.Date.Date)
                .OrderByDescending(day => day.Key)
                .Select(day => string.Format("Date: {0}, Particulate: {1}",
                    day.Key.ToShortDateString(), day.Sum(airData => airData.Particulate)))
                .ToList();
        }
    }
}
