using System;
using System.IO;
using System.Windows.Forms;
using Xunit;

namespace HUM232U.Tests
{
    public class MsnTests : IDisposable
    {
        private const string Ann = "ann@obtafen.example";
        private readonly MsnServer server = new MsnServer("me@obtafen.example:secret1", Ann, "ben@obtafen.example");
        private TEMPer temper;
        private MSN msn;

        public MsnTests()
        {
            TEMPer.vsensor = null;
            Environment.SetEnvironmentVariable("SENSOR_FILE", null);
            Properties.Settings.Default.utils = 1;
            Properties.Settings.Default.MSNAutoLogin = false;
            Properties.Settings.Default.MSNpassword = "";
        }

        public void Dispose()
        {
            server.Dispose();
            if (msn != null)
            {
                msn.Dispose();
                temper.Dispose();
            }
            Properties.Settings.Default.MSNAutoLogin = false;
            Properties.Settings.Default.MSNpassword = "";
            Properties.Settings.Default.Save();
        }

        private void Open()
        {
            msn = Ui.OpenFromMainWindow<MSN>(out temper, "btn_msn", "msn");
        }

        private T Control<T>(string name)
        {
            return Ui.Get<T>(msn, name);
        }

        private TreeNodeCollection Contacts
        {
            get { return Control<TreeView>("tVContactor").Nodes[0].Nodes; }
        }

        private void TypeLogin(string name, string password)
        {
            Control<TextBox>("MSNname").Text = name;
            Control<TextBox>("MSNpassword").Text = password;
        }

        private void LogIn()
        {
            TypeLogin("me@obtafen.example", "secret1");
            Control<Button>("btnMSNLoad").PerformClick();
            Assert.True(Ui.Until(() => Contacts.Count == 2 && Contacts[0].Text == Ann));
        }

        /// <summary>Waits until the server has printed text once more than it had before.</summary>
        private void AssertSent(string text, int before)
        {
            Assert.True(Ui.Until(() => Count(server.Output, text) > before), "not sent: " + text);
        }

        private static int Count(string output, string text)
        {
            return output.Split(new[] { text }, StringSplitOptions.None).Length - 1;
        }

        [Fact]
        public void LoginListsTheContactsAndGoesOnlineAfterTheInputIsChecked()
        {
            Open();
            Button login = Control<Button>("btnMSNLoad");
            TypeLogin("me.obtafen.example", "secret1");
            Assert.Equal("User name or password is invalid, please enter again.", Ui.ClickThroughMessageBox(login.PerformClick));
            TypeLogin("me@obtafen.example", "12345");
            Assert.Equal("User name or password is invalid, please enter again.", Ui.ClickThroughMessageBox(login.PerformClick));
            Assert.DoesNotContain("USR", server.Output);

            LogIn();
            Assert.Equal("ben@obtafen.example", Contacts[1].Text);
            Assert.Equal("me@obtafen.example is OnLine.", Control<Label>("lb_hellomsnloading").Text);
            Assert.False(Control<Panel>("panel_login").Visible);
            AssertSent("CHG NLN", 0);
        }

        [Fact]
        public void RefusedLoginShowsLoginFailedAndTheLoginPanelAgain()
        {
            Open();
            TypeLogin("me@obtafen.example", "wrong12");
            Control<Button>("btnMSNLoad").PerformClick();
            // the user reads the box for a while before closing it
            Ui.Wait(2.5);
            Assert.Equal("Login failed. Please login again.", Assert.Single(Ui.CloseMessageBoxes()));
            Assert.True(Ui.Until(() => Control<Panel>("panel_login").Visible && Control<TextBox>("MSNname").Visible));
            Ui.Wait(1.5);
            Assert.True(Control<Panel>("panel_login").Visible);
        }

        [Fact]
        public void ChatGetsTheWelcomeTheReadingsOrTheHint()
        {
            Open();
            LogIn();
            server.Say(Ann + ": hello");
            AssertSent("Real-time temperature, send \"1\" .", 0);
            AssertSent("view realtime temperature please send  1 ", 0);
            server.Say(Ann + ": 1");
            AssertSent("Can't find divice or not begin to read temperature,please check device.", 0);

            string sensorFile = Path.GetTempFileName();
            File.WriteAllText(sensorFile, "23.456,45.2\n");
            Environment.SetEnvironmentVariable("SENSOR_FILE", sensorFile);
            Assert.True(Ui.Until(() => TEMPer.vsensor != null, 5));
            // no further readings until the next is written
            Environment.SetEnvironmentVariable("SENSOR_FILE", null);
            server.Say(Ann + ": 1");
            AssertSent("Temperature: 23.46", 0);
            AssertSent("HUM %RH： 45.20", 0);
            File.WriteAllText(sensorFile, "23.456,55.2\n");
            Environment.SetEnvironmentVariable("SENSOR_FILE", sensorFile);
            Assert.True(Ui.Until(() => TEMPer.vsensor.HUM == 55.2, 5));
            Environment.SetEnvironmentVariable("SENSOR_FILE", null);
            server.Say(Ann + ": 1");
            AssertSent("HUM average %RH： 50.20", 0);
            File.Delete(sensorFile);
            Assert.Equal(1, Count(server.Output, "Real-time temperature"));
        }

        [Fact]
        public void LogoutGoesOfflineClosesTheConnectionAndClearsTheList()
        {
            Open();
            LogIn();
            Control<Button>("btn_MSNlogout").PerformClick();
            AssertSent("CHG HDN", 0);
            AssertSent("OUT", 0);
            Assert.Empty(Contacts);
            Assert.True(Control<Panel>("panel_login").Visible);
            Assert.False(Control<Button>("btn_MSNlogout").Visible);
        }

        [Fact]
        public void AutoLoginSavesTheProtectedPasswordAndLogsInWhenTheWindowOpens()
        {
            Open();
            TypeLogin("me@obtafen.example", "secret1");
            Ui.Click(Control<CheckBox>("checkBox_msnAutoLogin"));
            Assert.True(Properties.Settings.Default.MSNAutoLogin);
            Assert.Equal("me@obtafen.example", Properties.Settings.Default.MSNname);
            Assert.NotEqual("", Properties.Settings.Default.MSNpassword);
            Assert.DoesNotContain("secret1", Properties.Settings.Default.MSNpassword);
            msn.Dispose();
            temper.Dispose();

            Open();
            Assert.True(Ui.Until(() => Contacts.Count == 2));
            Assert.Equal("secret1", Control<TextBox>("MSNpassword").Text);
            Assert.Contains("USR me@obtafen.example secret1", server.Output);
        }
    }
}
