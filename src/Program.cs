using System;
using System.Windows.Forms;

namespace HUM232U
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new TEMPer());
        }
    }
}
