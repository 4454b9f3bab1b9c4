using System;
using System.IO;
using System.Windows.Forms;
using Xunit;

namespace HUM232U.Tests
{
    public class EmailTests : IDisposable
    {
        private readonly string sensorFile = Path.GetTempFileName();
        private readonly SmtpSink sink = new SmtpSink();
        private TEMPer temper;
        private Email email;

        public EmailTests()
        {
            File.WriteAllText(sensorFile, "23.5,45.2\n");
            Environment.SetEnvironmentVariable("SENSOR_FILE", sensorFile);
            TEMPer.vsensor = null;
            Properties.Settings settings = Properties.Settings.Default;
            settings.utils = 1;
            settings.productType = 0;
            settings.fromemail = "alice";
            settings.mailpop3smtp = "obtafen.example";
            settings.fromemailpassword = "secret";
            settings.toemail = "bob@obtafen.example";
            settings.toemail2 = "";
            settings.popsmtp = "mail.obtafen.example";
            settings.STMPPort = sink.Port;
            settings.sendName = "Lab";
            settings.Email_enableFlag = false;
            settings.Email_1by1Flag = false;
            settings.Email_AlarmFlag = false;
            settings.Email_1by1IntervalMS = 60;
        }

        public void Dispose()
        {
            if (email != null)
            {
                email.Dispose();
                temper.Dispose();
            }
            sink.Dispose();
            Environment.SetEnvironmentVariable("SENSOR_FILE", null);
            File.Delete(sensorFile);
        }

        private void Open()
        {
            email = Ui.OpenFromMainWindow<Email>(out temper, "btn_email", "email");
        }

        private T Control<T>(string name)
        {
            return Ui.Get<T>(email, name);
        }

        private void Type(string box, string text)
        {
            Control<TextBox>(box).Text = text;
        }

        private string Apply()
        {
            return Ui.ClickThroughMessageBox(() => Control<Button>("btn_applyemail").PerformClick());
        }

        /// <summary>Ticks "send every interval", types the interval, applies and enables sending.</summary>
        private void StartPeriodicSending(string seconds)
        {
            Ui.Click(Control<CheckBox>("checkBox_1by1"));
            Type("tbx_TimeInterval", seconds);
            Assert.Equal("Success", Apply());
            Ui.Click(Control<CheckBox>("checkBox_Emailenable"));
        }

        [Fact]
        public void OpeningFillsTheFieldsAndStartsTheSavedTimersOnlyWhenTheSettingsAreValid()
        {
            Properties.Settings.Default.Email_enableFlag = true;
            Properties.Settings.Default.Email_1by1Flag = true;
            Open();
            Assert.Equal("alice", Control<TextBox>("tbx_sendEMailName").Text);
            Assert.Equal(sink.Port.ToString(), Control<TextBox>("txtPort").Text);
            Assert.True(Control<Timer>("timer1by1Email").Enabled);
            Assert.False(Control<Timer>("timerAlarmEmail").Enabled);
            email.Dispose();
            temper.Dispose();

            Properties.Settings.Default.toemail = "";
            Open();
            Assert.Contains("Please enter one or two receive E-mail address", temper.richTextBox_log.Text);
            Assert.Equal("Please enter one or two receive E-mail address", Control<Label>("label_MSG").Text);
            Assert.False(Control<Timer>("timer1by1Email").Enabled);
            Assert.False(Control<CheckBox>("checkBox_Emailenable").Checked);
        }

        [Fact]
        public void ChoosingAProviderFillsServerAndDomain()
        {
            Open();
            ComboBox providers = Control<ComboBox>("comboBox_emailType");
            Assert.Equal(5, providers.Items.Count);
            providers.SelectedIndex = 3;
            Assert.Equal("obtafen.example", providers.Text);
            Assert.Equal("mail.obtafen.example", Control<TextBox>("textBox4").Text);
            Assert.Equal("obtafen.example", Control<TextBox>("textBox5").Text);
        }

        [Fact]
        public void ApplySavesValidInputAndReportsEachWrongFieldWithoutSaving()
        {
            Properties.Settings.Default.fromemail = "";
            Open();
            Type("tbx_sendEMailName", "carol");
            Type("txtPort", "2525");
            Assert.Equal("Success", Apply());
            Assert.Equal("carol", Properties.Settings.Default.fromemail);
            Assert.Equal(2525, Properties.Settings.Default.STMPPort);

            Type("tbx_sendEMailName", "dave");
            string[][] cases =
            {
                new[] { "tbx_sendEMailPassword", "", "Please enter a password" },
                new[] { "txtPort", "25x", "Please enter a valid port" },
                new[] { "tbx_receviceEmailName", "bob", "Receive email address 1 error" },
                new[] { "textBox4", "", "Please enter smtp" },
            };
            foreach (string[] wrong in cases)
            {
                string before = Control<TextBox>(wrong[0]).Text;
                Type(wrong[0], wrong[1]);
                Assert.Null(Apply());
                Assert.Equal(wrong[2], Control<Label>("label_MSG").Text);
                Assert.Contains(wrong[2] + "\n", temper.richTextBox_log.Text);
                Assert.Equal("carol", Properties.Settings.Default.fromemail);
                Type(wrong[0], before);
            }
        }

        [Fact]
        public void PeriodicModeMailsTheReadingsAndCountsSentOverTried()
        {
            Open();
            Assert.True(Ui.Until(() => TEMPer.vsensor != null, 5));
            Label count = Control<Label>("lb_allmail");
            StartPeriodicSending("2");
            Assert.True(Ui.Until(() => count.Text != "0/0", 5));
            Ui.Click(Control<CheckBox>("checkBox_Emailenable"));
            Assert.Equal("1/1", count.Text);
            string mail = Assert.Single(sink.Mails);
            Assert.Contains("Subject: TH2018KC: 23.50TEMPLab", mail);
            Assert.Contains("Temp:\t23.50", mail);

            sink.Dispose();
            Ui.Click(Control<CheckBox>("checkBox_Emailenable"));
            Assert.True(Ui.Until(() => count.Text != "1/1", 5));
            Ui.Click(Control<CheckBox>("checkBox_Emailenable"));
            Assert.Equal("1/2", count.Text);
        }

        [Fact]
        public void AlarmModeMailsOnlyWhileAReadingIsOutOfLimits()
        {
            Open();
            Ui.Click(Control<CheckBox>("checkBox_AlarmSend"));
            Ui.Click(Control<CheckBox>("checkBox_Emailenable"));
            Ui.Wait(4.5);
            Assert.Empty(sink.Mails);

            File.WriteAllText(sensorFile, "85,45.2\n");
            Assert.True(Ui.Until(() => sink.Mails.Count > 0, 6));
            Ui.Click(Control<CheckBox>("checkBox_Emailenable"));
            Assert.Contains("85.00", sink.Mails[0]);
            Assert.True(Ui.Until(() => Control<Label>("lb_allmail").Text.StartsWith("1/"), 2));
        }

        [Fact]
        public void CountdownRunsDownAndClosingOnlyHidesTheWindow()
        {
            Open();
            StartPeriodicSending("5");
            Label remain = Control<Label>("label_Remain");
            Assert.Equal("5", remain.Text);
            Assert.True(Ui.Until(() => remain.Text == "4", 2));
            Assert.Equal(4, Control<ProgressBar>("progressBar_emailRemain").Value);
            Ui.Click(Control<CheckBox>("checkBox_Emailenable"));

            email.Close();
            Assert.False(email.Visible);
            Assert.False(email.IsDisposed);
        }
    }
}
