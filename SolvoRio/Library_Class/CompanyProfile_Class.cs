/*
 * Reads the first row of the company profile table and makes it the profile that the rest of the
 * program uses. GetFieldName_Profile works through the connection already stored in
 * value.DBConnect, and it refills value.DBDataset. Set_UserProfile then trims each field and
 * copies it into the static RA_CompanyInfo and PKNet_UserProfile fields, which later service calls
 * read.
 */
using System.Data;
using SolvoRio.Library.DBLayer;
using SolvoRio.Library_Resources;
using SolvoRio.PKNet.ProfileClass;

namespace SolvoRio.Library_Class
{
    public class CompanyProfile_BaseClass
    {
        /// <summary>
        /// Each field starts as "", so callers can trim and compare it without a null check, even
        /// when no row was read.
        /// </summary>
        public class EntityName
        {
            public string Name = "";
            public string OnlineID = "";
            public string UserID = "";
            public string Password = "";
        }
    }

    public class CompanyProfile_Class
    {
        /// <summary>The first row of value.DBTableName; each field "" where there is none.</summary>
        public CompanyProfile_BaseClass.EntityName GetFieldName_Profile(DBLayer_Value value)
        {
            CompanyProfile_BaseClass.EntityName Info = new CompanyProfile_BaseClass.EntityName();
            string strSQL = "select top 1 * from " + value.DBTableName;
            // GetTableRecords replaces the dataset's table of this name, so a second call reads
            // fresh rows. A null connection and a failed query both give back the blank Info.
            if (value.DBConnect == null || !value.DBConnect.GetTableRecords(value.DBTableName, strSQL, ref value.DBDataset))
            {
                return Info;
            }

            DataTable Profile = value.DBDataset.Tables[value.DBTableName];
            // An empty table leaves every field "". Set_UserProfile would then make blank
            // credentials current.
            if (Profile.Rows.Count > 0)
            {
                Info.Name = Profile.Rows[0]["Name"].ToString();
                Info.OnlineID = Profile.Rows[0]["OnlineID"].ToString();
                Info.UserID = Profile.Rows[0]["UserID"].ToString();
                Info.Password = Profile.Rows[0]["Password"].ToString();
            }
            return Info;
        }

        /// <summary>Makes the profile the one that the program and its PKNet calls use.</summary>
        public static void Set_UserProfile(CompanyProfile_BaseClass.EntityName Info)
        {
            RA_CompanyInfo.Name = Info.Name.Trim();
            RA_CompanyInfo.OnlineID = Info.OnlineID.Trim();
            RA_CompanyInfo.User_ID = Info.UserID.Trim();
            RA_CompanyInfo.Password = Info.Password.Trim();
            // PKNet_Client.Send reads these fields on each request, so every call after this one
            // sends the trimmed profile.
            PKNet_UserProfile.PKNet_OnlineID = RA_CompanyInfo.OnlineID;
            PKNet_UserProfile.PKNet_UserID = RA_CompanyInfo.User_ID;
            PKNet_UserProfile.PKNet_Password = RA_CompanyInfo.Password;
        }
    }
}
