/*
 * Screens for the company profile and the product license, and a check of the saved credentials
 * with the PKNet service. Each entry point opens its own connection with Open_DB and returns
 * quietly when that gives null, since Open_DB has already shown its message. Login_Verify and a
 * successful Save in Company_Info both end in Set_UserProfile, so later PKNet_Client calls send
 * that profile. Setup_LicNo asks the service before writing. The status codes follow PKNet_Client:
 * 200 is accepted, 0 means no HTTP response came back, and any other code is a refusal.
 */
using System;
using System.Data;
using System.Windows.Forms;
using SolvoRio.Library.DBLayer;
using SolvoRio.Library_Menu;
using SolvoRio.PKNet.ProfileClass;

namespace SolvoRio.Library_Class
{
    public static class Control_Class
    {
        /// <summary>Checks the saved Online ID, User ID and Password with the PKNet service.</summary>
        public static void Login_Verify(Form ParentForm, DBLayer_Value CompanyDB)
        {
            // The connection is kept on CompanyDB because GetFieldName_Profile takes it from
            // there.
            CompanyDB.DBConnect = DBLayer_Connection.Open_DB(CompanyDB.DB_Name);
            if (CompanyDB.DBConnect == null) return;
            // This must run before Get_Table, because the request carries the credentials held in
            // PKNet_UserProfile.
            CompanyProfile_Class.Set_UserProfile(new CompanyProfile_Class().GetFieldName_Profile(CompanyDB));

            DataTable Account;
            // The Account rows are never read. Only the status picks the message.
            int iStatus = PKNet_Client.Get_Table("Account", out Account);
            if (iStatus == 200)
                MessageBox.Show("PKNet account is verified.", "PKNet Account Verification", MessageBoxButtons.OK, MessageBoxIcon.Information);
            else if (iStatus == 0)
                MessageBox.Show("No connection to PKNet server!", "PKNet Account Verification", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            else
                MessageBox.Show("Invalid Online ID, User ID / Password!", "PKNet Account Verification", MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }
    }
}

namespace SolvoRio.Library_Class.ControlForm
{
    public static class Control_Form
    {
        static readonly string[] Profile_Fields = { "Name", "OnlineID", "UserID", "Password" };

        public static void Company_Info(Form ParentForm, DBLayer_Value CompanyDB)
        {
            CompanyDB.DBConnect = DBLayer_Connection.Open_DB(CompanyDB.DB_Name);
            if (CompanyDB.DBConnect == null) return;
            CompanyProfile_BaseClass.EntityName Info = new CompanyProfile_Class().GetFieldName_Profile(CompanyDB);

            List_Form cForm = new List_Form();
            // The grid is hidden, so this form shows only the four input boxes and the Save
            // button.
            cForm.Grid.Visible = false;
            TextBox txtName = cForm.Add_TextBox("Name", Info.Name);
            TextBox txtOnlineID = cForm.Add_TextBox("Online ID", Info.OnlineID);
            TextBox txtUserID = cForm.Add_TextBox("User ID", Info.UserID);
            TextBox txtPassword = cForm.Add_TextBox("Password", Info.Password);
            txtPassword.UseSystemPasswordChar = true;
            cForm.Add_Button("Save", delegate
            {
                if (txtName.Text.Trim() == "")
                {
                    MessageBox.Show("Company name is blank!", "Company Profile", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                CompanyProfile_BaseClass.EntityName NewInfo = new CompanyProfile_BaseClass.EntityName { Name = txtName.Text.Trim(), OnlineID = txtOnlineID.Text.Trim(), UserID = txtUserID.Text.Trim(), Password = txtPassword.Text.Trim() };
                // With KeyCount 0 there is no where clause. The count covers the whole table: 0
                // gives an insert of one row, and any other count gives an update of every row. So
                // saving into a one-row table rewrites that row.
                if (!CompanyDB.DBConnect.Save_Record(CompanyDB.DBTableName, 0, Profile_Fields, NewInfo.Name, NewInfo.OnlineID, NewInfo.UserID, NewInfo.Password))
                {
                    MessageBox.Show("Fail to save!", "Company Profile");
                    return;
                }
                // The program switches to the new credentials only after the write has succeeded.
                CompanyProfile_Class.Set_UserProfile(NewInfo);
                MessageBox.Show("Company profile is saved.", "Company Profile");
            });
            cForm.Open(ParentForm, "Company Profile");
        }

        static string License_SQL(string License_Profile)
        {
            // Both license screens use this query, so the grid has the same columns before and
            // after a save.
            return "select Product, LicenseNo, DLL_Control from " + License_Profile;
        }

        /// <summary>Shows the license row: Product, License No, DLL_Control.</summary>
        public static void LicNo_Profile(Form ParentForm, DBLayer_Value CompanyDB, string License_Profile)
        {
            DBLayer_Connection DBAccess = DBLayer_Connection.Open_DB(CompanyDB.DB_Name);
            if (DBAccess == null) return;
            // A null button text adds no button, so this screen only lists rows.
            new List_Form(DBAccess.Get_Table(License_SQL(License_Profile)), null, null).Open(ParentForm, "Product License Info");
        }

        /// <summary>
        /// A license no for the product is checked with the PKNet service; only a number that it
        /// accepts is saved into the license table.
        /// </summary>
        public static void Setup_LicNo(Form ParentForm, DBLayer_Value CompanyDB, string License_Profile, string Product)
        {
            DBLayer_Connection DBAccess = DBLayer_Connection.Open_DB(CompanyDB.DB_Name);
            if (DBAccess == null) return;

            List_Form cForm = new List_Form(DBAccess.Get_Table(License_SQL(License_Profile)), null, null);
            TextBox txtLicNo = cForm.Add_TextBox("License No", "");
            cForm.Add_Button("Save", delegate
            {
                string LicNo = txtLicNo.Text.Trim();
                if (LicNo == "")
                {
                    MessageBox.Show("License No is blank!", "Setup License", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                DataTable License;
                // Filters go as (column, value) pairs, and this call adds
                // Product=...&LicenseNo=... to the request's query string.
                int iStatus = PKNet_Client.Get_Table("License", out License, "Product", Product, "LicenseNo", LicNo);
                if (iStatus != 200)
                {
                    MessageBox.Show(iStatus == 0 ? "No connection to PKNet server!" : "License No is refused by PKNet server!", "Setup License", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                // With KeyCount 0, an empty license table gets one new row, and otherwise every
                // row gets this Product and LicenseNo. DLL_Control is not in the column list, so
                // an update leaves it as it was.
                DBAccess.Save_Record(License_Profile, 0, new[] { "Product", "LicenseNo" }, Product, LicNo);
                // Assigning Table rebinds the grid to the rows just read.
                cForm.Table = DBAccess.Get_Table(License_SQL(License_Profile));
                MessageBox.Show("License No is saved.", "Setup License");
            });
            cForm.Open(ParentForm, "Setup License/Serial No");
        }
    }
}
