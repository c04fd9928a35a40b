// Stands in for DevExpress XtraBars and its Ribbon (DevExpress.XtraBars, DevExpress.XtraBars.Ribbon),
// built on System.Windows.Forms and written from the project's callers only. The ribbon is a strip
// docked at the top: page captions, then the groups of the selected page, each link a Button that
// raises its item's ItemClick.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraBars.Ribbon;

namespace DevExpress.XtraBars
{
    /// <summary>
    /// Pages are never merged with another ribbon here, so MergeOrder is only kept. In DevExpress
    /// it orders a child form's pages within a merged parent ribbon.
    /// </summary>
    public enum BarItemLinkAlignment { Default, Left, Right }

    public delegate void ItemClickEventHandler(object sender, ItemClickEventArgs e);

    public class ItemClickEventArgs : EventArgs
    {
        public ItemClickEventArgs(BarItem item, BarItemLink link)
        {
            Item = item;
            Link = link;
        }

        public BarItem Item { get; private set; }
        public BarItemLink Link { get; private set; }
    }

    public class ImageUri
    {
        public string Uri { get; set; }
    }

    /// <summary>Image settings of an item; kept, not drawn.</summary>
    public class BarItemImageOptions
    {
        public BarItemImageOptions()
        {
            ImageUri = new ImageUri();
        }

        public ImageUri ImageUri { get; private set; }
        public DefaultBoolean AllowGlyphSkinning { get; set; }
    }

    /// <summary>A command of the ribbon. It shows once for each link that a page group made for it.</summary>
    public class BarItem
    {
        private string caption;
        internal readonly List<BarItemLink> links = new List<BarItemLink>();

        public BarItem()
        {
            ImageOptions = new BarItemImageOptions();
            Links = new BarItemLinkCollection(links);
        }

        public string Caption
        {
            get { return caption; }
            set
            {
                caption = value;
                foreach (BarItemLink link in links)
                    link.OwnerChanged();
            }
        }

        public int Id { get; set; }
        public string Name { get; set; }
        public BarItemImageOptions ImageOptions { get; private set; }

        /// <summary>The links that RibbonPageGroup.ItemLinks.Add made for this item.</summary>
        public BarItemLinkCollection Links { get; private set; }

        public event ItemClickEventHandler ItemClick;

        internal void RaiseItemClick(BarItemLink link)
        {
            ItemClickEventHandler handler = ItemClick;
            if (handler != null)
                handler(this, new ItemClickEventArgs(this, link));
        }
    }

    public class BarButtonItem : BarItem
    {
    }

    /// <summary>One appearance of an item in a page group; on screen it is a Button.</summary>
    public class BarItemLink
    {
        internal Button button;
        internal RibbonPageGroup group;

        internal BarItemLink(BarItem item, RibbonPageGroup group)
        {
            Item = item;
            this.group = group;
        }

        internal BarItem Item { get; private set; }

        /// <summary>
        /// Moves the focus to this link's button, so the editor being typed in loses it and writes
        /// its value to its binding first. False when the button is not on screen.
        /// </summary>
        public bool Focus()
        {
            return button != null && button.Focus();
        }

        internal void OwnerChanged()
        {
            if (group != null)
                group.OwnerChanged();
        }
    }

    public class BarItemLinkCollection : IEnumerable
    {
        protected readonly List<BarItemLink> list;

        internal BarItemLinkCollection(List<BarItemLink> list)
        {
            this.list = list;
        }

        public int Count { get { return list.Count; } }
        public BarItemLink this[int index] { get { return list[index]; } }
        public IEnumerator GetEnumerator() { return list.GetEnumerator(); }
    }
}

namespace DevExpress.XtraBars.Ribbon
{
    public enum RibbonControlStyle { Default, Office2007, Office2010, Office2013 }

    public enum RibbonQuickAccessToolbarLocation { Default, Above, Below, Hidden }

    /// <summary>A Form that has a ribbon and icon options.</summary>
    public class RibbonForm : Form
    {
        public RibbonForm()
        {
            IconOptions = new FormIconOptions(this);
        }

        public RibbonControl Ribbon { get; set; }
        public FormIconOptions IconOptions { get; private set; }

        // A window is kept within the screen's working area, as Windows keeps it; without a window
        // manager (Mono under Xvfb) nothing else would, and a designer size wider than the screen
        // would leave part of the form out of sight.
        protected override void OnLoad(EventArgs e)
        {
            if (TopLevel)
            {
                Rectangle area = Screen.FromControl(this).WorkingArea;
                Size = new Size(Math.Min(Width, area.Width), Math.Min(Height, area.Height));
                Location = new Point(Math.Max(area.Left, Math.Min(Left, area.Right - Width)), Math.Max(area.Top, Math.Min(Top, area.Bottom - Height)));
            }
            base.OnLoad(e);
        }
    }

    public class FormIconOptions
    {
        private readonly Form form;
        private Icon icon;

        internal FormIconOptions(Form form)
        {
            this.form = form;
        }

        /// <summary>Sets the window's icon when the value is not null.</summary>
        public Icon Icon
        {
            get { return icon; }
            set
            {
                icon = value;
                if (value != null)
                    form.Icon = value;
            }
        }
    }

    /// <summary>The search box item of the ribbon; its settings are kept, nothing is shown.</summary>
    public class RibbonSearchEditItem : BarItem
    {
        public BarItemLinkAlignment Alignment { get; set; }
        public int EditWidth { get; set; }
        public bool UseEditorPadding { get; set; }
    }

    public class RibbonItemCollection : List<BarItem>
    {
    }

    public class RibbonPageCollection : IEnumerable
    {
        private readonly List<RibbonPage> list = new List<RibbonPage>();
        private readonly RibbonControl ribbon;

        internal RibbonPageCollection(RibbonControl ribbon)
        {
            this.ribbon = ribbon;
        }

        public int Count { get { return list.Count; } }
        public RibbonPage this[int index] { get { return list[index]; } }
        public IEnumerator GetEnumerator() { return list.GetEnumerator(); }

        public void Add(RibbonPage page)
        {
            list.Add(page);
            page.ribbon = ribbon;
            ribbon.StructureChanged();
        }

        public void AddRange(RibbonPage[] pages)
        {
            foreach (RibbonPage page in pages)
                Add(page);
        }
    }

    public class RibbonPage
    {
        internal RibbonControl ribbon;
        private string text;

        public RibbonPage()
        {
            Groups = new RibbonPageGroupCollection(this);
        }

        public RibbonPageGroupCollection Groups { get; private set; }
        public int MergeOrder { get; set; }
        public string Name { get; set; }

        public string Text
        {
            get { return text; }
            set { text = value; OwnerChanged(); }
        }

        internal void OwnerChanged()
        {
            if (ribbon != null)
                ribbon.StructureChanged();
        }
    }

    public class RibbonPageGroupCollection : IEnumerable
    {
        private readonly List<RibbonPageGroup> list = new List<RibbonPageGroup>();
        private readonly RibbonPage page;

        internal RibbonPageGroupCollection(RibbonPage page)
        {
            this.page = page;
        }

        public int Count { get { return list.Count; } }
        public RibbonPageGroup this[int index] { get { return list[index]; } }
        public IEnumerator GetEnumerator() { return list.GetEnumerator(); }

        public void Add(RibbonPageGroup group)
        {
            list.Add(group);
            group.page = page;
            page.OwnerChanged();
        }

        public void AddRange(RibbonPageGroup[] groups)
        {
            foreach (RibbonPageGroup group in groups)
                Add(group);
        }
    }

    public class RibbonPageGroup
    {
        internal RibbonPage page;
        private string text;

        public RibbonPageGroup()
        {
            ItemLinks = new RibbonPageGroupItemLinkCollection(this);
        }

        public RibbonPageGroupItemLinkCollection ItemLinks { get; private set; }
        /// <summary>
        /// AllowTextClipping and ShowCaptionButton are only kept. Rebuild and OnPaint draw every
        /// group caption centred with no caption button, whereas the DevExpress ribbon shows a
        /// caption button on a group whose ShowCaptionButton is true.
        /// </summary>
        public bool AllowTextClipping { get; set; }
        public bool ShowCaptionButton { get; set; }
        public string Name { get; set; }

        public string Text
        {
            get { return text; }
            set { text = value; OwnerChanged(); }
        }

        internal void OwnerChanged()
        {
            if (page != null)
                page.OwnerChanged();
        }
    }

    public class RibbonPageGroupItemLinkCollection : BarItemLinkCollection
    {
        private readonly RibbonPageGroup group;

        internal RibbonPageGroupItemLinkCollection(RibbonPageGroup group)
            : base(new List<BarItemLink>())
        {
            this.group = group;
        }

        /// <summary>Makes a link of the item in this group; the item's Links holds it too.</summary>
        public BarItemLink Add(BarItem item)
        {
            BarItemLink link = new BarItemLink(item, group);
            list.Add(link);
            item.links.Add(link);
            group.OwnerChanged();
            return link;
        }
    }

    /// <summary>
    /// The ribbon: docked at the top, it draws the page captions (a click selects a page) and shows
    /// the selected page's groups side by side, each link as a Button with the item's caption and
    /// the group's Text under them.
    /// </summary>
    public class RibbonControl : Control, ISupportInitialize
    {
        private const int HeaderHeight = 24;
        private const int ButtonHeight = 42;
        private const int CaptionHeight = 18;
        private const int Gap = 4;

        private int initCount;
        private RibbonPage selectedPage;
        private readonly List<Rectangle> pageHeaders = new List<Rectangle>();
        private readonly List<Tuple<Rectangle, string>> groupCaptions = new List<Tuple<Rectangle, string>>();

        public RibbonControl()
        {
            Items = new RibbonItemCollection();
            Pages = new RibbonPageCollection(this);
            // This item is only created. Rebuild makes buttons only for links in page groups, so
            // no expand/collapse button appears, unlike the DevExpress ribbon, which shows one.
            ExpandCollapseItem = new BarButtonItem();
            SearchEditItem = new RibbonSearchEditItem();
            SetStyle(ControlStyles.ResizeRedraw | ControlStyles.OptimizedDoubleBuffer, true);
            Dock = DockStyle.Top;
            Height = PreferredHeight;
        }

        public RibbonItemCollection Items { get; private set; }
        public RibbonPageCollection Pages { get; private set; }
        public BarButtonItem ExpandCollapseItem { get; private set; }
        public RibbonSearchEditItem SearchEditItem { get; private set; }
        /// <summary>
        /// MaxItemId, RibbonStyle, ShowApplicationButton and ToolbarLocation are only kept, since
        /// Rebuild and OnPaint never read them. The result is no application button, no quick
        /// access toolbar and one look for every style, while the DevExpress ribbon applies each of
        /// these settings.
        /// </summary>
        public int MaxItemId { get; set; }
        public RibbonControlStyle RibbonStyle { get; set; }
        public DefaultBoolean ShowApplicationButton { get; set; }
        public RibbonQuickAccessToolbarLocation ToolbarLocation { get; set; }

        // The page whose groups are shown: the first page until another is chosen.
        private RibbonPage SelectedPage
        {
            get { return selectedPage ?? (Pages.Count > 0 ? Pages[0] : null); }
            set { selectedPage = value; StructureChanged(); }
        }

        private static int PreferredHeight
        {
            get { return HeaderHeight + Gap + ButtonHeight + CaptionHeight + Gap; }
        }

        // The ribbon keeps its own height, whatever size the designer gave it.
        protected override void SetBoundsCore(int x, int y, int width, int height, BoundsSpecified specified)
        {
            base.SetBoundsCore(x, y, width, PreferredHeight, specified);
        }

        public void BeginInit()
        {
            initCount++;
        }

        public void EndInit()
        {
            if (initCount > 0)
                initCount--;
            StructureChanged();
        }

        internal void StructureChanged()
        {
            if (initCount == 0)
                Rebuild();
        }

        private void Rebuild()
        {
            SuspendLayout();
            foreach (Control old in new ArrayList(Controls))
            {
                Controls.Remove(old);
                old.Dispose();
            }
            foreach (RibbonPage page in Pages)
                foreach (RibbonPageGroup group in page.Groups)
                    foreach (BarItemLink link in group.ItemLinks)
                        link.button = null;

            pageHeaders.Clear();
            groupCaptions.Clear();
            int x = Gap;
            foreach (RibbonPage page in Pages)
            {
                int w = TextRenderer.MeasureText(page.Text ?? "", Font).Width + 16;
                pageHeaders.Add(new Rectangle(x, 2, w, HeaderHeight - 2));
                x += w;
            }

            RibbonPage shown = SelectedPage;
            x = Gap;
            if (shown != null)
            {
                foreach (RibbonPageGroup group in shown.Groups)
                {
                    int groupLeft = x;
                    foreach (BarItemLink link in group.ItemLinks)
                    {
                        string caption = link.Item.Caption ?? "";
                        Button button = new Button();
                        button.Text = caption;
                        button.Tag = link;
                        button.Bounds = new Rectangle(x, HeaderHeight + Gap,
                            Math.Max(64, TextRenderer.MeasureText(caption, Font).Width + 20), ButtonHeight);
                        button.Click += LinkButtonClick;
                        link.button = button;
                        Controls.Add(button);
                        x = button.Right + 2;
                    }
                    x = Math.Max(x, groupLeft + 60);
                    groupCaptions.Add(Tuple.Create(
                        new Rectangle(groupLeft, HeaderHeight + Gap + ButtonHeight, x - groupLeft, CaptionHeight), group.Text ?? ""));
                    x += 2 * Gap + 1;
                }
            }
            ResumeLayout(false);
            Invalidate();
        }

        private void LinkButtonClick(object sender, EventArgs e)
        {
            BarItemLink link = (BarItemLink)((Control)sender).Tag;
            link.Item.RaiseItemClick(link);
        }

        protected override void OnFontChanged(EventArgs e)
        {
            base.OnFontChanged(e);
            StructureChanged();
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            for (int i = 0; i < pageHeaders.Count && i < Pages.Count; i++)
                if (pageHeaders[i].Contains(e.Location))
                    SelectedPage = Pages[i];
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Graphics g = e.Graphics;
            g.Clear(SystemColors.Control);
            using (Pen line = new Pen(SystemColors.ControlDark))
            {
                g.DrawLine(line, 0, HeaderHeight, Width, HeaderHeight);
                g.DrawLine(line, 0, Height - 1, Width, Height - 1);
                RibbonPage shown = SelectedPage;
                for (int i = 0; i < pageHeaders.Count && i < Pages.Count; i++)
                {
                    Rectangle r = pageHeaders[i];
                    if (Pages[i] == shown)
                    {
                        g.FillRectangle(SystemBrushes.Window, r);
                        g.DrawRectangle(line, r.X, r.Y, r.Width, r.Height);
                    }
                    TextRenderer.DrawText(g, Pages[i].Text ?? "", Font, r, ForeColor,
                        TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter);
                }
                foreach (Tuple<Rectangle, string> caption in groupCaptions)
                {
                    TextRenderer.DrawText(g, caption.Item2, Font, caption.Item1, SystemColors.GrayText,
                        TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter);
                    int sep = caption.Item1.Right + Gap;
                    g.DrawLine(line, sep, HeaderHeight + Gap, sep, Height - Gap);
                }
            }
        }
    }
}
