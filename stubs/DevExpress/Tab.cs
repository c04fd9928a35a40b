// Stands in for DevExpress XtraTab (DevExpress.XtraTab, DevExpress.XtraTab.ViewInfo), built on
// System.Windows.Forms and written from the project's callers only. An XtraTabControl draws a header
// for each visible page (with a close button where ShowCloseButton asks for one) and shows the
// selected page under the headers.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraTab.ViewInfo;

namespace DevExpress.XtraTab
{
    public enum ClosePageButtonShowMode { Default, InActiveTabPageHeader, InAllTabPageHeaders }

    /// <summary>A page: a Panel whose own Controls are only those added to it.</summary>
    public class XtraTabPage : Panel
    {
        internal XtraTabControl owner;
        private bool pageVisible = true;
        private DefaultBoolean showCloseButton;

        public XtraTabPage()
        {
            Visible = false;
        }

        /// <summary>False hides the page and its header; the page stays in TabPages.</summary>
        public bool PageVisible
        {
            get { return pageVisible; }
            set
            {
                pageVisible = value;
                if (owner != null)
                    owner.PagesChanged();
            }
        }

        public DefaultBoolean ShowCloseButton
        {
            get { return showCloseButton; }
            set
            {
                showCloseButton = value;
                if (owner != null)
                    owner.PagesChanged();
            }
        }

        protected override void OnTextChanged(EventArgs e)
        {
            base.OnTextChanged(e);
            if (owner != null)
                owner.PagesChanged();
        }
    }

    public class XtraTabPageCollection : IEnumerable
    {
        private readonly List<XtraTabPage> list = new List<XtraTabPage>();
        private readonly XtraTabControl owner;

        internal XtraTabPageCollection(XtraTabControl owner)
        {
            this.owner = owner;
        }

        public int Count { get { return list.Count; } }
        public XtraTabPage this[int index] { get { return list[index]; } }
        public IEnumerator GetEnumerator() { return list.GetEnumerator(); }
        internal int IndexOf(XtraTabPage page) { return list.IndexOf(page); }

        public void Add(XtraTabPage page)
        {
            list.Add(page);
            owner.PageAdded(page);
        }

        public void Remove(XtraTabPage page)
        {
            list.Remove(page);
            owner.Controls.Remove(page);
            page.owner = null;
        }
    }

    public class XtraTabControl : Control
    {
        private const int HeaderHeight = 24;
        private const int CloseSize = 12;

        private XtraTabPage selected;
        private ClosePageButtonShowMode closeMode;
        private readonly List<KeyValuePair<XtraTabPage, Rectangle>> headers = new List<KeyValuePair<XtraTabPage, Rectangle>>();

        public XtraTabControl()
        {
            TabPages = new XtraTabPageCollection(this);
            SetStyle(ControlStyles.ResizeRedraw | ControlStyles.OptimizedDoubleBuffer, true);
        }

        public XtraTabPageCollection TabPages { get; private set; }

        public ClosePageButtonShowMode ClosePageButtonShowMode
        {
            get { return closeMode; }
            set { closeMode = value; PagesChanged(); }
        }

        /// <summary>The page shown; setting it shows that page.</summary>
        public XtraTabPage SelectedTabPage
        {
            get { return selected; }
            set
            {
                selected = value;
                PagesChanged();
            }
        }

        /// <summary>Raised by a page's close button; the args are a ClosePageButtonEventArgs.</summary>
        public event EventHandler CloseButtonClick;

        internal void PageAdded(XtraTabPage page)
        {
            page.owner = this;
            Controls.Add(page);
            if (selected == null)
                selected = page;
            PagesChanged();
        }

        internal void PagesChanged()
        {
            if (selected != null && !selected.PageVisible)
            {
                // The next visible page, else the one before, takes the place of a hidden one.
                int at = TabPages.IndexOf(selected);
                XtraTabPage next = null;
                for (int i = at + 1; i < TabPages.Count && next == null; i++)
                    if (TabPages[i].PageVisible)
                        next = TabPages[i];
                for (int i = at - 1; i >= 0 && next == null; i--)
                    if (TabPages[i].PageVisible)
                        next = TabPages[i];
                selected = next;
            }
            foreach (XtraTabPage page in TabPages)
                page.Visible = page == selected;
            if (selected != null)
                selected.BringToFront();
            PerformLayout();
            Invalidate();
        }

        private bool ShowsClose(XtraTabPage page)
        {
            // Only DefaultBoolean.True gives a close button in this stub, whereas in DevExpress a
            // page left at Default follows the control's ClosePageButtonShowMode.
            if (page.ShowCloseButton != DefaultBoolean.True)
                return false;
            return closeMode == ClosePageButtonShowMode.InAllTabPageHeaders
                || (closeMode == ClosePageButtonShowMode.InActiveTabPageHeader && page == selected);
        }

        private static Rectangle CloseBox(Rectangle header)
        {
            return new Rectangle(header.Right - CloseSize - 6, header.Top + (header.Height - CloseSize) / 2, CloseSize, CloseSize);
        }

        protected override void OnLayout(LayoutEventArgs levent)
        {
            base.OnLayout(levent);
            headers.Clear();
            int x = 2;
            foreach (XtraTabPage page in TabPages)
            {
                if (!page.PageVisible)
                    continue;
                int width = TextRenderer.MeasureText(page.Text ?? "", Font).Width + 16 + (ShowsClose(page) ? CloseSize + 6 : 0);
                headers.Add(new KeyValuePair<XtraTabPage, Rectangle>(page, new Rectangle(x, 2, width, HeaderHeight - 2)));
                x += width + 1;
            }
            foreach (XtraTabPage page in TabPages)
                page.Bounds = new Rectangle(0, HeaderHeight, Width, Math.Max(0, Height - HeaderHeight));
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            foreach (KeyValuePair<XtraTabPage, Rectangle> header in headers)
            {
                if (!header.Value.Contains(e.Location))
                    continue;
                if (ShowsClose(header.Key) && CloseBox(header.Value).Contains(e.Location))
                {
                    EventHandler handler = CloseButtonClick;
                    if (handler != null)
                        handler(this, new ClosePageButtonEventArgs(header.Key));
                }
                else
                {
                    SelectedTabPage = header.Key;
                }
                return;
            }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Graphics g = e.Graphics;
            g.Clear(SystemColors.Control);
            using (Pen line = new Pen(SystemColors.ControlDark))
            {
                g.DrawLine(line, 0, HeaderHeight - 1, Width, HeaderHeight - 1);
                foreach (KeyValuePair<XtraTabPage, Rectangle> header in headers)
                {
                    Rectangle r = header.Value;
                    if (header.Key == selected)
                        g.FillRectangle(SystemBrushes.Window, r);
                    g.DrawRectangle(line, r.X, r.Y, r.Width, r.Height - 1);
                    Rectangle text = new Rectangle(r.X + 8, r.Y, r.Width - 16 - (ShowsClose(header.Key) ? CloseSize + 6 : 0), r.Height);
                    TextRenderer.DrawText(g, header.Key.Text ?? "", Font, text, ForeColor, TextFormatFlags.VerticalCenter | TextFormatFlags.SingleLine);
                    if (ShowsClose(header.Key))
                    {
                        Rectangle box = CloseBox(r);
                        using (Pen cross = new Pen(ForeColor, 2))
                        {
                            g.DrawLine(cross, box.Left + 2, box.Top + 2, box.Right - 2, box.Bottom - 2);
                            g.DrawLine(cross, box.Right - 2, box.Top + 2, box.Left + 2, box.Bottom - 2);
                        }
                    }
                }
            }
        }
    }
}

namespace DevExpress.XtraTab.ViewInfo
{
    public class ClosePageButtonEventArgs : EventArgs
    {
        public ClosePageButtonEventArgs(XtraTabPage page)
        {
            Page = page;
        }

        /// <summary>The page whose close button was clicked.</summary>
        public XtraTabPage Page { get; private set; }
    }
}
