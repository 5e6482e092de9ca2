/*
 * Starts the form with the XML reader as its data source.
 */
using System;
using System.Windows.Forms;

namespace ParticulateSensorRecords
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.Run(new Form1(new XmlFileReader()));
        }
    }
}
