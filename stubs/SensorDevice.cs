// Stand-in for the USB temperature and humidity sensor, compiled into the program. ReadLine()
// returns the first line of the text file named by the environment variable SENSOR_FILE, or null
// when there is none. A line is "temperature,humidity" or "temperature,humidity,outer
// temperature,outer humidity", invariant-culture decimals; edit the file while the program runs.
using System;
using System.IO;

namespace HUM232U
{
    public class SensorDevice
    {
        public string ReadLine()
        {
            string path = Environment.GetEnvironmentVariable("SENSOR_FILE");
            if (string.IsNullOrEmpty(path) || !File.Exists(path))
            {
                return null;
            }
            using (StreamReader reader = new StreamReader(new FileStream(path, FileMode.Open, FileAccess.Read, FileShare.ReadWrite)))
            {
                return reader.ReadLine();
            }
        }
    }
}
