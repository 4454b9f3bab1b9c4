using System;

namespace HUM232U.ClassModle
{
    /// <summary>
    /// The latest reading of the sensor, with the maximum, minimum and average since the program
    /// started. The outer probe's values are NaN while the device has no outer probe.
    /// </summary>
    public class Sensor
    {
        private double tempSum = 0;
        private double humSum = 0;
        private int count = 0;

        public DateTime Time { get; private set; }
        public double Temperature { get; private set; }
        public double TempMax { get; private set; }
        public double TempMin { get; private set; }
        public double TempAvg { get; private set; }
        public double HUM { get; private set; }
        public double HUMmax { get; private set; }
        public double HUMmin { get; private set; }
        public double HUMavg { get; private set; }
        public double Dew { get; private set; }
        public double OutTemp { get; private set; }
        public double OutHUM { get; private set; }

        public void AddReading(double temperature, double hum, double outTemp, double outHum)
        {
            if (count == 0)
            {
                TempMax = TempMin = temperature;
                HUMmax = HUMmin = hum;
            }
            count++;
            tempSum += temperature;
            humSum += hum;

            Time = DateTime.Now;
            Temperature = temperature;
            TempMax = Math.Max(TempMax, temperature);
            TempMin = Math.Min(TempMin, temperature);
            TempAvg = tempSum / count;
            HUM = hum;
            HUMmax = Math.Max(HUMmax, hum);
            HUMmin = Math.Min(HUMmin, hum);
            HUMavg = humSum / count;
            Dew = DewPoint(temperature, hum);
            OutTemp = outTemp;
            OutHUM = outHum;
        }

        /// <summary>
        /// Magnus formula, coefficients 17.62 and 243.12 °C.
        /// </summary>
        private static double DewPoint(double temperature, double hum)
        {
            double gamma = Math.Log(hum / 100.0) + 17.62 * temperature / (243.12 + temperature);
            return 243.12 * gamma / (17.62 - gamma);
        }
    }
}
