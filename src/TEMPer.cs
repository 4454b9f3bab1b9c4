using HUM232U.ClassModle;
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace HUM232U
{
    public class TEMPer : System.Windows.Forms.Form
    {
        private System.Windows.Forms.Label label_reading;
        private System.Windows.Forms.Button btn_email;
        private System.Windows.Forms.Button btn_msn;
        public System.Windows.Forms.RichTextBox richTextBox_log;
        private System.Windows.Forms.Timer timer_read;

        public static Sensor vsensor = null;

        private RDingHelp helps = new RDingHelp();
        private Email email = null;
        private MSN msn = null;
        private IContainer components = null;

        public TEMPer()
        {
            this.InitializeComponent();
            this.email = new Email();
            this.email.temper = this;
            this.msn = new MSN();
            if (Properties.Settings.Default.utils == 0)
            {
                this.Text = "温湿度";
                this.label_reading.Text = "没有读数";
                this.btn_email.Text = "邮件";
            }
        }

        private void timer_read_Tick(object sender, EventArgs e)
        {
            if (this.helps.ReadSensor())
            {
                string value = "";
                if (Properties.Settings.Default.utils == 0)
                {
                    value = "温度: " + vsensor.Temperature.ToString("F2") + " °C  湿度: " + vsensor.HUM.ToString("F2") + " %RH";
                    if (RDingHelp.state == GlobalV.StateNum.TH2018KC)
                    {
                        value += "  外部温度: " + vsensor.OutTemp.ToString("F2") + " °C  外部湿度: " + vsensor.OutHUM.ToString("F2") + " %RH";
                    }
                }
                else
                {
                    value = "Temperature: " + vsensor.Temperature.ToString("F2") + " °C  HUM: " + vsensor.HUM.ToString("F2") + " %RH";
                    if (RDingHelp.state == GlobalV.StateNum.TH2018KC)
                    {
                        value += "  Outer: " + vsensor.OutTemp.ToString("F2") + " °C  " + vsensor.OutHUM.ToString("F2") + " %RH";
                    }
                }
                this.label_reading.Text = value;
            }
        }

        private void btn_email_Click(object sender, EventArgs e)
        {
            this.email.Show();
            this.email.Activate();
        }

        private void btn_msn_Click(object sender, EventArgs e)
        {
            this.msn.Show();
            this.msn.Activate();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.label_reading = new System.Windows.Forms.Label();
            this.btn_email = new System.Windows.Forms.Button();
            this.btn_msn = new System.Windows.Forms.Button();
            this.richTextBox_log = new System.Windows.Forms.RichTextBox();
            this.timer_read = new System.Windows.Forms.Timer(this.components);
            this.SuspendLayout();
            // 
            // label_reading
            // 
            this.label_reading.Location = new System.Drawing.Point(12, 12);
            this.label_reading.Name = "label_reading";
            this.label_reading.Size = new System.Drawing.Size(560, 23);
            this.label_reading.Text = "No reading";
            // 
            // btn_email
            // 
            this.btn_email.Location = new System.Drawing.Point(12, 42);
            this.btn_email.Name = "btn_email";
            this.btn_email.Size = new System.Drawing.Size(90, 27);
            this.btn_email.Text = "Email";
            this.btn_email.UseVisualStyleBackColor = true;
            this.btn_email.Click += new System.EventHandler(this.btn_email_Click);
            // 
            // btn_msn
            // 
            this.btn_msn.Location = new System.Drawing.Point(112, 42);
            this.btn_msn.Name = "btn_msn";
            this.btn_msn.Size = new System.Drawing.Size(90, 27);
            this.btn_msn.Text = "MSN";
            this.btn_msn.UseVisualStyleBackColor = true;
            this.btn_msn.Click += new System.EventHandler(this.btn_msn_Click);
            // 
            // richTextBox_log
            // 
            this.richTextBox_log.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.richTextBox_log.Location = new System.Drawing.Point(12, 80);
            this.richTextBox_log.Name = "richTextBox_log";
            this.richTextBox_log.ReadOnly = true;
            this.richTextBox_log.Size = new System.Drawing.Size(560, 270);
            // 
            // timer_read
            // 
            this.timer_read.Enabled = true;
            this.timer_read.Interval = 2000;
            this.timer_read.Tick += new System.EventHandler(this.timer_read_Tick);
            // 
            // TEMPer
            // 
            this.ClientSize = new System.Drawing.Size(584, 362);
            this.Controls.Add(this.label_reading);
            this.Controls.Add(this.btn_email);
            this.Controls.Add(this.btn_msn);
            this.Controls.Add(this.richTextBox_log);
            this.Name = "TEMPer";
            this.Text = "TEMPer";
            this.ResumeLayout(false);
        }
    }
}
