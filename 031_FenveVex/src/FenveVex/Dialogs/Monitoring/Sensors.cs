/*
 * Wraps the Sensor array, which nests its items under one wrapper element.
 */
using System.Xml.Serialization;

namespace FenveVex.Dialogs.Monitoring
{
    public class Sensors
    {
        public Sensor[] sensor;
    }
}
