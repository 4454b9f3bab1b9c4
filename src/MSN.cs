/*
 * Logs an account in through the DotMSN Messenger and answers chat messages with readings taken
 * from TEMPer.vsensor. A login starts either from MSN_Load via msnautologin or from the login
 * button; both run StartMSN through a delegate's BeginInvoke, so Connect blocks a pool thread and
 * not the UI thread. While Connect runs, a second thread posts a counting "Loading" label each
 * second. Every control change made from those threads, or from the Messenger events, is posted
 * back with this.BeginInvoke. The messenger field and Properties.Settings.Default are shared by
 * all of these paths, and the utils setting picks English (1) or Chinese text.
 */
using System;
using System.Security.Cryptography;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using System.Runtime.InteropServices;

using DotMSN;

namespace HUM232U
{
    public partial class MSN : Form
    {
        /// <summary>
        /// Shared by the background login, the Messenger event handlers and logout; StartMSN
        /// replaces it with a new instance before every connect.
        /// </summary>
        Messenger messenger;

       public MSN()
        {
            InitializeComponent();
        }

       /// <summary>
       /// WinINet call that returns true when the machine reports a network connection; dwFlag
       /// receives flags that are not read here.
       /// </summary>
       [DllImport("winInet.dll")]
       private static extern bool InternetGetConnectedState(ref int dwFlag, int dwReserved);

       /// <summary>
       /// Lets StartMSN run asynchronously through BeginInvoke(null, null), with no callback and no
       /// EndInvoke.
       /// </summary>
       delegate void MSNLoad();

       /// <summary>
       /// Runs off the UI thread, so every control update inside it is posted with
       /// this.BeginInvoke.
       /// </summary>
       private void StartMSN()
       {
           Thread tickThread = null;
           messenger = new Messenger();
           try
           {
               if (messenger.Connected == false)
               {
                   // Handlers are attached before Connect so that the synchronization and
                   // conversation events of this session reach the form.
                   messenger.SynchronizationCompleted += new Messenger.SynchronizationCompletedHandler(messenger_SynchronizationCompleted);
                   messenger.ConversationCreated += new Messenger.ConversationCreatedHandler(messenger_ConversationCreated);
                   // Ticks the loading label once a second while Connect blocks this thread.
                   tickThread = new System.Threading.Thread(new System.Threading.ThreadStart(LoadTimeTipsFun));
                   tickThread.Start();
                   // Blocks until the login finishes; any exception goes to the catch, which
                   // restores the offline view.
                   messenger.Connect(MSNname.Text, MSNpassword.Text);
                   tickThread.Abort();
                   // Replaces the counter text with the online message; the target method also
                   // hides the login panel and shows the logout button.
                   this.BeginInvoke(new ShowLoadString(ShowLoadingStringTips), new object[] { MSNname.Text+" is OnLine."});
                   // Requests the contact list; messenger_SynchronizationCompleted then sets the
                   // status and fills the tree.
                   messenger.SynchronizeList();
               }
           }
           catch (Exception)
           {
               // The tick thread is stopped before the offline view is posted, so no later tick
               // hides the login panel again. tickThread is still null if the failure happens
               // before the tick thread is created.
               if (tickThread != null)
                   tickThread.Abort();
               // An empty string clears the loading label.
               this.BeginInvoke(new ShowLoadString(ShowLoadingStringTips), new object[] {""});

               this.BeginInvoke(new ShowOffline(ShowOfflinepic));

               if (Properties.Settings.Default.utils == 1)
               {
                   MessageBox.Show("Login failed. Please login again.");
               }
               else
               {
                   MessageBox.Show("登录失败，请重新登录。");
               }
           }
       }

       //ini msn applet
       private void messenger_ConversationCreated(Messenger sender, ConversationEventArgs e)
       {
           // Each new conversation gets the welcome handler and the reply handler.
           e.Conversation.ContactJoin += new Conversation.ContactJoinHandler(Conversation_ContactJoin);
           e.Conversation.MessageReceived += new Conversation.MessageReceivedHandler(Conversation_MessageReceived);
       }

       //message reply
       void Conversation_MessageReceived(Conversation sender, MessageEventArgs e)
       {
           // Only the exact text "1" gets readings; any other text gets the usage hint.
           if (e.Message.Text == "1")
           {
                if (TEMPer.vsensor == null)
                   {
                              if (Properties.Settings.Default.utils == 1)
                              {
                                  sender.SendMessage("Can't find divice or not begin to read temperature,please check device.");
                              }
                              else
                              {
                                  sender.SendMessage("获取不到数据，请检查设备。");
                              }
                   }
                   else
                   {
                        // Each value is formatted with "F2", so 23.456 becomes "23.46"; the values
                        // are separated by "\n" line breaks.
                        string value = "Temperature: " + TEMPer.vsensor.Temperature.ToString("F2") +
                                 " \n Max: " + TEMPer.vsensor.TempMax.ToString("F2")+" \n Min: " + TEMPer.vsensor.TempMin.ToString("F2") +
                                 "  \n Average: " + TEMPer.vsensor.TempAvg.ToString("F2") +
                                 "  \n HUM %RH： " + TEMPer.vsensor.HUM.ToString("F2") +"  \n HUM MAX %RH ： " + TEMPer.vsensor.HUMmax.ToString("F2") +
                                 "  \n HUM min %RH： " + TEMPer.vsensor.HUMmin.ToString("F2") +
                                 "  \n HUM average %RH： " + TEMPer.vsensor.HUMavg.ToString("F2") +
                                 "  \n DEWpoint: " + TEMPer.vsensor.Dew.ToString("F2") + " \n";

                        sender.SendMessage(value);
                   }
           }
           else
           {
               sender.SendMessage("view realtime temperature please send  1 ");
           }
       }

       // welcome
       private void Conversation_ContactJoin(Conversation sender, ContactEventArgs e)
       {
           if (Properties.Settings.Default.utils == 1)
           {
               sender.SendMessage("Real-time temperature, send \"1\" .");
           }
           else
           {
               sender.SendMessage("实时温度发送： 1");
           }
           
       }

       //synchronize msnlist
       private void messenger_SynchronizationCompleted(Messenger sender, EventArgs e)
       {
           // The status is set to Online only after the list is synchronized, and then the online
           // picture is shown on the UI thread.
           messenger.Owner.Status = MSNStatus.Online;
           this.BeginInvoke(new ShowOnlinepic(OnlinePicShow));

           // One UI post per contact in AllList; addAllContactor uses only the third argument, the
           // contact name.
           foreach (Contact contact in messenger.AllList)
           {
               this.BeginInvoke(new addtree(addAllContactor), new object[] { "allcontactor", "null", contact.Name });
           }

       }

       //login
       private void btnMSNLoad_Click(object sender, EventArgs e)
       {
           try
           {
               // The name is saved before validation, so a rejected attempt still stores it.
               Properties.Settings.Default.MSNname = MSNname.Text;
               Properties.Settings.Default.Save();

               int dwFlag = 0;
               if (InternetGetConnectedState(ref dwFlag, 0) == true)
               {
                   // The name must contain "@" and the password must have at least 6 characters;
                   // "a@b" with "12345" is rejected.
                   if (MSNname.Text.Contains("@") && MSNpassword.Text.Length > 5)
                   {
                       messenger = new Messenger();
                       MSNname.Hide();
                       MSNpassword.Hide();
                       picMSNOffline.Hide();
                       picMSNOnline.Hide();
                       picMSNLoading.Show();
                       // The click handler returns at once; the outcome arrives later through the
                       // posted UI updates.
                       new MSNLoad(StartMSN).BeginInvoke(null, null);
                   }
                   else
                   {
                       if (Properties.Settings.Default.utils == 1)
                       {
                           MessageBox.Show("User name or password is invalid, please enter again.");
                       }
                       else
                       {
                           MessageBox.Show("用户名或者密码无效，请重新输入");
                       }
                   }
               }
               else
               {
                   if (Properties.Settings.Default.utils == 1)
                   {
                       MessageBox.Show("Network connection abnormalities, please check.");
                   }
                   else
                   {
                       MessageBox.Show("网络连接异常，请检查。");
                   }
               }
           }
           catch (Exception ex)
           {
               // Any exception raised here, including one from saving settings or from the WinINet
               // call, is only shown.
               MessageBox.Show(ex.Message);
           }
       }

       //logout
       private void btn_MSNlogout_Click(object sender, EventArgs e)
       {
           // Only a connected messenger is set to appear offline and closed; the login panel is
           // restored in either case.
           if (messenger.Connected)
           {
               messenger.Owner.Status = MSNStatus.Appear_Offline;
               messenger.CloseConnection();
               picMSNOnline.Hide();
               picMSNOffline.Show();
               MSNname.Show();
               MSNpassword.Show();
               // Removes the contact names under the first root node, so the next login adds them
               // again from an empty list.
               if (tVContactor.Nodes[0].Nodes.Count != 0)
               {
                   tVContactor.Nodes[0].Nodes.Clear();
               }
           }
           panel_login.Visible = true;
           lb_hellomsnloading.Visible = false;
           btn_MSNlogout.Visible = false;
       }

       //delegate
       delegate void addtree(string Sroot, string SdelChild, string SaddChild);

       delegate void ShowOnlinepic();

       private void OnlinePicShow()
       {
           picMSNLoading.Hide();
           picMSNOnline.Show();
       }

       /// <summary>
       /// The first call removes a leading "null" or "空" placeholder child; later calls find a real
       /// name first and only append.
       /// </summary>
       private void addAllContactor(string Sroot, string SdelChild, string SaddChild)
       {
           if (tVContactor.Nodes[0].Nodes.Count != 0)
           {
               if (tVContactor.Nodes[0].Nodes[0].Text == "null" || tVContactor.Nodes[0].Nodes[0].Text == "空")
                   tVContactor.Nodes[0].Nodes.RemoveAt(0);
           }
           tVContactor.Nodes[0].Nodes.Add(SaddChild);

       }

         delegate void ShowOffline();
       /// <summary>
       /// Restores the login view after a failed connect; the loading picture is hidden and the
       /// entry fields are shown again.
       /// </summary>
       private void ShowOfflinepic()
       {
           panel_login.Visible = true;
           picMSNLoading.Hide();
           picMSNOnline.Hide();
           picMSNOffline.Show();
           MSNname.Show();
           MSNpassword.Show();
           lloadTimeTips.Hide();
       }

       //msn loading time tips

       delegate void ShowLoadString2(string Svalue);
       delegate void ShowLoadString(string Svalue);

       /// <summary>
       /// Loops without end, posting "1     Loading......", "2     Loading......" and so on each
       /// second, until StartMSN aborts this thread.
       /// </summary>
       private void LoadTimeTipsFun()
       {
           string text="";
           int step = 1;
           while (true)
           {
               text = step.ToString()+"     Loading......";
               // ShowLoadString2 wraps ShowLoadingStringTips, so each tick also hides the login
               // panel and shows the logout button.
               this.BeginInvoke(new ShowLoadString2(ShowLoadingStringTips), new object[] { text});
               step++;
               Thread.Sleep(1000);
           }

       }

       //msn loding time show
       private void ShowLoadingStringTips(string Svalue)
       {
           // Hides the login panel and shows the status label and logout button before the text is
           // set.
           panel_login.Visible = false;
           lb_hellomsnloading.Visible = true;
           btn_MSNlogout.Visible = true;
           lb_hellomsnloading.Text = Svalue;
       }
       //msn loding time show
       private void ShowLoadingStringTips2(string Svalue)
       {
           // Disables the login button and writes to lloadTimeTips, not to the status label.
           btnMSNLoad.Enabled = false;
           lloadTimeTips.Text = Svalue;
       }

       //auto login
       private void checkBox_msnAutoLogin_Click(object sender, EventArgs e)
       {
           // When checked, the name, the protected password and the flag are stored; when
           // unchecked, the password and the flag are cleared but the name is kept.
           if (checkBox_msnAutoLogin.Checked)
           {
               Properties.Settings.Default.MSNAutoLogin = true;
               Properties.Settings.Default.MSNname = MSNname.Text;
               Properties.Settings.Default.MSNpassword = ProtectPassword(MSNpassword.Text);
               Properties.Settings.Default.Save();
           }
           else
           {
               Properties.Settings.Default.MSNAutoLogin = false;
               Properties.Settings.Default.MSNpassword = "";
               Properties.Settings.Default.Save();
           }
       }

       /// <summary>
       /// Encrypts with DPAPI in CurrentUser scope and stores the bytes as Base64; null or empty
       /// input is returned unchanged.
       /// </summary>
       private static string ProtectPassword(string password)
       {
           if (string.IsNullOrEmpty(password))
               return password;
           byte[] data = ProtectedData.Protect(Encoding.UTF8.GetBytes(password), null, DataProtectionScope.CurrentUser);
           return Convert.ToBase64String(data);
       }

       /// <summary>
       /// Reverses ProtectPassword; a value that is not Base64 or cannot be decrypted, for example
       /// plain text or data from another Windows user, is returned as it is.
       /// </summary>
       private static string UnprotectPassword(string stored)
       {
           if (string.IsNullOrEmpty(stored))
               return stored;
           try
           {
               byte[] data = ProtectedData.Unprotect(Convert.FromBase64String(stored), null, DataProtectionScope.CurrentUser);
               return Encoding.UTF8.GetString(data);
           }
           catch (FormatException)
           {
               return stored;
           }
           catch (CryptographicException)
           {
               return stored;
           }
       }

       /// <summary>
       /// Fills the fields from settings; with auto-login on and the network up, it starts StartMSN
       /// the same way the button does, but without the "@" and length checks.
       /// </summary>
       private void msnautologin()
       {
           MSNname.Text = Properties.Settings.Default.MSNname;
           MSNpassword.Text = UnprotectPassword(Properties.Settings.Default.MSNpassword);
           checkBox_msnAutoLogin.Checked = Properties.Settings.Default.MSNAutoLogin;

           if (Properties.Settings.Default.MSNAutoLogin)
           {
               try
               {
                   int dwFlag = 0;
                   if (InternetGetConnectedState(ref dwFlag, 0) == true)
                   {
                       messenger = new Messenger();
                       MSNname.Hide();
                       MSNpassword.Hide();
                       picMSNOffline.Hide();
                       picMSNOnline.Hide();
                       picMSNLoading.Show();

                       new MSNLoad(StartMSN).BeginInvoke(null, null);
                   }
               }
               catch (Exception)
               {
               }
           }
       }

       /// <summary>
       /// Hides the logout button and status label before auto-login can show them.
       /// </summary>
       private void MSN_Load(object sender, EventArgs e)
       {
           btn_MSNlogout.Visible = false;
           lb_hellomsnloading.Visible = false;
           msnautologin();
       }


       /// <summary>
       /// Closing is cancelled and the form is only hidden, so the messenger connection stays open
       /// and the form can be shown again.
       /// </summary>
       private void MSN_FormClosing(object sender, FormClosingEventArgs e)
       {
           this.Hide();
           e.Cancel = true;
       }
    }
}
