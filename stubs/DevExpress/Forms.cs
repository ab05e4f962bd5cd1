// Stand-in for the DevExpress WinForms helpers that MainCenter and WaitForm1 use: the wait form,
// the alert window, the skin gallery and look-and-feel, and the tabbed MDI manager.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.LookAndFeel
{
    public class UserLookAndFeel
    {
        public static UserLookAndFeel Default { get; } = new UserLookAndFeel();

        public string ActiveSkinName { get; private set; } = "";

        public void SetSkinStyle(string skinName)
        {
            ActiveSkinName = skinName ?? "";
        }
    }
}

namespace DevExpress.XtraBars.Helpers
{
    public static class SkinHelper
    {
        public static void InitSkinGallery(SkinRibbonGalleryBarItem galleryItem, bool useBonusSkins)
        {
            galleryItem.AddSkins("Default", "Blue", "Black", "Silver");
            if (useBonusSkins) galleryItem.AddSkins("Summer", "Winter");
        }
    }
}

namespace DevExpress.XtraBars.Alerter
{
    public class AlertInfo
    {
        public AlertInfo(string caption, string text) { Caption = caption; Text = text; }
        public string Caption { get; private set; }
        public string Text { get; private set; }
        public Image Image { get; set; }
    }

    public class AlertControl : Component
    {
        public AlertControl(IContainer container) { container.Add(this); }

        /// <summary>Opens a small window with the alert's image, caption and text.</summary>
        public void Show(Form owner, AlertInfo info)
        {
            // This window stays until it is closed, unlike the DevExpress alert, which closes
            // itself after a delay.
            Form alert = new Form { Text = info.Caption, Size = new Size(360, 130), FormBorderStyle = FormBorderStyle.FixedToolWindow, StartPosition = FormStartPosition.CenterScreen, TopMost = true };
            alert.Controls.Add(new Label { Text = info.Text, Dock = DockStyle.Fill });
            alert.Controls.Add(new PictureBox { Image = info.Image, Dock = DockStyle.Left, Width = 40, SizeMode = PictureBoxSizeMode.CenterImage });
            alert.Show();
        }
    }
}

namespace DevExpress.XtraSplashScreen
{
    public class SplashScreenManager
    {
        static Form current;

        public static void ShowForm(Form parentForm, Type formType, bool useFadeIn, bool useFadeOut, bool throwExceptionIfAlreadyOpened)
        {
            // The form is shown here on the calling thread, unlike DevExpress, which runs it on a
            // thread of its own.
            CloseForm(false);
            current = (Form)Activator.CreateInstance(formType);
            current.StartPosition = FormStartPosition.CenterScreen;
            current.Show();
            current.Refresh();
        }

        public static void CloseForm(bool throwExceptionIfAlreadyClosed)
        {
            if (current != null) current.Close();
            current = null;
        }
    }
}

namespace DevExpress.XtraWaitForm
{
    public class WaitForm : Form
    {
        public WaitForm()
        {
            FormBorderStyle = FormBorderStyle.FixedToolWindow;
            ShowInTaskbar = false;
            TopMost = true;
        }
    }
}

namespace DevExpress.XtraTabbedMdi
{
    /// <summary>Plain: the MDI children show as ordinary MDI windows.</summary>
    public class XtraTabbedMdiManager : Component, ISupportInitialize
    {
        public XtraTabbedMdiManager(IContainer container) { container.Add(this); }
        public Form MdiParent { get; set; }
        public void BeginInit() { }
        public void EndInit() { }
    }
}
