using System;
using System.Windows.Forms;

namespace PKNet_DepotSystem
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new MainCenter());
        }
    }
}
