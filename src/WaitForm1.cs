/*
 * A fixed-size "Loading" window holding one centred "Please wait ..." label that fills it.
 */
using System.Drawing;
using System.Windows.Forms;

namespace PKNet_DepotSystem
{
    public class WaitForm1 : DevExpress.XtraWaitForm.WaitForm
    {
        public WaitForm1()
        {
            Text = "Loading";
            ClientSize = new Size(240, 60);
            Controls.Add(new Label { Text = "Please wait ...", Dock = DockStyle.Fill, TextAlign = ContentAlignment.MiddleCenter });
        }
    }
}
