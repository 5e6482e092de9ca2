/*
 * Abstracts loading, so Form1 can take any source of config and location data.
 */
namespace ParticulateSensorRecords
{
    public interface IFileReader
    {
        ConfigData ReadConfig(string fileName);
        Location ReadLocation(string fileName);
    }
}
