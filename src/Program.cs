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
            MainCenter Main_Form = new MainCenter();
            try
            {
                Application.Run(Main_Form);
            }
            catch (ObjectDisposedException) when (Main_Form.IsDisposed)
            {
                // Under Mono, a window that closes itself while it loads (Yes to the update
                // question) is disposed before Run shows it. The program ends as it should.
            }
        }
    }
}
