// Stands in for DevExpress XtraLayout (DevExpress.XtraLayout, DevExpress.XtraLayout.Utils), built on
// System.Windows.Forms and written from the project's callers only. A LayoutControl shows each control
// added to it where the designer put it, draws each visible item's Text as a caption at the left of its
// control, and follows its own size: in each row of items the controls share the width gained or lost
// (captions keep theirs), and the items along the bottom edge take the height gained or lost. When no
// designer size is known (Root.Size is empty), the control of the first item fills the layout control.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraLayout.Utils;

namespace DevExpress.XtraLayout.Utils
{
    public enum LayoutType { Horizontal, Vertical }
}

namespace DevExpress.XtraLayout
{
    /// <summary>An item of a layout: Location and Size are in the layout's designer coordinates.</summary>
    public class BaseLayoutItem : ISupportInitialize
    {
        public BaseLayoutItem()
        {
            TextVisible = true;
            AppearanceItemCaption = new AppearanceObject();
        }

        public string Name { get; set; }
        public string Text { get; set; }
        public bool TextVisible { get; set; }
        public Size TextSize { get; set; }
        public Locations TextLocation { get; set; }
        public Point Location { get; set; }
        public Size Size { get; set; }
        public bool StartNewLine { get; set; }
        public AppearanceObject AppearanceItemCaption { get; private set; }

        public void BeginInit() { }
        public void EndInit() { }
    }

    public class LayoutItemPrintOptions
    {
        public LayoutItemPrintOptions()
        {
            AppearanceItemControl = new AppearanceObject();
        }

        public AppearanceObject AppearanceItemControl { get; private set; }
    }

    /// <summary>An item that holds one control of the layout control.</summary>
    public class LayoutControlItem : BaseLayoutItem
    {
        public LayoutControlItem()
        {
            OptionsPrint = new LayoutItemPrintOptions();
        }

        public Control Control { get; set; }
        public LayoutItemPrintOptions OptionsPrint { get; private set; }
    }

    public class EmptySpaceItem : BaseLayoutItem
    {
        public bool AllowHotTrack { get; set; }
    }

    public class LayoutItemCollection : List<BaseLayoutItem>
    {
    }

    /// <summary>A group of items; the items' Locations are inside the group.</summary>
    public class LayoutControlGroup : BaseLayoutItem
    {
        public LayoutControlGroup()
        {
            Items = new LayoutItemCollection();
            GroupBordersVisible = true;
        }

        public LayoutItemCollection Items { get; private set; }
        public DefaultBoolean EnableIndentsWithoutBorders { get; set; }
        public bool GroupBordersVisible { get; set; }
        public LayoutType DefaultLayoutType { get; set; }
        public bool AllowDrawBackground { get; set; }
    }

    /// <summary>Groups shown as tabs; only SelectedTabPage takes part in the layout.</summary>
    public class TabbedControlGroup : BaseLayoutItem
    {
        public TabbedControlGroup()
        {
            TabPages = new LayoutItemCollection();
        }

        public LayoutItemCollection TabPages { get; private set; }
        public LayoutControlGroup SelectedTabPage { get; set; }
    }

    /// <summary>
    /// The layout control. It keeps four controls of its own ahead of those added to it (so the first
    /// added control is Controls[4]): the horizontal and vertical scroll bars shown when it is smaller
    /// than its layout can shrink to, the box where they meet, and a label shown while no item holds a
    /// control.
    /// </summary>
    public class LayoutControl : Control, ISupportInitialize
    {
        private const int CaptionGap = 3;
        private const double MinimumWidthFactor = 0.6;
        private const int MinimumStretchedHeight = 60;

        private readonly HScrollBar hScroll = new HScrollBar();
        private readonly VScrollBar vScroll = new VScrollBar();
        private readonly Panel corner = new Panel();
        private readonly Label emptyLabel = new Label();
        private readonly Dictionary<Control, Rectangle> designBounds = new Dictionary<Control, Rectangle>();
        private readonly HashSet<Control> shown = new HashSet<Control>();
        private LayoutControlGroup root;
        private SizeF scale = new SizeF(1f, 1f);
        private int initCount;
        private bool arranging;

        public LayoutControl()
        {
            SetStyle(ControlStyles.ResizeRedraw | ControlStyles.OptimizedDoubleBuffer, true);
            hScroll.Visible = vScroll.Visible = corner.Visible = false;
            hScroll.Scroll += delegate { PerformLayout(); };
            vScroll.Scroll += delegate { PerformLayout(); };
            emptyLabel.AutoSize = true;
            emptyLabel.Location = new Point(12, 12);
            emptyLabel.ForeColor = SystemColors.GrayText;
            emptyLabel.Text = "Δεν υπάρχουν στοιχεία";
            Controls.Add(hScroll);
            Controls.Add(vScroll);
            Controls.Add(corner);
            Controls.Add(emptyLabel);
        }

        public LayoutControlGroup Root
        {
            get { return root; }
            set { root = value; PerformLayout(); }
        }

        public void BeginInit()
        {
            initCount++;
        }

        public void EndInit()
        {
            if (initCount > 0)
                initCount--;
            int right, bottom;
            if (initCount == 0)
                RecordDesignBounds(Placed(out right, out bottom));
            PerformLayout();
            Invalidate();
        }

        protected override void OnCreateControl()
        {
            base.OnCreateControl();
            PerformLayout();
        }

        // The items that hold one of this control's controls, with their bounds in root coordinates,
        // and the right and bottom edges of all items.
        private List<KeyValuePair<LayoutControlItem, Rectangle>> Placed(out int right, out int bottom)
        {
            List<KeyValuePair<LayoutControlItem, Rectangle>> placed = new List<KeyValuePair<LayoutControlItem, Rectangle>>();
            right = bottom = 0;
            if (root != null)
                Collect(root.Items, Point.Empty, placed, ref right, ref bottom);
            return placed;
        }

        private void Collect(IEnumerable<BaseLayoutItem> items, Point origin, List<KeyValuePair<LayoutControlItem, Rectangle>> placed, ref int right, ref int bottom)
        {
            foreach (BaseLayoutItem item in items)
            {
                Rectangle bounds = new Rectangle(origin.X + item.Location.X, origin.Y + item.Location.Y, item.Size.Width, item.Size.Height);
                right = Math.Max(right, bounds.Right);
                bottom = Math.Max(bottom, bounds.Bottom);
                LayoutControlGroup group = item as LayoutControlGroup;
                TabbedControlGroup tabs = item as TabbedControlGroup;
                LayoutControlItem controlItem = item as LayoutControlItem;
                if (group != null)
                    Collect(group.Items, bounds.Location, placed, ref right, ref bottom);
                else if (tabs != null && tabs.SelectedTabPage != null)
                    Collect(tabs.SelectedTabPage.Items, bounds.Location, placed, ref right, ref bottom);
                else if (controlItem != null && controlItem.Control != null && controlItem.Control.Parent == this)
                    placed.Add(new KeyValuePair<LayoutControlItem, Rectangle>(controlItem, bounds));
            }
        }

        protected override void OnLayout(LayoutEventArgs levent)
        {
            base.OnLayout(levent);
            if (initCount > 0 || arranging)
                return;
            arranging = true;
            try
            {
                Arrange();
            }
            finally
            {
                arranging = false;
            }
            Invalidate();
        }

        private void Arrange()
        {
            int right, bottom;
            List<KeyValuePair<LayoutControlItem, Rectangle>> placed = Placed(out right, out bottom);
            emptyLabel.Visible = placed.Count == 0 && root != null;
            Size design = root == null ? Size.Empty : root.Size;
            if (placed.Count == 0 || design.Width <= 0 || design.Height <= 0 || right <= 0)
            {
                hScroll.Visible = vScroll.Visible = corner.Visible = false;
                // No designer geometry: the first item's control fills the layout control.
                if (placed.Count > 0)
                    placed[0].Key.Control.Bounds = ClientRectangle;
                ShowControls(placed);
                return;
            }
            RecordDesignBounds(placed);
            ShowControls(placed);

            // Designer units become pixels through the form's automatic scaling (a wider font
            // under Mono makes everything wider).
            double sx = scale.Width, sy = scale.Height;
            // The margins around the items, as the designer left them.
            double marginX = Math.Max(0, (design.Width - right) / 2) * sx;
            double marginY = Math.Max(0, (design.Height - bottom) / 2) * sy;

            // The least size the layout shrinks to: the width down to a share of the designer width,
            // the items along the bottom edge down to a minimum height.
            int minWidth = (int)(2 * marginX + right * sx * MinimumWidthFactor);
            int shrink = int.MaxValue;
            foreach (KeyValuePair<LayoutControlItem, Rectangle> entry in placed)
                if (entry.Value.Bottom == bottom)
                    shrink = Math.Min(shrink, Math.Max(0, (int)(designBounds[entry.Key.Control].Height * sy) - MinimumStretchedHeight));
            int minHeight = (int)(design.Height * sy) - (shrink == int.MaxValue ? 0 : shrink);

            Size client = ClientSize;
            bool needH = client.Width < minWidth;
            bool needV = client.Height - (needH ? hScroll.Height : 0) < minHeight;
            needH = client.Width - (needV ? vScroll.Width : 0) < minWidth;
            int width = client.Width - (needV ? vScroll.Width : 0);
            int height = client.Height - (needH ? hScroll.Height : 0);
            int layoutWidth = Math.Max(width, minWidth);
            int layoutHeight = Math.Max(height, minHeight);

            ShowScrollBar(hScroll, needH, layoutWidth, width, new Rectangle(0, height, width, hScroll.Height));
            ShowScrollBar(vScroll, needV, layoutHeight, height, new Rectangle(width, 0, vScroll.Width, height));
            corner.Visible = needH && needV;
            corner.Bounds = new Rectangle(width, height, vScroll.Width, hScroll.Height);
            int offsetX = needH ? hScroll.Value : 0;
            int offsetY = needV ? vScroll.Value : 0;

            // Across, each row of items (same top and height) spans what it spanned in the designer,
            // scaled to the width; captions and padding keep their size and the row's controls share
            // the rest in proportion to their designer widths. Down, the items along the bottom edge
            // take the height gained or lost.
            double factor = (layoutWidth - 2 * marginX) / (right * sx);
            int extraHeight = layoutHeight - (int)(design.Height * sy);
            int designMargin = (design.Width - right) / 2;
            foreach (var row in placed.GroupBy(e => new { e.Value.Top, e.Value.Height }))
            {
                var items = row.OrderBy(e => e.Value.Left).ToList();
                double start = marginX + items[0].Value.Left * sx * factor;
                double end = marginX + items[items.Count - 1].Value.Right * sx * factor;
                double fixedWidth = 0, controlsWidth = 0;
                for (int i = 0; i < items.Count; i++)
                {
                    Rectangle was = designBounds[items[i].Key.Control];
                    fixedWidth += (items[i].Value.Width - was.Width) * sx;
                    if (i > 0)
                        fixedWidth += (items[i].Value.Left - items[i - 1].Value.Right) * sx * factor;
                    controlsWidth += was.Width;
                }
                double share = controlsWidth <= 0 ? 0 : Math.Max(0, end - start - fixedWidth) / controlsWidth;
                double x = start;
                for (int i = 0; i < items.Count; i++)
                {
                    Rectangle item = items[i].Value;
                    Control control = items[i].Key.Control;
                    Rectangle was = designBounds[control];
                    if (i > 0)
                        x += (item.Left - items[i - 1].Value.Right) * sx * factor;
                    double insetLeft = (was.Left - designMargin - item.Left) * sx;
                    double insetRight = (item.Right + designMargin - was.Right) * sx;
                    int left = (int)Math.Round(x + insetLeft);
                    int controlWidth = Math.Max(10, (int)Math.Round(was.Width * share));
                    int top = (int)Math.Round(was.Top * sy);
                    int controlHeight = (int)Math.Round(was.Height * sy) + (item.Bottom == bottom ? extraHeight : 0);
                    control.Bounds = new Rectangle(left - offsetX, top - offsetY, controlWidth, Math.Max(10, controlHeight));
                    x = left + controlWidth + insetRight;
                }
            }
        }

        // The layout shows the control of each of its items once, when it first places it (a form
        // put in an item becomes visible there); a control hidden after that stays hidden.
        private void ShowControls(List<KeyValuePair<LayoutControlItem, Rectangle>> placed)
        {
            foreach (KeyValuePair<LayoutControlItem, Rectangle> entry in placed)
                if (shown.Add(entry.Key.Control))
                    entry.Key.Control.Visible = true;
        }

        // The designer's bounds of the controls, in designer units, taken before the layout first
        // moves them.
        private void RecordDesignBounds(List<KeyValuePair<LayoutControlItem, Rectangle>> placed)
        {
            foreach (KeyValuePair<LayoutControlItem, Rectangle> entry in placed)
            {
                Control control = entry.Key.Control;
                if (designBounds.ContainsKey(control))
                    continue;
                Rectangle b = control.Bounds;
                designBounds[control] = new Rectangle((int)Math.Round(b.X / scale.Width), (int)Math.Round(b.Y / scale.Height),
                    (int)Math.Round(b.Width / scale.Width), (int)Math.Round(b.Height / scale.Height));
            }
        }

        // The form's automatic scaling scales the layout too.
        protected override void ScaleControl(SizeF factor, BoundsSpecified specified)
        {
            scale = new SizeF(scale.Width * factor.Width, scale.Height * factor.Height);
            base.ScaleControl(factor, specified);
        }

        private static void ShowScrollBar(ScrollBar bar, bool visible, int content, int view, Rectangle bounds)
        {
            bar.Visible = visible;
            if (!visible)
            {
                bar.Value = 0;
                return;
            }
            bar.Bounds = bounds;
            bar.Minimum = 0;
            bar.Maximum = content - 1;
            bar.LargeChange = Math.Max(1, view);
            bar.SmallChange = 20;
            bar.Value = Math.Min(bar.Value, Math.Max(0, content - view));
        }

        // Each visible item's Text is drawn at the left of its control, in a box TextSize wide.
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            int right, bottom;
            foreach (KeyValuePair<LayoutControlItem, Rectangle> entry in Placed(out right, out bottom))
            {
                LayoutControlItem item = entry.Key;
                Control control = item.Control;
                if (!item.TextVisible || string.IsNullOrEmpty(item.Text) || !control.Visible)
                    continue;
                // The box is TextSize wide (scaled), or wider when the text needs more.
                int width = Math.Max((int)(item.TextSize.Width * scale.Width), TextRenderer.MeasureText(item.Text, Font).Width);
                Rectangle caption = new Rectangle(control.Left - CaptionGap - width, control.Top, width, control.Height);
                TextFormatFlags flags = TextFormatFlags.VerticalCenter | TextFormatFlags.SingleLine;
                HorzAlignment alignment = item.AppearanceItemCaption.Options.UseTextOptions ? item.AppearanceItemCaption.TextOptions.HAlignment : HorzAlignment.Near;
                if (alignment == HorzAlignment.Far)
                    flags |= TextFormatFlags.Right;
                else if (alignment == HorzAlignment.Center)
                    flags |= TextFormatFlags.HorizontalCenter;
                TextRenderer.DrawText(e.Graphics, item.Text, Font, caption, ForeColor, flags);
            }
        }
    }
}
