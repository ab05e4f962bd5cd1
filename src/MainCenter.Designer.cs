namespace PKNet_DepotSystem
{
    partial class MainCenter
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainCenter));
            this.xtraTabbedMdiManager1 = new DevExpress.XtraTabbedMdi.XtraTabbedMdiManager(this.components);
            this.ribbonControl1 = new DevExpress.XtraBars.Ribbon.RibbonControl();
            this.applicationMenu1 = new DevExpress.XtraBars.Ribbon.ApplicationMenu(this.components);
            this.CompanyProfile_MenuItem = new DevExpress.XtraBars.BarButtonItem();
            this.SerialNo_MenuItem = new DevExpress.XtraBars.BarButtonItem();
            this.PKNetAcct_MenuItem = new DevExpress.XtraBars.BarButtonItem();
            this.Setup_MenuItem = new DevExpress.XtraBars.BarButtonItem();
            this.LicenseInfo_MenuItem = new DevExpress.XtraBars.BarButtonItem();
            this.barSubItem1 = new DevExpress.XtraBars.BarSubItem();
            this.DBSync_MenuItem = new DevExpress.XtraBars.BarButtonItem();
            this.DeleteAllHR_MenuItem = new DevExpress.XtraBars.BarButtonItem();
            this.BookingList_MenuItem = new DevExpress.XtraBars.BarButtonItem();
            this.DownloadDoc_MenuItem = new DevExpress.XtraBars.BarButtonItem();
            this.CTUpdate_MenuItem = new DevExpress.XtraBars.BarButtonItem();
            this.UploadCTStatus_MenuItem = new DevExpress.XtraBars.BarButtonItem();
            this.SCNDownload_MenuItem = new DevExpress.XtraBars.BarButtonItem();
            this.SCNSchedule_MenuItem = new DevExpress.XtraBars.BarButtonItem();
            this.CTRecords_MenuItem = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem1 = new DevExpress.XtraBars.BarButtonItem();
            this.DownloadFA_MenuItem = new DevExpress.XtraBars.BarButtonItem();
            this.FA_MenuItem = new DevExpress.XtraBars.BarButtonItem();
            this.DownloadSA_MenuItem = new DevExpress.XtraBars.BarButtonItem();
            this.DownloadHaulier_MenuItem = new DevExpress.XtraBars.BarButtonItem();
            this.SAEntries_MenuItem = new DevExpress.XtraBars.BarButtonItem();
            this.HaulierEntry_MenuItem = new DevExpress.XtraBars.BarButtonItem();
            this.VesselID_MenuItem = new DevExpress.XtraBars.BarButtonItem();
            this.DailyExpectedCT_MenuItem = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem2 = new DevExpress.XtraBars.BarButtonItem();
            this.lblInternetCon = new DevExpress.XtraBars.BarButtonItem();
            this.barStaticItem1 = new DevExpress.XtraBars.BarStaticItem();
            this.barStaticItem_Version = new DevExpress.XtraBars.BarStaticItem();
            this.barStaticItem_Space = new DevExpress.XtraBars.BarStaticItem();
            this.barStaticItem_UserName = new DevExpress.XtraBars.BarStaticItem();
            this.barStaticItem_Date = new DevExpress.XtraBars.BarStaticItem();
            this.barButtonItem3 = new DevExpress.XtraBars.BarButtonItem();
            this.LiveUpdate_MenuItem = new DevExpress.XtraBars.BarButtonItem();
            this.eCTTracking_MenuItem = new DevExpress.XtraBars.BarButtonItem();
            this.MTContRelease_MenuItem = new DevExpress.XtraBars.BarButtonItem();
            this.MTContReleaseInq_MenuItem = new DevExpress.XtraBars.BarButtonItem();
            this.SubmitMTContRelease_MenuItem = new DevExpress.XtraBars.BarButtonItem();
            this.ExpDownloadDoc_MenuItem = new DevExpress.XtraBars.BarButtonItem();
            this.CodeDownload_MenuItem = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem4 = new DevExpress.XtraBars.BarButtonItem();
            this.ribbonPage2 = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroup8 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup4 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup5 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup9 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPage1 = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroup1 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup3 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPage4 = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroup13 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup10 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup12 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup11 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPage3 = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroup6 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup7 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonStatusBar1 = new DevExpress.XtraBars.Ribbon.RibbonStatusBar();
            this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.backgroundWorker1 = new System.ComponentModel.BackgroundWorker();
            this.barStaticItem_Version1 = new DevExpress.XtraBars.BarStaticItem();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.alertControl1 = new DevExpress.XtraBars.Alerter.AlertControl(this.components);
            this.ribbonPageGroup14 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup15 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup2 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup16 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.CloseAppl_MenuItem = new DevExpress.XtraBars.BarButtonItem();
            this.ribbonPageGroup17 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.skinRibbonGalleryBarItem1 = new DevExpress.XtraBars.SkinRibbonGalleryBarItem();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabbedMdiManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ribbonControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.applicationMenu1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            this.SuspendLayout();
            // 
            // xtraTabbedMdiManager1
            // 
            this.xtraTabbedMdiManager1.MdiParent = this;
            // 
            // ribbonControl1
            // 
            this.ribbonControl1.ApplicationButtonDropDownControl = this.applicationMenu1;
            this.ribbonControl1.ExpandCollapseItem.Id = 0;
            this.ribbonControl1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.ribbonControl1.ExpandCollapseItem,
            this.BookingList_MenuItem,
            this.DownloadDoc_MenuItem,
            this.CTUpdate_MenuItem,
            this.UploadCTStatus_MenuItem,
            this.SCNDownload_MenuItem,
            this.SCNSchedule_MenuItem,
            this.CTRecords_MenuItem,
            this.barButtonItem1,
            this.DownloadFA_MenuItem,
            this.FA_MenuItem,
            this.DownloadSA_MenuItem,
            this.DownloadHaulier_MenuItem,
            this.SAEntries_MenuItem,
            this.HaulierEntry_MenuItem,
            this.VesselID_MenuItem,
            this.DailyExpectedCT_MenuItem,
            this.barButtonItem2,
            this.CompanyProfile_MenuItem,
            this.SerialNo_MenuItem,
            this.PKNetAcct_MenuItem,
            this.Setup_MenuItem,
            this.lblInternetCon,
            this.DBSync_MenuItem,
            this.barSubItem1,
            this.barStaticItem1,
            this.barStaticItem_Version,
            this.barStaticItem_Space,
            this.barStaticItem_UserName,
            this.barStaticItem_Date,
            this.barButtonItem3,
            this.LiveUpdate_MenuItem,
            this.eCTTracking_MenuItem,
            this.MTContRelease_MenuItem,
            this.MTContReleaseInq_MenuItem,
            this.SubmitMTContRelease_MenuItem,
            this.ExpDownloadDoc_MenuItem,
            this.CodeDownload_MenuItem,
            this.LicenseInfo_MenuItem,
            this.barButtonItem4,
            this.DeleteAllHR_MenuItem,
            this.CloseAppl_MenuItem,
            this.skinRibbonGalleryBarItem1});
            this.ribbonControl1.Location = new System.Drawing.Point(0, 0);
            this.ribbonControl1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.ribbonControl1.MaxItemId = 43;
            this.ribbonControl1.Name = "ribbonControl1";
            this.ribbonControl1.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this.ribbonPage2,
            this.ribbonPage1,
            this.ribbonPage4,
            this.ribbonPage3});
            this.ribbonControl1.Size = new System.Drawing.Size(1065, 179);
            this.ribbonControl1.StatusBar = this.ribbonStatusBar1;
            // 
            // applicationMenu1
            // 
            this.applicationMenu1.ItemLinks.Add(this.CompanyProfile_MenuItem);
            this.applicationMenu1.ItemLinks.Add(this.SerialNo_MenuItem);
            this.applicationMenu1.ItemLinks.Add(this.PKNetAcct_MenuItem, true);
            this.applicationMenu1.ItemLinks.Add(this.Setup_MenuItem, true);
            this.applicationMenu1.ItemLinks.Add(this.LicenseInfo_MenuItem);
            this.applicationMenu1.ItemLinks.Add(this.barSubItem1);
            this.applicationMenu1.Name = "applicationMenu1";
            this.applicationMenu1.Ribbon = this.ribbonControl1;
            // 
            // CompanyProfile_MenuItem
            // 
            this.CompanyProfile_MenuItem.Caption = "Company Profile";
            this.CompanyProfile_MenuItem.Id = 18;
            this.CompanyProfile_MenuItem.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("CompanyProfile_MenuItem.LargeGlyph")));
            this.CompanyProfile_MenuItem.Name = "CompanyProfile_MenuItem";
            this.CompanyProfile_MenuItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.CompanyProfile_MenuItem_ItemClick);
            // 
            // SerialNo_MenuItem
            // 
            this.SerialNo_MenuItem.Caption = "Product Serial No";
            this.SerialNo_MenuItem.Glyph = ((System.Drawing.Image)(resources.GetObject("SerialNo_MenuItem.Glyph")));
            this.SerialNo_MenuItem.Id = 19;
            this.SerialNo_MenuItem.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("SerialNo_MenuItem.LargeGlyph")));
            this.SerialNo_MenuItem.Name = "SerialNo_MenuItem";
            this.SerialNo_MenuItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.SerialNo_MenuItem_ItemClick);
            // 
            // PKNetAcct_MenuItem
            // 
            this.PKNetAcct_MenuItem.Caption = "PKNet Account Verification";
            this.PKNetAcct_MenuItem.Glyph = ((System.Drawing.Image)(resources.GetObject("PKNetAcct_MenuItem.Glyph")));
            this.PKNetAcct_MenuItem.Id = 20;
            this.PKNetAcct_MenuItem.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("PKNetAcct_MenuItem.LargeGlyph")));
            this.PKNetAcct_MenuItem.Name = "PKNetAcct_MenuItem";
            this.PKNetAcct_MenuItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.PKNetAcct_MenuItem_ItemClick);
            // 
            // Setup_MenuItem
            // 
            this.Setup_MenuItem.Caption = "Setup License/Serial No";
            this.Setup_MenuItem.Glyph = ((System.Drawing.Image)(resources.GetObject("Setup_MenuItem.Glyph")));
            this.Setup_MenuItem.Id = 21;
            this.Setup_MenuItem.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("Setup_MenuItem.LargeGlyph")));
            this.Setup_MenuItem.Name = "Setup_MenuItem";
            this.Setup_MenuItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.Setup_MenuItem_ItemClick);
            // 
            // LicenseInfo_MenuItem
            // 
            this.LicenseInfo_MenuItem.Caption = "Product License Info";
            this.LicenseInfo_MenuItem.Glyph = ((System.Drawing.Image)(resources.GetObject("LicenseInfo_MenuItem.Glyph")));
            this.LicenseInfo_MenuItem.Id = 38;
            this.LicenseInfo_MenuItem.Name = "LicenseInfo_MenuItem";
            this.LicenseInfo_MenuItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.LicenseInfo_MenuItem_ItemClick);
            // 
            // barSubItem1
            // 
            this.barSubItem1.Caption = "Maintenance";
            this.barSubItem1.Id = 24;
            this.barSubItem1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.DBSync_MenuItem),
            new DevExpress.XtraBars.LinkPersistInfo(this.DeleteAllHR_MenuItem)});
            this.barSubItem1.Name = "barSubItem1";
            // 
            // DBSync_MenuItem
            // 
            this.DBSync_MenuItem.Caption = "DB Structure Sync";
            this.DBSync_MenuItem.Glyph = ((System.Drawing.Image)(resources.GetObject("DBSync_MenuItem.Glyph")));
            this.DBSync_MenuItem.Id = 23;
            this.DBSync_MenuItem.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("DBSync_MenuItem.LargeGlyph")));
            this.DBSync_MenuItem.Name = "DBSync_MenuItem";
            this.DBSync_MenuItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.DBSync_MenuItem_ItemClick);
            // 
            // DeleteAllHR_MenuItem
            // 
            this.DeleteAllHR_MenuItem.Caption = "Delete All Haulier";
            this.DeleteAllHR_MenuItem.Glyph = ((System.Drawing.Image)(resources.GetObject("DeleteAllHR_MenuItem.Glyph")));
            this.DeleteAllHR_MenuItem.Id = 40;
            this.DeleteAllHR_MenuItem.Name = "DeleteAllHR_MenuItem";
            this.DeleteAllHR_MenuItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.DeleteAllHR_MenuItem_ItemClick);
            // 
            // BookingList_MenuItem
            // 
            this.BookingList_MenuItem.Caption = "eDoc BL List";
            this.BookingList_MenuItem.Glyph = ((System.Drawing.Image)(resources.GetObject("BookingList_MenuItem.Glyph")));
            this.BookingList_MenuItem.Id = 1;
            this.BookingList_MenuItem.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("BookingList_MenuItem.LargeGlyph")));
            this.BookingList_MenuItem.Name = "BookingList_MenuItem";
            this.BookingList_MenuItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BookingList_MenuItem_ItemClick);
            // 
            // DownloadDoc_MenuItem
            // 
            this.DownloadDoc_MenuItem.Caption = "Download Documents";
            this.DownloadDoc_MenuItem.Glyph = ((System.Drawing.Image)(resources.GetObject("DownloadDoc_MenuItem.Glyph")));
            this.DownloadDoc_MenuItem.Id = 2;
            this.DownloadDoc_MenuItem.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("DownloadDoc_MenuItem.LargeGlyph")));
            this.DownloadDoc_MenuItem.Name = "DownloadDoc_MenuItem";
            this.DownloadDoc_MenuItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.DownloadDoc_MenuItem_ItemClick);
            // 
            // CTUpdate_MenuItem
            // 
            this.CTUpdate_MenuItem.Caption = "CT Received";
            this.CTUpdate_MenuItem.Glyph = ((System.Drawing.Image)(resources.GetObject("CTUpdate_MenuItem.Glyph")));
            this.CTUpdate_MenuItem.Id = 3;
            this.CTUpdate_MenuItem.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("CTUpdate_MenuItem.LargeGlyph")));
            this.CTUpdate_MenuItem.Name = "CTUpdate_MenuItem";
            this.CTUpdate_MenuItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.CTUpdate_MenuItem_ItemClick);
            // 
            // UploadCTStatus_MenuItem
            // 
            this.UploadCTStatus_MenuItem.Caption = "Upload CT Received";
            this.UploadCTStatus_MenuItem.Glyph = ((System.Drawing.Image)(resources.GetObject("UploadCTStatus_MenuItem.Glyph")));
            this.UploadCTStatus_MenuItem.Id = 4;
            this.UploadCTStatus_MenuItem.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("UploadCTStatus_MenuItem.LargeGlyph")));
            this.UploadCTStatus_MenuItem.Name = "UploadCTStatus_MenuItem";
            this.UploadCTStatus_MenuItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.UploadCTStatus_MenuItem_ItemClick);
            // 
            // SCNDownload_MenuItem
            // 
            this.SCNDownload_MenuItem.Caption = "SCN   Download";
            this.SCNDownload_MenuItem.Glyph = ((System.Drawing.Image)(resources.GetObject("SCNDownload_MenuItem.Glyph")));
            this.SCNDownload_MenuItem.Id = 5;
            this.SCNDownload_MenuItem.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("SCNDownload_MenuItem.LargeGlyph")));
            this.SCNDownload_MenuItem.Name = "SCNDownload_MenuItem";
            this.SCNDownload_MenuItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.SCNDownload_MenuItem_ItemClick);
            // 
            // SCNSchedule_MenuItem
            // 
            this.SCNSchedule_MenuItem.Caption = "SCN   Schedule";
            this.SCNSchedule_MenuItem.Glyph = ((System.Drawing.Image)(resources.GetObject("SCNSchedule_MenuItem.Glyph")));
            this.SCNSchedule_MenuItem.Id = 6;
            this.SCNSchedule_MenuItem.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("SCNSchedule_MenuItem.LargeGlyph")));
            this.SCNSchedule_MenuItem.Name = "SCNSchedule_MenuItem";
            this.SCNSchedule_MenuItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.SCNSchedule_MenuItem_ItemClick);
            // 
            // CTRecords_MenuItem
            // 
            this.CTRecords_MenuItem.Caption = "Container Records";
            this.CTRecords_MenuItem.Glyph = ((System.Drawing.Image)(resources.GetObject("CTRecords_MenuItem.Glyph")));
            this.CTRecords_MenuItem.Id = 7;
            this.CTRecords_MenuItem.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("CTRecords_MenuItem.LargeGlyph")));
            this.CTRecords_MenuItem.Name = "CTRecords_MenuItem";
            this.CTRecords_MenuItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.CTRecords_MenuItem_ItemClick);
            // 
            // barButtonItem1
            // 
            this.barButtonItem1.Caption = "barButtonItem1";
            this.barButtonItem1.Id = 8;
            this.barButtonItem1.Name = "barButtonItem1";
            // 
            // DownloadFA_MenuItem
            // 
            this.DownloadFA_MenuItem.Caption = "Fwrd Agent";
            this.DownloadFA_MenuItem.Glyph = ((System.Drawing.Image)(resources.GetObject("DownloadFA_MenuItem.Glyph")));
            this.DownloadFA_MenuItem.Id = 9;
            this.DownloadFA_MenuItem.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("DownloadFA_MenuItem.LargeGlyph")));
            this.DownloadFA_MenuItem.LargeGlyphDisabled = global::PKNet_DepotSystem.Properties.Resources.user_group_icon1;
            this.DownloadFA_MenuItem.Name = "DownloadFA_MenuItem";
            this.DownloadFA_MenuItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.DownloadFA_MenuItem_ItemClick);
            // 
            // FA_MenuItem
            // 
            this.FA_MenuItem.Caption = "Forwarding Agent";
            this.FA_MenuItem.Glyph = ((System.Drawing.Image)(resources.GetObject("FA_MenuItem.Glyph")));
            this.FA_MenuItem.Id = 10;
            this.FA_MenuItem.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("FA_MenuItem.LargeGlyph")));
            this.FA_MenuItem.Name = "FA_MenuItem";
            this.FA_MenuItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.FA_MenuItem_ItemClick);
            // 
            // DownloadSA_MenuItem
            // 
            this.DownloadSA_MenuItem.Caption = "Shipping Agent";
            this.DownloadSA_MenuItem.Glyph = ((System.Drawing.Image)(resources.GetObject("DownloadSA_MenuItem.Glyph")));
            this.DownloadSA_MenuItem.Id = 11;
            this.DownloadSA_MenuItem.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("DownloadSA_MenuItem.LargeGlyph")));
            this.DownloadSA_MenuItem.Name = "DownloadSA_MenuItem";
            this.DownloadSA_MenuItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.DownloadSA_MenuItem_ItemClick);
            // 
            // DownloadHaulier_MenuItem
            // 
            this.DownloadHaulier_MenuItem.Caption = " Haulier List";
            this.DownloadHaulier_MenuItem.Glyph = ((System.Drawing.Image)(resources.GetObject("DownloadHaulier_MenuItem.Glyph")));
            this.DownloadHaulier_MenuItem.Id = 12;
            this.DownloadHaulier_MenuItem.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("DownloadHaulier_MenuItem.LargeGlyph")));
            this.DownloadHaulier_MenuItem.Name = "DownloadHaulier_MenuItem";
            this.DownloadHaulier_MenuItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.DownloadHaulier_MenuItem_ItemClick);
            // 
            // SAEntries_MenuItem
            // 
            this.SAEntries_MenuItem.Caption = "Shipping Agent";
            this.SAEntries_MenuItem.Glyph = ((System.Drawing.Image)(resources.GetObject("SAEntries_MenuItem.Glyph")));
            this.SAEntries_MenuItem.Id = 13;
            this.SAEntries_MenuItem.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("SAEntries_MenuItem.LargeGlyph")));
            this.SAEntries_MenuItem.Name = "SAEntries_MenuItem";
            this.SAEntries_MenuItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.SAEntries_MenuItem_ItemClick);
            // 
            // HaulierEntry_MenuItem
            // 
            this.HaulierEntry_MenuItem.Caption = "Haulier";
            this.HaulierEntry_MenuItem.Glyph = ((System.Drawing.Image)(resources.GetObject("HaulierEntry_MenuItem.Glyph")));
            this.HaulierEntry_MenuItem.Id = 14;
            this.HaulierEntry_MenuItem.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("HaulierEntry_MenuItem.LargeGlyph")));
            this.HaulierEntry_MenuItem.Name = "HaulierEntry_MenuItem";
            this.HaulierEntry_MenuItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.HaulierEntry_MenuItem_ItemClick);
            // 
            // VesselID_MenuItem
            // 
            this.VesselID_MenuItem.Caption = "Vessel ID";
            this.VesselID_MenuItem.Id = 15;
            this.VesselID_MenuItem.LargeGlyph = global::PKNet_DepotSystem.Properties.Resources.CargoShip_icon;
            this.VesselID_MenuItem.Name = "VesselID_MenuItem";
            this.VesselID_MenuItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.VesselID_MenuItem_ItemClick);
            // 
            // DailyExpectedCT_MenuItem
            // 
            this.DailyExpectedCT_MenuItem.Caption = "Expected Return Container";
            this.DailyExpectedCT_MenuItem.Id = 16;
            this.DailyExpectedCT_MenuItem.LargeGlyph = global::PKNet_DepotSystem.Properties.Resources.CarTrailer_icon;
            this.DailyExpectedCT_MenuItem.Name = "DailyExpectedCT_MenuItem";
            this.DailyExpectedCT_MenuItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.DailyExpectedCT_MenuItem_ItemClick);
            // 
            // barButtonItem2
            // 
            this.barButtonItem2.Caption = "barButtonItem2";
            this.barButtonItem2.Id = 17;
            this.barButtonItem2.Name = "barButtonItem2";
            // 
            // lblInternetCon
            // 
            this.lblInternetCon.Glyph = global::PKNet_DepotSystem.Properties.Resources.Globe_Internet_icon;
            this.lblInternetCon.Id = 22;
            this.lblInternetCon.Name = "lblInternetCon";
            // 
            // barStaticItem1
            // 
            this.barStaticItem1.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.barStaticItem1.Caption = "Version";
            this.barStaticItem1.Id = 25;
            this.barStaticItem1.Name = "barStaticItem1";
            this.barStaticItem1.TextAlignment = System.Drawing.StringAlignment.Near;
            // 
            // barStaticItem_Version
            // 
            this.barStaticItem_Version.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.barStaticItem_Version.Caption = "Version";
            this.barStaticItem_Version.Id = 26;
            this.barStaticItem_Version.Name = "barStaticItem_Version";
            this.barStaticItem_Version.TextAlignment = System.Drawing.StringAlignment.Near;
            // 
            // barStaticItem_Space
            // 
            this.barStaticItem_Space.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.barStaticItem_Space.Caption = "Space";
            this.barStaticItem_Space.Id = 27;
            this.barStaticItem_Space.Name = "barStaticItem_Space";
            this.barStaticItem_Space.TextAlignment = System.Drawing.StringAlignment.Near;
            // 
            // barStaticItem_UserName
            // 
            this.barStaticItem_UserName.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.barStaticItem_UserName.Caption = "UserName";
            this.barStaticItem_UserName.Id = 28;
            this.barStaticItem_UserName.Name = "barStaticItem_UserName";
            this.barStaticItem_UserName.TextAlignment = System.Drawing.StringAlignment.Near;
            // 
            // barStaticItem_Date
            // 
            this.barStaticItem_Date.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.barStaticItem_Date.Caption = "Date";
            this.barStaticItem_Date.Id = 29;
            this.barStaticItem_Date.Name = "barStaticItem_Date";
            this.barStaticItem_Date.TextAlignment = System.Drawing.StringAlignment.Near;
            // 
            // barButtonItem3
            // 
            this.barButtonItem3.Caption = "barButtonItem3";
            this.barButtonItem3.Id = 30;
            this.barButtonItem3.LargeGlyph = global::PKNet_DepotSystem.Properties.Resources.Mail_icon;
            this.barButtonItem3.Name = "barButtonItem3";
            // 
            // LiveUpdate_MenuItem
            // 
            this.LiveUpdate_MenuItem.Caption = "Appl. Update";
            this.LiveUpdate_MenuItem.Glyph = ((System.Drawing.Image)(resources.GetObject("LiveUpdate_MenuItem.Glyph")));
            this.LiveUpdate_MenuItem.Id = 31;
            this.LiveUpdate_MenuItem.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("LiveUpdate_MenuItem.LargeGlyph")));
            this.LiveUpdate_MenuItem.Name = "LiveUpdate_MenuItem";
            this.LiveUpdate_MenuItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.LiveUpdate_MenuItem_ItemClick);
            // 
            // eCTTracking_MenuItem
            // 
            this.eCTTracking_MenuItem.Caption = "eContainer Tracking";
            this.eCTTracking_MenuItem.Glyph = ((System.Drawing.Image)(resources.GetObject("eCTTracking_MenuItem.Glyph")));
            this.eCTTracking_MenuItem.Id = 32;
            this.eCTTracking_MenuItem.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("eCTTracking_MenuItem.LargeGlyph")));
            this.eCTTracking_MenuItem.Name = "eCTTracking_MenuItem";
            this.eCTTracking_MenuItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.eCTTracking_MenuItem_ItemClick);
            // 
            // MTContRelease_MenuItem
            // 
            this.MTContRelease_MenuItem.Caption = "MT Container Release";
            this.MTContRelease_MenuItem.Glyph = ((System.Drawing.Image)(resources.GetObject("MTContRelease_MenuItem.Glyph")));
            this.MTContRelease_MenuItem.Id = 33;
            this.MTContRelease_MenuItem.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("MTContRelease_MenuItem.LargeGlyph")));
            this.MTContRelease_MenuItem.Name = "MTContRelease_MenuItem";
            this.MTContRelease_MenuItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.MTContRelease_MenuItem_ItemClick);
            // 
            // MTContReleaseInq_MenuItem
            // 
            this.MTContReleaseInq_MenuItem.Caption = "MT Container Release Inquiry";
            this.MTContReleaseInq_MenuItem.Glyph = ((System.Drawing.Image)(resources.GetObject("MTContReleaseInq_MenuItem.Glyph")));
            this.MTContReleaseInq_MenuItem.Id = 34;
            this.MTContReleaseInq_MenuItem.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("MTContReleaseInq_MenuItem.LargeGlyph")));
            this.MTContReleaseInq_MenuItem.Name = "MTContReleaseInq_MenuItem";
            this.MTContReleaseInq_MenuItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.MTContReleaseInq_MenuItem_ItemClick);
            // 
            // SubmitMTContRelease_MenuItem
            // 
            this.SubmitMTContRelease_MenuItem.Caption = "Submit MT Container Release";
            this.SubmitMTContRelease_MenuItem.Glyph = ((System.Drawing.Image)(resources.GetObject("SubmitMTContRelease_MenuItem.Glyph")));
            this.SubmitMTContRelease_MenuItem.Id = 35;
            this.SubmitMTContRelease_MenuItem.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("SubmitMTContRelease_MenuItem.LargeGlyph")));
            this.SubmitMTContRelease_MenuItem.Name = "SubmitMTContRelease_MenuItem";
            this.SubmitMTContRelease_MenuItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.SubmitMTContRelease_MenuItem_ItemClick);
            // 
            // ExpDownloadDoc_MenuItem
            // 
            this.ExpDownloadDoc_MenuItem.Caption = "Download Documents";
            this.ExpDownloadDoc_MenuItem.Id = 36;
            this.ExpDownloadDoc_MenuItem.LargeGlyph = global::PKNet_DepotSystem.Properties.Resources.download;
            this.ExpDownloadDoc_MenuItem.Name = "ExpDownloadDoc_MenuItem";
            this.ExpDownloadDoc_MenuItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.ExpDownloadDoc_MenuItem_ItemClick);
            // 
            // CodeDownload_MenuItem
            // 
            this.CodeDownload_MenuItem.Caption = "Code   Download";
            this.CodeDownload_MenuItem.Glyph = ((System.Drawing.Image)(resources.GetObject("CodeDownload_MenuItem.Glyph")));
            this.CodeDownload_MenuItem.Id = 37;
            this.CodeDownload_MenuItem.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("CodeDownload_MenuItem.LargeGlyph")));
            this.CodeDownload_MenuItem.Name = "CodeDownload_MenuItem";
            this.CodeDownload_MenuItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.CodeDownload_MenuItem_ItemClick);
            // 
            // barButtonItem4
            // 
            this.barButtonItem4.Id = 39;
            this.barButtonItem4.Name = "barButtonItem4";
            // 
            // ribbonPage2
            // 
            this.ribbonPage2.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroup8,
            this.ribbonPageGroup4,
            this.ribbonPageGroup5,
            this.ribbonPageGroup9,
            this.ribbonPageGroup17,
            this.ribbonPageGroup16});
            this.ribbonPage2.Name = "ribbonPage2";
            this.ribbonPage2.Text = "Home";
            // 
            // ribbonPageGroup8
            // 
            this.ribbonPageGroup8.ItemLinks.Add(this.skinRibbonGalleryBarItem1);
            this.ribbonPageGroup8.Name = "ribbonPageGroup8";
            this.ribbonPageGroup8.Text = "Home";
            // 
            // ribbonPageGroup4
            // 
            this.ribbonPageGroup4.ItemLinks.Add(this.SCNDownload_MenuItem);
            this.ribbonPageGroup4.ItemLinks.Add(this.SCNSchedule_MenuItem, true);
            this.ribbonPageGroup4.Name = "ribbonPageGroup4";
            this.ribbonPageGroup4.Text = "My1Port Live SCN";
            // 
            // ribbonPageGroup5
            // 
            this.ribbonPageGroup5.ItemLinks.Add(this.DownloadFA_MenuItem, true);
            this.ribbonPageGroup5.ItemLinks.Add(this.DownloadSA_MenuItem, true);
            this.ribbonPageGroup5.ItemLinks.Add(this.DownloadHaulier_MenuItem, true);
            this.ribbonPageGroup5.Name = "ribbonPageGroup5";
            this.ribbonPageGroup5.Text = "My1Port - Biz. Partner";
            // 
            // ribbonPageGroup9
            // 
            this.ribbonPageGroup9.ItemLinks.Add(this.LiveUpdate_MenuItem);
            this.ribbonPageGroup9.ItemLinks.Add(this.CodeDownload_MenuItem, true);
            this.ribbonPageGroup9.Name = "ribbonPageGroup9";
            this.ribbonPageGroup9.Text = "Live Download";
            // 
            // ribbonPage1
            // 
            this.ribbonPage1.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroup1,
            this.ribbonPageGroup2,
            this.ribbonPageGroup3,
            this.ribbonPageGroup14,
            this.ribbonPageGroup15});
            this.ribbonPage1.Name = "ribbonPage1";
            this.ribbonPage1.Text = "Import Module";
            // 
            // ribbonPageGroup1
            // 
            this.ribbonPageGroup1.AllowTextClipping = false;
            this.ribbonPageGroup1.ItemLinks.Add(this.CTUpdate_MenuItem, true);
            this.ribbonPageGroup1.ItemLinks.Add(this.UploadCTStatus_MenuItem, true);
            this.ribbonPageGroup1.Name = "ribbonPageGroup1";
            this.ribbonPageGroup1.Text = "Container From Port";
            // 
            // ribbonPageGroup3
            // 
            this.ribbonPageGroup3.ItemLinks.Add(this.CTRecords_MenuItem);
            this.ribbonPageGroup3.ItemLinks.Add(this.eCTTracking_MenuItem, true);
            this.ribbonPageGroup3.Name = "ribbonPageGroup3";
            this.ribbonPageGroup3.Text = "Trx Record";
            // 
            // ribbonPage4
            // 
            this.ribbonPage4.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroup13,
            this.ribbonPageGroup10,
            this.ribbonPageGroup12,
            this.ribbonPageGroup11});
            this.ribbonPage4.Name = "ribbonPage4";
            this.ribbonPage4.Text = "Export Module";
            this.ribbonPage4.Visible = false;
            // 
            // ribbonPageGroup13
            // 
            this.ribbonPageGroup13.ItemLinks.Add(this.ExpDownloadDoc_MenuItem);
            this.ribbonPageGroup13.Name = "ribbonPageGroup13";
            this.ribbonPageGroup13.Text = "Inbox";
            // 
            // ribbonPageGroup10
            // 
            this.ribbonPageGroup10.ItemLinks.Add(this.MTContRelease_MenuItem);
            this.ribbonPageGroup10.Name = "ribbonPageGroup10";
            this.ribbonPageGroup10.Text = "Export Booking";
            // 
            // ribbonPageGroup12
            // 
            this.ribbonPageGroup12.ItemLinks.Add(this.SubmitMTContRelease_MenuItem);
            this.ribbonPageGroup12.Name = "ribbonPageGroup12";
            this.ribbonPageGroup12.Text = "Submission";
            // 
            // ribbonPageGroup11
            // 
            this.ribbonPageGroup11.ItemLinks.Add(this.MTContReleaseInq_MenuItem);
            this.ribbonPageGroup11.Name = "ribbonPageGroup11";
            this.ribbonPageGroup11.Text = "Inquiry";
            // 
            // ribbonPage3
            // 
            this.ribbonPage3.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroup6,
            this.ribbonPageGroup7});
            this.ribbonPage3.Name = "ribbonPage3";
            this.ribbonPage3.Text = "Table Center";
            // 
            // ribbonPageGroup6
            // 
            this.ribbonPageGroup6.ItemLinks.Add(this.FA_MenuItem);
            this.ribbonPageGroup6.ItemLinks.Add(this.SAEntries_MenuItem, true);
            this.ribbonPageGroup6.ItemLinks.Add(this.HaulierEntry_MenuItem, true);
            this.ribbonPageGroup6.Name = "ribbonPageGroup6";
            this.ribbonPageGroup6.Text = "Business Partner";
            // 
            // ribbonPageGroup7
            // 
            this.ribbonPageGroup7.ItemLinks.Add(this.VesselID_MenuItem);
            this.ribbonPageGroup7.Name = "ribbonPageGroup7";
            this.ribbonPageGroup7.Text = "Refer Table";
            this.ribbonPageGroup7.Visible = false;
            // 
            // ribbonStatusBar1
            // 
            this.ribbonStatusBar1.ItemLinks.Add(this.lblInternetCon);
            this.ribbonStatusBar1.ItemLinks.Add(this.barStaticItem_Version);
            this.ribbonStatusBar1.ItemLinks.Add(this.barStaticItem_Space);
            this.ribbonStatusBar1.ItemLinks.Add(this.barStaticItem_UserName);
            this.ribbonStatusBar1.ItemLinks.Add(this.barStaticItem_Date);
            this.ribbonStatusBar1.Location = new System.Drawing.Point(0, 755);
            this.ribbonStatusBar1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.ribbonStatusBar1.Name = "ribbonStatusBar1";
            this.ribbonStatusBar1.Ribbon = this.ribbonControl1;
            this.ribbonStatusBar1.Size = new System.Drawing.Size(1065, 40);
            // 
            // barManager1
            // 
            this.barManager1.DockControls.Add(this.barDockControlTop);
            this.barManager1.DockControls.Add(this.barDockControlBottom);
            this.barManager1.DockControls.Add(this.barDockControlLeft);
            this.barManager1.DockControls.Add(this.barDockControlRight);
            this.barManager1.Form = this;
            this.barManager1.MaxItemId = 0;
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
            this.barDockControlTop.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.barDockControlTop.Size = new System.Drawing.Size(1065, 0);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 795);
            this.barDockControlBottom.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.barDockControlBottom.Size = new System.Drawing.Size(1065, 0);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 0);
            this.barDockControlLeft.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 795);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(1065, 0);
            this.barDockControlRight.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.barDockControlRight.Size = new System.Drawing.Size(0, 795);
            // 
            // backgroundWorker1
            // 
            this.backgroundWorker1.WorkerReportsProgress = true;
            this.backgroundWorker1.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorker1_DoWork);
            this.backgroundWorker1.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.backgroundWorker1_RunWorkerCompleted);
            // 
            // barStaticItem_Version1
            // 
            this.barStaticItem_Version1.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.barStaticItem_Version1.Caption = "Version";
            this.barStaticItem_Version1.Id = 37;
            this.barStaticItem_Version1.Name = "barStaticItem_Version1";
            this.barStaticItem_Version1.TextAlignment = System.Drawing.StringAlignment.Near;
            // 
            // timer1
            // 
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // ribbonPageGroup14
            // 
            this.ribbonPageGroup14.Name = "ribbonPageGroup14";
            // 
            // ribbonPageGroup15
            // 
            this.ribbonPageGroup15.ItemLinks.Add(this.DownloadDoc_MenuItem);
            this.ribbonPageGroup15.Name = "ribbonPageGroup15";
            this.ribbonPageGroup15.Text = "My1Port Hub";
            // 
            // ribbonPageGroup2
            // 
            this.ribbonPageGroup2.ItemLinks.Add(this.BookingList_MenuItem);
            this.ribbonPageGroup2.Name = "ribbonPageGroup2";
            this.ribbonPageGroup2.Text = "eDocuments";
            // 
            // ribbonPageGroup16
            // 
            this.ribbonPageGroup16.ItemLinks.Add(this.CloseAppl_MenuItem);
            this.ribbonPageGroup16.Name = "ribbonPageGroup16";
            // 
            // CloseAppl_MenuItem
            // 
            this.CloseAppl_MenuItem.Caption = "Close Appl.";
            this.CloseAppl_MenuItem.Glyph = ((System.Drawing.Image)(resources.GetObject("CloseAppl_MenuItem.Glyph")));
            this.CloseAppl_MenuItem.Id = 41;
            this.CloseAppl_MenuItem.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("CloseAppl_MenuItem.LargeGlyph")));
            this.CloseAppl_MenuItem.Name = "CloseAppl_MenuItem";
            this.CloseAppl_MenuItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.CloseAppl_MenuItem_ItemClick);
            // 
            // ribbonPageGroup17
            // 
            this.ribbonPageGroup17.ItemLinks.Add(this.DailyExpectedCT_MenuItem);
            this.ribbonPageGroup17.Name = "ribbonPageGroup17";
            // 
            // skinRibbonGalleryBarItem1
            // 
            this.skinRibbonGalleryBarItem1.Caption = "skinRibbonGalleryBarItem1";
            this.skinRibbonGalleryBarItem1.Id = 42;
            this.skinRibbonGalleryBarItem1.Name = "skinRibbonGalleryBarItem1";
            this.skinRibbonGalleryBarItem1.GalleryItemClick += new DevExpress.XtraBars.Ribbon.GalleryItemClickEventHandler(this.skinRibbonGalleryBarItem1_GalleryItemClick);
            // 
            // MainCenter
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1065, 795);
            this.Controls.Add(this.ribbonStatusBar1);
            this.Controls.Add(this.ribbonControl1);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.IsMdiContainer = true;
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Name = "MainCenter";
            this.Ribbon = this.ribbonControl1;
            this.StatusBar = this.ribbonStatusBar1;
            this.Text = "Depot System";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.MainCenter_Load);
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabbedMdiManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ribbonControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.applicationMenu1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraTabbedMdi.XtraTabbedMdiManager xtraTabbedMdiManager1;
        private DevExpress.XtraBars.Ribbon.RibbonControl ribbonControl1;
        private DevExpress.XtraBars.BarButtonItem BookingList_MenuItem;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPage1;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup1;
        private DevExpress.XtraBars.BarButtonItem DownloadDoc_MenuItem;
        private DevExpress.XtraBars.BarButtonItem CTUpdate_MenuItem;
        private DevExpress.XtraBars.BarButtonItem UploadCTStatus_MenuItem;
        private DevExpress.XtraBars.BarButtonItem SCNDownload_MenuItem;
        private DevExpress.XtraBars.BarButtonItem SCNSchedule_MenuItem;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPage2;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup4;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup3;
        private DevExpress.XtraBars.BarButtonItem CTRecords_MenuItem;
        private DevExpress.XtraBars.BarButtonItem barButtonItem1;
        private DevExpress.XtraBars.BarButtonItem DownloadFA_MenuItem;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup5;
        private DevExpress.XtraBars.BarButtonItem FA_MenuItem;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPage3;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup6;
        private DevExpress.XtraBars.BarButtonItem DownloadSA_MenuItem;
        private DevExpress.XtraBars.BarButtonItem DownloadHaulier_MenuItem;
        private DevExpress.XtraBars.BarButtonItem SAEntries_MenuItem;
        private DevExpress.XtraBars.BarButtonItem HaulierEntry_MenuItem;
        private DevExpress.XtraBars.BarButtonItem VesselID_MenuItem;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup7;
        private DevExpress.XtraBars.BarButtonItem DailyExpectedCT_MenuItem;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup8;
        private DevExpress.XtraBars.BarButtonItem barButtonItem2;
        private DevExpress.XtraBars.Ribbon.ApplicationMenu applicationMenu1;
        private DevExpress.XtraBars.BarButtonItem CompanyProfile_MenuItem;
        private DevExpress.XtraBars.BarButtonItem SerialNo_MenuItem;
        private DevExpress.XtraBars.BarButtonItem PKNetAcct_MenuItem;
        private DevExpress.XtraBars.BarButtonItem Setup_MenuItem;
        private DevExpress.XtraBars.Ribbon.RibbonStatusBar ribbonStatusBar1;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraBars.BarButtonItem lblInternetCon;
        private DevExpress.XtraBars.BarSubItem barSubItem1;
        private DevExpress.XtraBars.BarButtonItem DBSync_MenuItem;
        private System.ComponentModel.BackgroundWorker backgroundWorker1;
        private DevExpress.XtraBars.BarStaticItem barStaticItem_Version;
        private DevExpress.XtraBars.BarStaticItem barStaticItem_Space;
        private DevExpress.XtraBars.BarStaticItem barStaticItem_UserName;
        private DevExpress.XtraBars.BarStaticItem barStaticItem_Date;
        private DevExpress.XtraBars.BarStaticItem barStaticItem1;
        private DevExpress.XtraBars.BarStaticItem barStaticItem_Version1;
        private System.Windows.Forms.Timer timer1;
        private DevExpress.XtraBars.BarButtonItem barButtonItem3;
        private DevExpress.XtraSplashScreen.SplashScreenManager splashScreenManager1;
        private DevExpress.XtraBars.Alerter.AlertControl alertControl1;
        private DevExpress.XtraBars.BarButtonItem LiveUpdate_MenuItem;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup9;
        private DevExpress.XtraBars.BarButtonItem eCTTracking_MenuItem;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPage4;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup10;
        private DevExpress.XtraBars.BarButtonItem MTContRelease_MenuItem;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup11;
        private DevExpress.XtraBars.BarButtonItem MTContReleaseInq_MenuItem;
        private DevExpress.XtraBars.BarButtonItem SubmitMTContRelease_MenuItem;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup12;
        private DevExpress.XtraBars.BarButtonItem ExpDownloadDoc_MenuItem;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup13;
        private DevExpress.XtraBars.BarButtonItem CodeDownload_MenuItem;
        private DevExpress.XtraBars.BarButtonItem LicenseInfo_MenuItem;
        private DevExpress.XtraBars.BarButtonItem DeleteAllHR_MenuItem;
        private DevExpress.XtraBars.BarButtonItem barButtonItem4;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup14;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup15;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup2;
        private DevExpress.XtraBars.BarButtonItem CloseAppl_MenuItem;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup16;
        private DevExpress.XtraBars.SkinRibbonGalleryBarItem skinRibbonGalleryBarItem1;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup17;
    }
}
