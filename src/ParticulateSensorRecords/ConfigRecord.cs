/*
 * Wraps one configured file name, and ToString returns it, which Form1 passes to ReadLocation.
 */
namespace ParticulateSensorRecords
{
    public class ConfigRecord
    {
        private readonly string fileName;

        public ConfigRecord(string fileName)
        {
            this.fileName = fileName;
        }

        public override string ToString()
        {
            return fileName;
        }
    }
}
