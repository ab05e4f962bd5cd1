/*
 * Runs the depot system's main ribbon window. On load it applies the saved skin, fills the status
 * bar, offers the update manager, loads the company profile into static profile classes, checks
 * the DLL version against the database and, when online credentials exist, starts a timed
 * background job. That job tests the connection against a configured service address, fetches the
 * pending document count and checks DLL versions; the completed handler then raises an alert on
 * the window's thread. Most menu handlers either pass this window to a library menu routine or
 * build a form and open it as a tab, wrapped in a wait form. The profile and license handlers give
 * library forms the profile database and table names, and a maintenance handler empties the
 * TransportCompany table after confirmation.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

using SolvoRio.Library.DBLayer;
using SolvoRio.Library_Resources;
using SolvoRio.Library_Menu;
using SolvoRio.Library_Class;
using SolvoRio.My1Port_Menu;
using SolvoRio.Library_Class.ControlForm;

using SolvoRio.Library_Resources.RA_BizPartner;
using SolvoRio.Library_Resources.RA_UITools;
using SolvoRio.Library_Resources.RA_Tools;

using SolvoRio.PKNet_Depot.ApplClass;

namespace PKNet_DepotSystem
{
    public partial class MainCenter : DevExpress.XtraBars.Ribbon.RibbonForm
    {
        /// <summary>
        /// Holds the tables filled through Table_DBConnect. Load_PKNetParameter attaches it, and
        /// Get_DLLVersion later adds its "DLL_Version" table to it, so both reads share one set of
        /// tables.
        /// </summary>
        DataSet DBDataset = new DataSet();
        /// <summary>
        /// Connection to "SystemDB", opened in Load_PKNetParameter and reused through
        /// Table_DBConnect for both the profile read and the DLL version query.
        /// </summary>
        DBLayer_Connection DBAccess = new DBLayer_Connection();
        /// <summary>
        /// Gets its connection and dataset only in Load_PKNetParameter, so Get_DLLVersion must not
        /// run before that method.
        /// </summary>
        DBLayer_Value Table_DBConnect = new DBLayer_Value();

        /// <summary>
        /// A second connection, to "TableDB". DeleteAllHR_MenuItem_ItemClick opens it on each
        /// click, together with TableCenter_DBConnect and TableCenterDBDataset below.
        /// </summary>
        DBLayer_Connection Table_DBAccess = new DBLayer_Connection();
        DBLayer_Value TableCenter_DBConnect = new DBLayer_Value();
        DataSet TableCenterDBDataset = new DataSet();

        private string Table_Company = Depot_TableInfo.System_TableName.cProfile_TableName;
        private string Table_LicNo = Depot_TableInfo.System_TableName.Lic_Profile;
        CompanyProfile_Class MyCProfile_Class = new CompanyProfile_Class();
        CompanyProfile_BaseClass.EntityName MyCProfile_Info = new CompanyProfile_BaseClass.EntityName();

        /// <summary>
        /// The number of waiting documents. Download_PendingDoc writes it on the worker thread, and
        /// backgroundWorker1_RunWorkerCompleted reads it on the window's thread. Only that call
        /// changes it, so it keeps its last value when a run skips the download.
        /// </summary>
        int iPendingDoc = 0;
        /// <summary>
        /// Result of the latest connection test. Both worker steps overwrite it, so the completed
        /// handler sees the value from AlterCheckDLLVersion, the later of the two.
        /// </summary>
        bool lInternetConnection = false;

        /// <summary>
        /// Profile database and table names, set in MainCenter_Load and passed to the license info
        /// form.
        /// </summary>
        DBLayer_Value _Profile = new DBLayer_Value();
        /// <summary>
        /// Skin settings, loaded in MainCenter_Load and updated with the gallery caption before
        /// being saved again.
        /// </summary>
        Entity_FieldName UIType = new Entity_FieldName();

        public MainCenter()
        {
            InitializeComponent();
            // The gallery item exists only after InitializeComponent has run, so this call must
            // follow it.
            DevExpress.XtraBars.Helpers.SkinHelper.InitSkinGallery(skinRibbonGalleryBarItem1, true);
        }

        /// <summary>
        /// Shows a wait form and builds the documents form. The form opens as a tab only when its
        /// constructor leaves lProcess true, and the wait form closes on both paths. The other
        /// form-building handlers here follow the same pattern.
        /// </summary>
        private void DownloadDoc_MenuItem_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            DevExpress.XtraSplashScreen.SplashScreenManager.ShowForm(this, typeof(WaitForm1), true, true, false);

            bool lProcess = true;

            System.Windows.Forms.Form cForm = new SolvoRio.PKNet_Depot.DownloadDoc.DownloadDoc_Form(ref lProcess);
            if (lProcess == true)
            {
                SolvoRio.Library_Resources.RA_Tools.Win_Form.Open_TabForm(this, "Download Documents", ref cForm, SolvoRio.Library_Resources.WinForm_Style.Pop_Up);
            }

            DevExpress.XtraSplashScreen.SplashScreenManager.CloseForm(false);
        }

        /// <summary>
        /// Uses the same wait-form pattern for the booking listing form, with the tab titled
        /// "Booking Listing".
        /// </summary>
        private void BookingList_MenuItem_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            DevExpress.XtraSplashScreen.SplashScreenManager.ShowForm(this, typeof(WaitForm1), true, true, false);

            bool lProcess = true;

            System.Windows.Forms.Form cForm = new SolvoRio.PKNet_Depot.DP_Import.BookingListing_Form(ref lProcess);
            if (lProcess == true)
            {
                SolvoRio.Library_Resources.RA_Tools.Win_Form.Open_TabForm(this, "Booking Listing", ref cForm, SolvoRio.Library_Resources.WinForm_Style.Pop_Up);
            }

            DevExpress.XtraSplashScreen.SplashScreenManager.CloseForm(false);
        }

        private void skinRibbonGalleryBarItem1_GalleryItemClick(object sender, DevExpress.XtraBars.Ribbon.GalleryItemClickEventArgs e)
        {
            // Stores the caption of the chosen gallery item as the theme name; MainCenter_Load
            // reads it back and applies it on the next start.
            UIType.Color_Theme = e.Item.Caption;
            Desktop_UI.Save_Skin(UIType);
        }

        private void MainCenter_Load(object sender, System.EventArgs e)
        {
            // Applies the stored theme name to the default look-and-feel, which DevExpress
            // controls use unless they set their own.
            UIType = Desktop_UI.GetValue_UI();
            DevExpress.LookAndFeel.UserLookAndFeel.Default.SetSkinStyle(UIType.Color_Theme);

            // Keeps these names in _Profile for the license info menu item.
            _Profile.DB_Name = Depot_TableInfo.System_TableName.cProfile_DBName;
            _Profile.DBTableName = Depot_TableInfo.System_TableName.cProfile_TableName;

            // Static license settings. SerialNo_MenuItem and Setup_MenuItem pass License_Profile
            // on to their library forms.
            RA_LicensInfo.License_Profile = Depot_TableInfo.System_TableName.Lic_Profile;
            RA_LicensInfo.Profile_TableName = Depot_TableInfo.System_TableName.cProfile_TableName;
            RA_LicensInfo.Profile_DBServer = Depot_TableInfo.System_TableName.cProfile_DBName;

            barStaticItem_UserName.Caption = "Admin";
            // Shows the day and month with leading zeros and a four-digit year, day first.
            barStaticItem_Date.Caption = System.DateTime.Today.ToString("dd/MM/yyyy");
            barStaticItem_Space.Caption = "     ";
            barStaticItem_Version.Caption = "Ver. - 3.22";

            // The update prompt appears on every start, before the profile loads. Choosing Yes
            // launches the updater and closes this window, and the rest of the start is skipped.
            StartUpdateManager();
            if (this.IsDisposed) return;

            // Must run before Check_DBSync_DLL_Version, which queries through the connection this
            // method attaches to Table_DBConnect. It must also run before the credential test
            // below, which reads the profile values it copies.
            Load_PKNetParameter();

            Check_DBSync_DLL_Version();
            // Do start background notification job;
            if ((!string.IsNullOrEmpty(SolvoRio.PKNet.ProfileClass.PKNet_UserProfile.PKNet_OnlineID)) && (!string.IsNullOrEmpty(SolvoRio.PKNet.ProfileClass.PKNet_UserProfile.PKNet_Password)))
            {
                // Both the Online ID and the password must be non-empty; otherwise neither the
                // timer nor the worker is started here.
                Start_BGWork();
            }
        }


        private void Check_DBSync_DLL_Version()
        {
            // Old_Verion is the version the library reports for this DLL file. The global
            // Appl_Version gets its fixed value here, before the comparison.
            string DLLName = "SolvoRio.PKNet_Depot.ApplTools.dll";
            string Old_Verion = SolvoRio.Library_Resources.RA_Tools.CommonUse.Get_DLL_Version(DLLName);
            SolvoRio.Library_Resources.GlobalParameter.Appl_Version = "14.0.1403.261";

            // When the installed DLL reports the application version, the sync dialog is always
            // shown. Otherwise it is shown only when the DLL_Control value stored in the database
            // differs from the installed version.
            if (Old_Verion == SolvoRio.Library_Resources.GlobalParameter.Appl_Version)
            {
                System.Windows.Forms.Form DBSync = new SolvoRio.PKNet_Tools.DBSync.Database_Sync();
                DBSync.ShowDialog();
            }
            else
            {
                // Creates the sync dialog before the check but shows it only when the two versions
                // differ.
                System.Windows.Forms.Form DBSync = new SolvoRio.PKNet_Tools.DBSync.Database_Sync();
                // If the query fails or the table has no rows, Get_DLLVersion returns an empty
                // string. That differs from any non-empty installed version, so the dialog then
                // opens.
                string New_DLL_Verion = Get_DLLVersion();
                if (New_DLL_Verion != Old_Verion)
                {
                    DBSync.ShowDialog();
                }
            }
        }

        private string Get_DLLVersion()
        {
            string DLL_Version = "";

            // Reads at most one row of the license profile table; only its DLL_Control column is
            // used.
            string strSQL = "select top 1 * from " + Depot_TableInfo.System_TableName.Lic_Profile;
            // When the query fails, returns the empty string before touching the dataset table.
            if (!Table_DBConnect.DBConnect.GetTableRecords("DLL_Version", strSQL, ref DBDataset))
            {
                return DLL_Version;
            }

            // "DLL_Version" is the table name given to GetTableRecords above. With no rows the
            // empty default is returned, and Trim strips surrounding spaces so the value compares
            // cleanly with the installed version.
            if (DBDataset.Tables["DLL_Version"].Rows.Count > 0)
            {
                DLL_Version = DBDataset.Tables["DLL_Version"].Rows[0]["DLL_Control"].ToString().Trim();
            }

            return DLL_Version;
        }


        private void Start_BGWork()
        {
            // The "Timer" setting is in minutes; for example "5" gives 5 × 60000 = 300000 ms
            // between ticks. A missing setting converts to 0, and Timer.Interval rejects values
            // below 1.
            int TimeTimerValue = System.Convert.ToInt32(System.Configuration.ConfigurationManager.AppSettings["Timer"]);
            timer1.Tick += new System.EventHandler(timer1_Tick);
            timer1.Interval = TimeTimerValue * 60000;     // X mins
            timer1.Enabled = true;
            timer1.Start();

            // The worker runs once right away; the first tick comes only after one full interval.
            backgroundWorker1.RunWorkerAsync();
        }

        #region Internet Connection

        /// <summary>
        /// First worker step: tests the connection and updates the status icon and caption. When
        /// online, it either warns about a blank Online ID or fetches the pending count into
        /// iPendingDoc.
        /// </summary>
        private void AlertNotification()
        {
            lInternetConnection = CheckForInternetConnection();
            // This runs on the background worker's thread, so the status bar and the warning are
            // changed and shown through the window's own thread.
            if (lInternetConnection == false)
            {
                // Invoke waits until the delegate has run, so the worker does not move on before
                // the status bar changes.
                this.Invoke((MethodInvoker)delegate
                {
                    lblInternetCon.Glyph = PKNet_DepotSystem.Properties.Resources.Network_Globe_Disconnected_icon;
                    lblInternetCon.Caption = "No Internet Connection";
                });
            }
            else
            {
                this.Invoke((MethodInvoker)delegate
                {
                    lblInternetCon.Glyph = PKNet_DepotSystem.Properties.Resources.Globe_Internet_icon;
                    lblInternetCon.Caption = "Good Internet Connection";
                });

                // Only the Online ID is tested here, not the password.
                if (SolvoRio.PKNet.ProfileClass.PKNet_UserProfile.PKNet_OnlineID == "")
                {
                    // Because Invoke waits, the worker stays blocked until the user dismisses this
                    // warning.
                    this.Invoke((MethodInvoker)delegate { MessageBox.Show("Online ID, User ID / Password is blank!  Please setting company profile before upload or download from server!", "Login", MessageBoxButtons.OK, MessageBoxIcon.Warning); });
                }
                else
                {
                    // iPendingDoc is passed by ref and receives the number of documents waiting.
                    SolvoRio.PKNet_Depot.Download_DBClass.Notification_Class.Download_PendingDoc(ref iPendingDoc);
                }
            }
        }

        /// <summary>
        /// Second worker step: repeats the connection test and icon update, then asks the update
        /// library for the DLL list under the fixed change type. When online with a blank Online
        /// ID, the same warning appears a second time in one run, after the one from
        /// AlertNotification.
        /// </summary>
        private void AlterCheckDLLVersion()
        {
            lInternetConnection = CheckForInternetConnection();
            if (lInternetConnection == false)
            {
                this.Invoke((MethodInvoker)delegate
                {
                    lblInternetCon.Glyph = PKNet_DepotSystem.Properties.Resources.Network_Globe_Disconnected_icon;
                    lblInternetCon.Caption = "No Internet Connection";
                });
            }
            else if (SolvoRio.PKNet.ProfileClass.PKNet_UserProfile.PKNet_OnlineID == "")
            {
                this.Invoke((MethodInvoker)delegate { MessageBox.Show("Online ID, User ID / Password is blank!  Please setting company profile before upload or download from server!", "Login", MessageBoxButtons.OK, MessageBoxIcon.Warning); });
            }
            else
            {
                //---- Download latest DLL version if found different
                string chgType = "CDS_7.55";
                SolvoRio.UpdateManager.Check_DLLVersion.Download_DLLVersion.GetDLL_List(chgType);
            }
        }

        /// <summary>
        /// Any exception counts as no connection, including a missing "PKNet_Service" setting or an
        /// unreachable address. The stream is opened and disposed at once without being read. Being
        /// called from the worker thread, its blocking wait does not freeze the window.
        /// </summary>
        public bool CheckForInternetConnection()
        {
            try
            {
                using (var client = new System.Net.WebClient())
                using (var stream = client.OpenRead(System.Configuration.ConfigurationManager.AppSettings["PKNet_Service"])) { return true; }
            }
            catch
            {
                return false;
            }
        }

        #endregion

        #region Load DB Control

        /// <summary>
        /// Opens the system database and reads the company profile. It copies the Online ID, name,
        /// user ID and password into RA_CompanyInfo and then into PKNet_UserProfile, which
        /// MainCenter_Load and the worker read.
        /// </summary>
        private bool Load_PKNetParameter()
        {
            bool lFlag = false;

            // On failure a message is shown, but the method still goes on with the same connection
            // object.
            if (!DBAccess.Open_DBConnection("SystemDB"))
            {
                MessageBox.Show("Fail to connect to database", "Open Connection");
                lFlag = false;
            }

            Table_DBConnect.DBConnect = DBAccess;
            Table_DBConnect.DBDataset = DBDataset;

            Table_DBConnect.DBTableName = Depot_TableInfo.System_TableName.cProfile_TableName;
            MyCProfile_Info = MyCProfile_Class.GetFieldName_Profile(Table_DBConnect);

            SolvoRio.Library_Resources.RA_CompanyInfo.OnlineID = MyCProfile_Info.OnlineID.Trim();
            SolvoRio.Library_Resources.RA_CompanyInfo.Name = MyCProfile_Info.Name.Trim();
            SolvoRio.Library_Resources.RA_CompanyInfo.User_ID = MyCProfile_Info.UserID.Trim();
            SolvoRio.Library_Resources.RA_CompanyInfo.Password = MyCProfile_Info.Password.Trim();

            // Both static profile classes end up holding the same trimmed values, and the category
            // is set to the fixed "DP".
            SolvoRio.PKNet.ProfileClass.PKNet_UserProfile.PKNet_OnlineID = SolvoRio.Library_Resources.RA_CompanyInfo.OnlineID;
            SolvoRio.PKNet.ProfileClass.PKNet_UserProfile.PKNet_UserID = SolvoRio.Library_Resources.RA_CompanyInfo.User_ID;
            SolvoRio.PKNet.ProfileClass.PKNet_UserProfile.PKNet_Password = SolvoRio.Library_Resources.RA_CompanyInfo.Password;
            SolvoRio.PKNet.ProfileClass.PKNet_UserProfile.PKNet_Category = "DP";
            return lFlag;
        }
        #endregion

        #region Import Module

        /// <summary>
        /// Most import handlers below pass this window to a library menu routine, which decides
        /// what to open.
        /// </summary>
        private void CTUpdate_MenuItem_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            SolvoRio.PKNet_Depot.Import_Module.CT_Booking.CT_Update(this);
        }



        private void SCNDownload_MenuItem_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            SolvoRio.My1Port_Menu.Live_SCN.Live_SCNNo(this);
        }

        private void SCNSchedule_MenuItem_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            SolvoRio.My1Port_Menu.Live_SCN.Schedule_List(this);
        }

        private void DownloadFA_MenuItem_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            SolvoRio.My1Port_Menu.Biz_Partner.Forwarding_Agents(this);
        }

        /// <summary>
        /// Builds the same shipping-agent form as SAEntries_MenuItem_ItemClick, under the same tab
        /// title.
        /// </summary>
        private void SA_MenuItem_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            DevExpress.XtraSplashScreen.SplashScreenManager.ShowForm(this, typeof(WaitForm1), true, true, false);

            bool lProcess = true;

            System.Windows.Forms.Form cForm = new SolvoRio.CELC_Class.TradingPartner.BPModule(BP_Type.ShippingAgentC, ref lProcess);
            if (lProcess == true)
            {
                SolvoRio.Library_Resources.RA_Tools.Win_Form.Open_TabForm(this, "Shipping Agent", ref cForm, SolvoRio.Library_Resources.WinForm_Style.Pop_Up);
            }

            DevExpress.XtraSplashScreen.SplashScreenManager.CloseForm(false);
        }

        /// <summary>
        /// Apart from the tab title, the BP_Type value is the only difference between this handler
        /// and the shipping-agent and haulier handlers that use BPModule.
        /// </summary>
        private void FA_MenuItem_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            DevExpress.XtraSplashScreen.SplashScreenManager.ShowForm(this, typeof(WaitForm1), true, true, false);

            bool lProcess = true;

            System.Windows.Forms.Form cForm = new SolvoRio.CELC_Class.TradingPartner.BPModule(BP_Type.ForwardingAgentG, ref lProcess);
            if (lProcess == true)
            {
                SolvoRio.Library_Resources.RA_Tools.Win_Form.Open_TabForm(this, "Forwarding Agent", ref cForm, SolvoRio.Library_Resources.WinForm_Style.Pop_Up);
            }

            DevExpress.XtraSplashScreen.SplashScreenManager.CloseForm(false);
        }



        private void DownloadSA_MenuItem_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            SolvoRio.My1Port_Menu.Biz_Partner.Shipping_Agent(this);
        }

        private void DownloadHaulier_MenuItem_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            SolvoRio.My1Port_Menu.Biz_Partner.Haulier_List(this);
        }


        private void SAEntries_MenuItem_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            DevExpress.XtraSplashScreen.SplashScreenManager.ShowForm(this, typeof(WaitForm1), true, true, false);

            bool lProcess = true;

            System.Windows.Forms.Form cForm = new SolvoRio.CELC_Class.TradingPartner.BPModule(BP_Type.ShippingAgentC, ref lProcess);
            if (lProcess == true)
            {
                SolvoRio.Library_Resources.RA_Tools.Win_Form.Open_TabForm(this, "Shipping Agent", ref cForm, SolvoRio.Library_Resources.WinForm_Style.Pop_Up);
            }

            DevExpress.XtraSplashScreen.SplashScreenManager.CloseForm(false);
        }

        private void HaulierEntry_MenuItem_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            DevExpress.XtraSplashScreen.SplashScreenManager.ShowForm(this, typeof(WaitForm1), true, true, false);

            bool lProcess = true;

            System.Windows.Forms.Form cForm = new SolvoRio.CELC_Class.TradingPartner.BPModule(BP_Type.HaulierH, ref lProcess);
            if (lProcess == true)
            {
                SolvoRio.Library_Resources.RA_Tools.Win_Form.Open_TabForm(this, "Haulier", ref cForm, SolvoRio.Library_Resources.WinForm_Style.Pop_Up);
            }

            DevExpress.XtraSplashScreen.SplashScreenManager.CloseForm(false);
        }

        private void VesselID_MenuItem_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
        }

        private void CTRecords_MenuItem_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            SolvoRio.PKNet_Depot.Import_Module.CT_Booking.CT_RecordList(this);
        }

        private void UploadCTStatus_MenuItem_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            SolvoRio.PKNet_Depot.Import_Submission.CT_Status.Submit_CTUpdate(this);
        }

        /// <summary>
        /// Opens the daily expected return container inquiry with the same wait-form pattern.
        /// </summary>
        private void DailyExpectedCT_MenuItem_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            DevExpress.XtraSplashScreen.SplashScreenManager.ShowForm(this, typeof(WaitForm1), true, true, false);

            bool lProcess = true;

            System.Windows.Forms.Form cForm = new SolvoRio.PKNet_Depot.Inquiry.DailyContainer_Inquiry(ref lProcess);
            if (lProcess == true)
            {
                SolvoRio.Library_Resources.RA_Tools.Win_Form.Open_TabForm(this, "Daily Expected Return Container", ref cForm, SolvoRio.Library_Resources.WinForm_Style.Pop_Up);
            }

            DevExpress.XtraSplashScreen.SplashScreenManager.CloseForm(false);
        }
        #endregion

        #region Control Menu

        /// <summary>
        /// Each control-menu handler builds a fresh DBLayer_Value naming the profile database and
        /// table, so _Profile is never handed to these forms.
        /// </summary>
        private void CompanyProfile_MenuItem_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            DBLayer_Value CompanyDB;

            CompanyDB = new DBLayer_Value();
            CompanyDB.DB_Name = Depot_TableInfo.System_TableName.cProfile_DBName;
            CompanyDB.DBTableName = Depot_TableInfo.System_TableName.cProfile_TableName;
            Control_Form.Company_Info(this, CompanyDB);
        }

        private void SerialNo_MenuItem_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            DBLayer_Value CompanyDB;
            CompanyDB = new DBLayer_Value();
            CompanyDB.DB_Name = Depot_TableInfo.System_TableName.cProfile_DBName;
            CompanyDB.DBTableName = Depot_TableInfo.System_TableName.cProfile_TableName;

            // The serial number form also receives the license profile table name set in
            // MainCenter_Load.
            Control_Form.LicNo_Profile(this, CompanyDB, RA_LicensInfo.License_Profile);
        }

        private void PKNetAcct_MenuItem_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            DBLayer_Value CompanyDB;
            CompanyDB = new DBLayer_Value();
            CompanyDB.DB_Name = Depot_TableInfo.System_TableName.cProfile_DBName;
            CompanyDB.DBTableName = Depot_TableInfo.System_TableName.cProfile_TableName;

            Control_Class.Login_Verify(this, CompanyDB);
        }

        private void Setup_MenuItem_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            DBLayer_Value CompanyDB;
            CompanyDB = new DBLayer_Value();
            CompanyDB.DB_Name = Depot_TableInfo.System_TableName.cProfile_DBName;
            CompanyDB.DBTableName = Depot_TableInfo.System_TableName.cProfile_TableName;

            // Passes the fixed text "PKNet_DEPOT" along with the profile names and the license
            // table.
            Control_Form.Setup_LicNo(this, CompanyDB, RA_LicensInfo.License_Profile, "PKNet_DEPOT");
        }

        /// <summary>
        /// Opens the sync dialog on demand, without the version check done at start.
        /// </summary>
        private void DBSync_MenuItem_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            System.Windows.Forms.Form DBSync = new SolvoRio.PKNet_Tools.DBSync.Database_Sync();
            DBSync.ShowDialog();
        }
        #endregion

        #region Back Ground WorkProcess

        //////////This event occurs when the worker thread starts
        private void backgroundWorker1_DoWork(object sender, DoWorkEventArgs e)
        {
            // The order matters to the completed handler, because lInternetConnection ends up
            // holding the connection test from AlterCheckDLLVersion, which runs second.
            AlertNotification();
            AlterCheckDLLVersion();
        }
        ////When WORKER finished the work or error occured
        private void backgroundWorker1_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // Runs on the window's thread, so alertControl1 can be shown directly. No alert
            // appears when the last test found no connection or the count is zero; a count of 3
            // gives "3 message for download..".
            if (lInternetConnection == true)
            {
                if (iPendingDoc > 0)     
                {
                    DevExpress.XtraBars.Alerter.AlertInfo ainfo = new DevExpress.XtraBars.Alerter.AlertInfo("Pending Download", iPendingDoc + " message for download..\n Please go to download documents option for download!");
                    ainfo.Image = PKNet_DepotSystem.Properties.Resources.Mail_icon;
                    alertControl1.Show(this, ainfo);
                }
            }
        }

        private void timer1_Tick(object sender, EventArgs e)
        {
            // Skips a tick while the previous run is still going, because RunWorkerAsync throws
            // InvalidOperationException when the worker is busy.
            if (!backgroundWorker1.IsBusy) backgroundWorker1.RunWorkerAsync();
        }
        #endregion

        #region LiveUpdate

        /// <summary>
        /// Asks first; choosing No just returns and leaves the application running.
        /// </summary>
        private void StartUpdateManager()
        {
            var result = MessageBox.Show("This requires to close the application.Do you want to continue?",
               "Update Manager",
               MessageBoxButtons.YesNo);

            if (result == DialogResult.Yes)
            {
                string _UpdateManagerPath = System.Configuration.ConfigurationManager.AppSettings["UpdateManagerV3"].Trim();
                // The updater gets one argument string: these two fields followed by the startup
                // folder. A folder of C:\Depot gives "PKN_DP2017;PKNet Deport System;C:\Depot".
                string _arg1 = "PKN_DP2017;PKNet Deport System;";

                System.Diagnostics.Process proc = new System.Diagnostics.Process();
                // The executable is RAUpdate_MainShell.exe, inside the folder named by the
                // "UpdateManagerV3" setting.
                proc.StartInfo.FileName = _UpdateManagerPath + "\\RAUpdate_MainShell.exe";
                proc.StartInfo.Arguments = _arg1 + System.Windows.Forms.Application.StartupPath;
                proc.StartInfo.WindowStyle = System.Diagnostics.ProcessWindowStyle.Normal;
                proc.StartInfo.CreateNoWindow = true;
                // Close runs after Start returns, so the updater is already launched when this
                // window closes.
                proc.Start();
                //This will close my application
                this.Close();
            }
        }

        #endregion

        /// <summary>
        /// Shows the same prompt as at start; choosing Yes closes the window.
        /// </summary>
        private void LiveUpdate_MenuItem_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            StartUpdateManager();
        }

        private void eCTTracking_MenuItem_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            SolvoRio.PKNet_Depot.Import_Inquiry.Booking_Inquiry.CT_StatusMonitor(this);
        }

        #region Export Module
        /// <summary>
        /// These export handlers sit on the Export Module ribbon page, which the designer sets to
        /// hidden.
        /// </summary>
        private void MTContRelease_MenuItem_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            SolvoRio.PKNet_Depot.DP_Export.Export_Menu.Actual_CTRelease(this);
        }

        private void MTContReleaseInq_MenuItem_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            SolvoRio.PKNet_Depot.DP_ExportInquiry.ExportInquiry_Menu.MT_CTRelease(this);
        }

        private void SubmitMTContRelease_MenuItem_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            SolvoRio.PKNet_Depot.DP_ExpUploadDoc.ExportUpload_Menu.Submit_MTCTRelease(this);
        }

        /// <summary>
        /// Builds the same download documents form as DownloadDoc_MenuItem_ItemClick, under the
        /// same tab title.
        /// </summary>
        private void ExpDownloadDoc_MenuItem_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            DevExpress.XtraSplashScreen.SplashScreenManager.ShowForm(this, typeof(WaitForm1), true, true, false);

            bool lProcess = true;

            System.Windows.Forms.Form cForm = new SolvoRio.PKNet_Depot.DownloadDoc.DownloadDoc_Form(ref lProcess);
            if (lProcess == true)
            {
                SolvoRio.Library_Resources.RA_Tools.Win_Form.Open_TabForm(this, "Download Documents", ref cForm, SolvoRio.Library_Resources.WinForm_Style.Pop_Up);
            }

            DevExpress.XtraSplashScreen.SplashScreenManager.CloseForm(false);
        }

        #endregion

        private void CodeDownload_MenuItem_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Unlike the other form handlers, lProcess starts false here, so the tab opens only if
            // the TableCenter_List constructor sets it to true.
            bool lProcess = false;

            DevExpress.XtraSplashScreen.SplashScreenManager.ShowForm(this, typeof(WaitForm1), true, true, false);

            System.Windows.Forms.Form cForm = new SolvoRio.PKNet.Live_DownloadCode.TableCenter_List(ref lProcess, "PKN");
            if (lProcess == true)
            {
                SolvoRio.Library_Resources.RA_Tools.Win_Form.Open_TabForm(this, "Table Center Download ", ref cForm, SolvoRio.Library_Resources.WinForm_Style.Pop_Up);
            }

            DevExpress.XtraSplashScreen.SplashScreenManager.CloseForm(false);
        }

        private void LicenseInfo_MenuItem_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Uses the _Profile set in MainCenter_Load rather than a new DBLayer_Value, with the
            // same license table as the serial number item.
            Control_Form.LicNo_Profile(this, _Profile, RA_LicensInfo.License_Profile);
        }

        private void DeleteAllHR_MenuItem_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Opens the "TableDB" connection before the prompt, so a failed connection ends the
            // handler without asking.
            if (!Table_DBAccess.Open_DBConnection("TableDB"))
            {
                MessageBox.Show("Fail to connect to database", "Open Connection");
            }
            else
            {
                TableCenter_DBConnect.DBConnect = Table_DBAccess;
                TableCenter_DBConnect.DBDataset = TableCenterDBDataset;

                DialogResult result = MessageBox.Show("Are you sure want to delete all haulier list?", "Delete Haulier", MessageBoxButtons.YesNo);
                if (result == DialogResult.Yes)
                {
                    // There is no WHERE clause, so every row of TransportCompany is removed once
                    // the user confirms. A false return from DBExecuteNonQuery shows the failure
                    // message.
                    string strSQL = "Delete from TransportCompany " ;
                    if (!TableCenter_DBConnect.DBConnect.DBExecuteNonQuery(strSQL))
                    {
                        MessageBox.Show("Fail to delete!", "Delete Haulier");
                    }
                    else
                        MessageBox.Show("Successfully delete all the haulier!", "Delete Haulier");
                }
            }
        }

        private void CloseAppl_MenuItem_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // The window closes only when Close_Screen returns true.
            if (SolvoRio.Library_Resources.RA_Tools.Win_Form.Close_Screen("Close Appl.."))
            {
                this.Close();
            }
        }

    }
}
