using HUM232U.ClassModle;
using System.Globalization;
using System.Text.RegularExpressions;

namespace HUM232U
{
    public class RDingHelp
    {
        public static GlobalV.StateNum state = GlobalV.StateNum.None;

        private SensorDevice device = new SensorDevice();

        public bool validAtSym(string email)
        {
            return Regex.IsMatch(email, @"^[\w.+-]+@[\w-]+(\.[\w-]+)+$");
        }

        /// <summary>
        /// Reads one line from the sensor into TEMPer.vsensor: "temperature,humidity", or with the
        /// outer probe "temperature,humidity,outer temperature,outer humidity". Returns false when
        /// there is no line or it cannot be read.
        /// </summary>
        public bool ReadSensor()
        {
            string line = device.ReadLine();
            if (line == null)
            {
                return false;
            }
            string[] parts = line.Split(',');
            if (parts.Length != 2 && parts.Length != 4)
            {
                return false;
            }
            double[] values = new double[4] { 0, 0, double.NaN, double.NaN };
            for (int i = 0; i < parts.Length; i++)
            {
                if (!double.TryParse(parts[i].Trim(), NumberStyles.Float, CultureInfo.InvariantCulture, out values[i]))
                {
                    return false;
                }
            }
            if (TEMPer.vsensor == null)
            {
                TEMPer.vsensor = new Sensor();
            }
            TEMPer.vsensor.AddReading(values[0], values[1], values[2], values[3]);
            state = parts.Length == 4 ? GlobalV.StateNum.TH2018KC : GlobalV.StateNum.None;
            return true;
        }
    }
}
