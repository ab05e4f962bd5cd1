// Stand-in for the DevExpress WinForms ribbon (XtraBars): only the types and members that
// MainCenter and its designer file use, drawn with plain WinForms controls.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraBars
{
    public enum BarItemLinkAlignment { Default, Left, Right }

    public delegate void ItemClickEventHandler(object sender, ItemClickEventArgs e);

    public class ItemClickEventArgs : EventArgs
    {
        public ItemClickEventArgs(BarItem item) { Item = item; }
        public BarItem Item { get; private set; }
    }

    /// <summary>The links of a page group, menu or status bar; the flag starts a new group.</summary>
    public class BarItemLinks : List<BarItem>
    {
        /// <summary>
        /// beginGroup is ignored in this stub, so no separator is drawn. In DevExpress it starts a
        /// new group, drawn with a separator before the link.
        /// </summary>
        public void Add(BarItem item, bool beginGroup) { Add(item); }
    }

    public class LinkPersistInfo
    {
        public LinkPersistInfo(BarItem item) { Item = item; }
        public BarItem Item { get; private set; }
    }

    public class BarItem : Component
    {
        string caption = "";
        Image glyph, largeGlyph;
        // Each shown control with whether it draws the large glyph first.
        readonly List<KeyValuePair<ToolStripItem, bool>> views = new List<KeyValuePair<ToolStripItem, bool>>();

        public int Id { get; set; }
        public string Name { get; set; }
        /// <summary>
        /// Never shown in this stub. DevExpress draws this glyph while the item is disabled.
        /// </summary>
        public Image LargeGlyphDisabled { get; set; }
        /// <summary>
        /// Ignored in this stub. In DevExpress, Right puts a status-bar link on the bar's right
        /// side.
        /// </summary>
        public BarItemLinkAlignment Alignment { get; set; }
        public StringAlignment TextAlignment { get; set; }
        public string Caption { get { return caption; } set { caption = value ?? ""; Refresh(); } }
        public Image Glyph { get { return glyph; } set { glyph = value; Refresh(); } }
        public Image LargeGlyph { get { return largeGlyph; } set { largeGlyph = value; Refresh(); } }

        public event ItemClickEventHandler ItemClick;

        public void PerformClick()
        {
            if (ItemClick != null) ItemClick(this, new ItemClickEventArgs(this));
        }

        /// <summary>Makes the control that shows this item on a strip or in a drop-down menu.</summary>
        internal virtual ToolStripItem CreateView(bool inMenu)
        {
            ToolStripItem view = inMenu ? (ToolStripItem)new ToolStripMenuItem() : new ToolStripButton();
            view.Click += delegate { PerformClick(); };
            return Bind(view, !inMenu);
        }

        internal ToolStripItem Bind(ToolStripItem view, bool large)
        {
            if (large) view.TextImageRelation = TextImageRelation.ImageAboveText;
            views.Add(new KeyValuePair<ToolStripItem, bool>(view, large));
            Show(view, large);
            return view;
        }

        void Show(ToolStripItem view, bool large)
        {
            view.Text = caption;
            view.Image = large ? (largeGlyph ?? glyph) : (glyph ?? largeGlyph);
        }

        // A change made on the background worker's thread is shown through the UI thread.
        void Refresh()
        {
            foreach (KeyValuePair<ToolStripItem, bool> v in views)
            {
                KeyValuePair<ToolStripItem, bool> view = v;
                Control owner = view.Key.Owner;
                if (owner != null && owner.IsHandleCreated && owner.InvokeRequired)
                    owner.BeginInvoke((MethodInvoker)delegate { Show(view.Key, view.Value); });
                else
                    Show(view.Key, view.Value);
            }
        }
    }

    public class BarButtonItem : BarItem { }

    public class BarStaticItem : BarItem { }

    public class BarSubItem : BarItem
    {
        public List<LinkPersistInfo> LinksPersistInfo { get; } = new List<LinkPersistInfo>();

        internal override ToolStripItem CreateView(bool inMenu)
        {
            ToolStripDropDownItem view = inMenu ? (ToolStripDropDownItem)new ToolStripMenuItem() : new ToolStripDropDownButton();
            foreach (LinkPersistInfo link in LinksPersistInfo)
                view.DropDownItems.Add(link.Item.CreateView(true));
            return Bind(view, !inMenu);
        }
    }

    /// <summary>The skin gallery: a drop-down of the skin names that SkinHelper fills.</summary>
    public class SkinRibbonGalleryBarItem : BarItem
    {
        readonly List<string> skins = new List<string>();
        readonly List<ToolStripDropDownButton> galleries = new List<ToolStripDropDownButton>();

        public event Ribbon.GalleryItemClickEventHandler GalleryItemClick;

        /// <summary>Adds skin names to the gallery, also where it already shows.</summary>
        public void AddSkins(params string[] names)
        {
            skins.AddRange(names);
            foreach (ToolStripDropDownButton gallery in galleries) AddItems(gallery, names);
        }

        void AddItems(ToolStripDropDownButton gallery, IEnumerable<string> names)
        {
            foreach (string skin in names)
            {
                string name = skin;
                gallery.DropDownItems.Add(name, null, delegate { PickSkin(name); });
            }
        }

        /// <summary>Applies the skin, then tells of the pick with the item's caption.</summary>
        void PickSkin(string name)
        {
            LookAndFeel.UserLookAndFeel.Default.SetSkinStyle(name);
            if (GalleryItemClick != null)
                GalleryItemClick(this, new Ribbon.GalleryItemClickEventArgs(new Ribbon.GalleryItem { Caption = name }));
        }

        internal override ToolStripItem CreateView(bool inMenu)
        {
            ToolStripDropDownButton gallery = new ToolStripDropDownButton();
            galleries.Add(gallery);
            AddItems(gallery, skins);
            return Bind(gallery, true);
        }
    }

    public class BarManager : Component, ISupportInitialize
    {
        public BarManager(IContainer container) { container.Add(this); }
        public List<BarDockControl> DockControls { get; } = new List<BarDockControl>();
        public Form Form { get; set; }
        public int MaxItemId { get; set; }
        public void BeginInit() { }
        public void EndInit() { }
    }

    public class BarDockControl : Control { }
}

namespace DevExpress.XtraBars.Ribbon
{
    public delegate void GalleryItemClickEventHandler(object sender, GalleryItemClickEventArgs e);

    public class GalleryItem
    {
        public string Caption { get; set; }
    }

    public class GalleryItemClickEventArgs : EventArgs
    {
        public GalleryItemClickEventArgs(GalleryItem item) { Item = item; }
        public GalleryItem Item { get; private set; }
    }

    public class RibbonForm : Form
    {
        public RibbonControl Ribbon { get; set; }
        public RibbonStatusBar StatusBar { get; set; }
    }

    public class RibbonPage : Component
    {
        public List<RibbonPageGroup> Groups { get; } = new List<RibbonPageGroup>();
        public string Name { get; set; }
        public string Text { get; set; }
        public bool Visible { get; set; } = true;
    }

    public class RibbonPageGroup : Component
    {
        public BarItemLinks ItemLinks { get; } = new BarItemLinks();
        public string Name { get; set; }
        public string Text { get; set; }
        public bool Visible { get; set; } = true;
        public bool AllowTextClipping { get; set; }
    }

    public class ApplicationMenu : Component, ISupportInitialize
    {
        public ApplicationMenu(IContainer container) { container.Add(this); }
        public BarItemLinks ItemLinks { get; } = new BarItemLinks();
        public string Name { get; set; }
        public RibbonControl Ribbon { get; set; }
        public void BeginInit() { }
        public void EndInit() { }
    }

    /// <summary>
    /// The ribbon: an application-menu button above a tab for each visible page, whose strip
    /// holds the links of the page's visible groups. It is built when initialisation ends.
    /// </summary>
    public class RibbonControl : Panel, ISupportInitialize
    {
        public RibbonControl() { Dock = DockStyle.Top; }

        public ApplicationMenu ApplicationButtonDropDownControl { get; set; }
        public BarButtonItem ExpandCollapseItem { get; } = new BarButtonItem();
        public List<BarItem> Items { get; } = new List<BarItem>();
        public List<RibbonPage> Pages { get; } = new List<RibbonPage>();
        public int MaxItemId { get; set; }
        public RibbonStatusBar StatusBar { get; set; }
        public TabControl PageTabs { get; private set; }

        public void BeginInit() { }

        public void EndInit()
        {
            PageTabs = new TabControl { Dock = DockStyle.Fill };
            foreach (RibbonPage page in Pages)
            {
                // Visible is read only here, so a page or group hidden or shown after EndInit
                // stays as built. In DevExpress a change to Visible shows at once.
                if (!page.Visible) continue;
                ToolStrip strip = new ToolStrip { Dock = DockStyle.Fill, GripStyle = ToolStripGripStyle.Hidden, ImageScalingSize = new Size(32, 32) };
                foreach (RibbonPageGroup group in page.Groups)
                {
                    if (!group.Visible || group.ItemLinks.Count == 0) continue;
                    if (strip.Items.Count > 0) strip.Items.Add(new ToolStripSeparator());
                    foreach (BarItem item in group.ItemLinks) strip.Items.Add(item.CreateView(false));
                }
                TabPage tab = new TabPage(page.Text);
                tab.Controls.Add(strip);
                PageTabs.TabPages.Add(tab);
            }
            ToolStripMenuItem menu = new ToolStripMenuItem("Menu");
            if (ApplicationButtonDropDownControl != null)
                foreach (BarItem item in ApplicationButtonDropDownControl.ItemLinks) menu.DropDownItems.Add(item.CreateView(true));
            Controls.Add(PageTabs);
            Controls.Add(new MenuStrip { Dock = DockStyle.Top, Items = { menu } });
        }
    }

    /// <summary>The status bar at the bottom of the window, showing its links.</summary>
    public class RibbonStatusBar : StatusStrip
    {
        public RibbonStatusBar() { Dock = DockStyle.Bottom; }

        public BarItemLinks ItemLinks { get; } = new BarItemLinks();
        RibbonControl ribbon;

        /// <summary>Set last by the designer, once the links are in: they are shown then.</summary>
        public RibbonControl Ribbon
        {
            get { return ribbon; }
            set
            {
                ribbon = value;
                foreach (BarItem item in ItemLinks) Items.Add(item.Bind(new ToolStripStatusLabel(), false));
            }
        }
    }
}
