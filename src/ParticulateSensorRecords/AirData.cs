/*
 * Holds one sensor reading: a timestamp, an integer particulate count, a temperature and a
 * Huminity value, all set once through the constructor.
 */
using System;

namespace ParticulateSensorRecords
{
    public class AirData
    {
        public DateTime Date { get; }
        public int Particulate { get; }
        public double Temperature { get; }
        public double Huminity { get; }

        /// <summary>
        /// Leaves every property at its default value, since none has a setter.
        /// </summary>
        public AirData()
        {
        }

        public AirData(DateTime date, int particulate, double temperature, double huminity)
        {
            Date = date;
            Particulate = particulate;
            Temperature = temperature;
            Huminity = huminity;
        }
    }
}
