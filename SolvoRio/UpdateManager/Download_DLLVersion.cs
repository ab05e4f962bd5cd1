using System;
using System.Configuration;
using System.Data;
using System.IO;
using SolvoRio.Library_Resources.RA_Tools;
using SolvoRio.PKNet.ProfileClass;

namespace SolvoRio.UpdateManager.Check_DLLVersion
{
    public static class Download_DLLVersion
    {
        /// <summary>
        /// Writes each DLL of the change type whose version differs from the installed file into
        /// the update manager's folder; true when it wrote one.
        /// </summary>
        public static bool GetDLL_List(string chgType)
        {
            DataTable DLL_List;
            if (PKNet_Client.Get_Table("DLL", out DLL_List, "ChgType", chgType) != 200) return false;

            string UpdateFolder = ConfigurationManager.AppSettings["UpdateManagerV3"].Trim();
            bool lFlag = false;
            foreach (DataRow row in DLL_List.Rows)
            {
                string DLLName = row["Name"].ToString();
                if (row["Version"].ToString() == CommonUse.Get_DLL_Version(DLLName)) continue;
                File.WriteAllBytes(Path.Combine(UpdateFolder, DLLName), Convert.FromBase64String(row["Data"].ToString()));
                lFlag = true;
            }
            return lFlag;
        }
    }
}
