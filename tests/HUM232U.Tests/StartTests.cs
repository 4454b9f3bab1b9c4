using HUM232U.ClassModle;
using System;
using System.IO;
using System.Windows.Forms;
using Xunit;

namespace HUM232U.Tests
{
    public class StartTests : IDisposable
    {
        private readonly string sensorFile = Path.GetTempFileName();

        public StartTests()
        {
            Environment.SetEnvironmentVariable("SENSOR_FILE", sensorFile);
            TEMPer.vsensor = null;
        }

        public void Dispose()
        {
            Environment.SetEnvironmentVariable("SENSOR_FILE", null);
            File.Delete(sensorFile);
        }

        [Fact]
        public void MainWindowReadsTheSensorEveryTwoSecondsAndKeepsStatistics()
        {
            File.WriteAllText(sensorFile, "20,40\n");
            using (TEMPer temper = new TEMPer())
            {
                temper.Show();
                Assert.True(Ui.Until(() => TEMPer.vsensor != null, 5));
                File.WriteAllText(sensorFile, "30.0,60.0\n");
                Assert.True(Ui.Until(() => TEMPer.vsensor.Temperature == 30, 5));

                Sensor sensor = TEMPer.vsensor;
                Assert.Equal(new double[] { 30, 20, 25, 60, 60, 40 },
                    new double[] { sensor.TempMax, sensor.TempMin, sensor.TempAvg, sensor.HUM, sensor.HUMmax, sensor.HUMmin });
                Assert.Equal(21.39, sensor.Dew, 2);
                Assert.Equal(GlobalV.StateNum.None, RDingHelp.state);
                Assert.Contains("30.00", Ui.Get<Label>(temper, "label_reading").Text);
            }
        }

        [Fact]
        public void ReadingTakesTheOuterProbeOnlyFromAFourValueLineAndSkipsWhatItCannotRead()
        {
            RDingHelp helps = new RDingHelp();
            File.Delete(sensorFile);
            Assert.False(helps.ReadSensor());
            Assert.Null(TEMPer.vsensor);

            File.WriteAllText(sensorFile, "21.5,50,-3.25,80\n");
            Assert.True(helps.ReadSensor());
            Assert.Equal(GlobalV.StateNum.TH2018KC, RDingHelp.state);
            Assert.Equal(-3.25, TEMPer.vsensor.OutTemp);
            Assert.Equal(80, TEMPer.vsensor.OutHUM);

            File.WriteAllText(sensorFile, "21,x\n");
            Assert.False(helps.ReadSensor());
            Assert.Equal(21.5, TEMPer.vsensor.Temperature);

            File.WriteAllText(sensorFile, "22,50\n");
            Assert.True(helps.ReadSensor());
            Assert.Equal(GlobalV.StateNum.None, RDingHelp.state);
            Assert.True(double.IsNaN(TEMPer.vsensor.OutTemp));
        }

        [Fact]
        public void ValidAtSymTakesOnlyAWellFormedAddress()
        {
            RDingHelp helps = new RDingHelp();
            Assert.True(helps.validAtSym("alice.b@mail.obtafen.example"));
            Assert.False(helps.validAtSym("alice@"));
            Assert.False(helps.validAtSym("alice.obtafen.example"));
            Assert.False(helps.validAtSym("alice@obtafen"));
            Assert.False(helps.validAtSym("al ice@obtafen.example"));
        }
    }
}
