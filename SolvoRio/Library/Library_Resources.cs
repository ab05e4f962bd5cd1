using System;
using System.Diagnostics;
using System.IO;
using System.Windows.Forms;

namespace SolvoRio.Library_Resources
{
    /// <summary>The company profile of the running program, as loaded from Company_Profile.</summary>
    public static class RA_CompanyInfo
    {
        public static string Name = "";
        public static string OnlineID = "";
        public static string User_ID = "";
        public static string Password = "";
    }

    /// <summary>Where the license screens find the license and company profile tables.</summary>
    public static class RA_LicensInfo
    {
        public static string License_Profile = "";
        public static string Profile_TableName = "";
        public static string Profile_DBServer = "";
    }

    public static class GlobalParameter
    {
        public static string Appl_Version = "";
    }

    public enum WinForm_Style
    {
        Pop_Up
    }
}

namespace SolvoRio.Library_Resources.RA_Tools
{
    public static class CommonUse
    {
        /// <summary>The file version of a file in the program's folder, "" when it is absent.</summary>
        public static string Get_DLL_Version(string FileName)
        {
            string cFile = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, FileName);
            if (!File.Exists(cFile)) return "";
            return FileVersionInfo.GetVersionInfo(cFile).FileVersion ?? "";
        }
    }

    public static class Win_Form
    {
        /// <summary>Shows the form as an MDI child of the parent under the caption.</summary>
        public static void Open_TabForm(Form ParentForm, string Caption, ref Form ChildForm, WinForm_Style Style)
        {
            ChildForm.MdiParent = ParentForm;
            ChildForm.Text = Caption;
            ChildForm.Show();
        }

        public static bool Close_Screen(string Caption)
        {
            return MessageBox.Show("Are you sure want to close?", Caption, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes;
        }
    }
}

namespace SolvoRio.Library_Resources.RA_UITools
{
    public class Entity_FieldName
    {
        public string Color_Theme = "";
    }

    /// <summary>The look of the desktop, kept in a settings file in the program's folder.</summary>
    public static class Desktop_UI
    {
        static string Setting_File
        {
            get { return Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Desktop_UI.txt"); }
        }

        public static Entity_FieldName GetValue_UI()
        {
            Entity_FieldName UIType = new Entity_FieldName();
            if (File.Exists(Setting_File)) UIType.Color_Theme = File.ReadAllText(Setting_File).Trim();
            return UIType;
        }

        public static void Save_Skin(Entity_FieldName UIType)
        {
            File.WriteAllText(Setting_File, UIType.Color_Theme);
        }
    }
}

namespace SolvoRio.Library_Resources.RA_BizPartner
{
    /// <summary>The business partner kinds of the Table Center, each with its TableDB table.</summary>
    public enum BP_Type
    {
        ShippingAgentC,
        ForwardingAgentG,
        HaulierH
    }
}
