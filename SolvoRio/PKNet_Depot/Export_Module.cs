/*
 * Entry points for outgoing (OUT) container releases: an entry form, an inquiry list and an upload
 * form. Each one passes the fixed move type to the shared code in the import module.
 */
using System.Windows.Forms;
using SolvoRio.Library_Menu;
using SolvoRio.PKNet_Depot.Import_Module;
using SolvoRio.PKNet_Depot.Import_Submission;

namespace SolvoRio.PKNet_Depot.DP_Export
{
    public static class Export_Menu
    {
        public static void Actual_CTRelease(Form ParentForm)
        {
            // true adds the haulier list, so each release row also holds a haulier code.
            new CT_Entry_Form("OUT", true).Open(ParentForm, "MT Container Release");
        }
    }
}

namespace SolvoRio.PKNet_Depot.DP_ExportInquiry
{
    public static class ExportInquiry_Menu
    {
        public static void MT_CTRelease(Form ParentForm)
        {
            List_Form.Show_List(ParentForm, "MT Container Release Inquiry", "SystemDB", "select * from CT_Record where MoveType = @p0 order by MoveDate, ContainerNo", "OUT");
        }
    }
}

namespace SolvoRio.PKNet_Depot.DP_ExpUploadDoc
{
    public static class ExportUpload_Menu
    {
        public static void Submit_MTCTRelease(Form ParentForm)
        {
            CT_Status.Submit_Form(ParentForm, "OUT", "Submit MT Container Release");
        }
    }
}
