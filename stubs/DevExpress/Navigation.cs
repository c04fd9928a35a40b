// Stands in for DevExpress XtraBars Navigation (DevExpress.XtraBars.Navigation), built on
// System.Windows.Forms and written from the project's callers only. An AccordionControl lists its
// elements from the top: a group as a header that folds its elements in and out, an item as a flat
// button; a click on either raises the element's Click with the element as sender.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraBars.Navigation
{
    public enum ElementStyle { Group, Item }

    public class AccordionControlElementCollection : List<AccordionControlElement>
    {
        private readonly Action changed;

        internal AccordionControlElementCollection(Action changed)
        {
            this.changed = changed;
        }

        public new void Add(AccordionControlElement element)
        {
            base.Add(element);
            changed();
        }

        public new void AddRange(IEnumerable<AccordionControlElement> elements)
        {
            base.AddRange(elements);
            changed();
        }
    }

    public class AccordionControlElement
    {
        internal AccordionControl control;
        private string text;
        private bool expanded;
        private ElementStyle style;

        public AccordionControlElement()
        {
            Elements = new AccordionControlElementCollection(Changed);
        }

        public AccordionControlElement(ElementStyle style)
            : this()
        {
            this.style = style;
        }

        public string Name { get; set; }
        public object Tag { get; set; }
        public AccordionControlElementCollection Elements { get; private set; }

        public string Text
        {
            get { return text; }
            set { text = value; Changed(); }
        }

        public ElementStyle Style
        {
            get { return style; }
            set { style = value; Changed(); }
        }

        /// <summary>Whether a group shows its elements.</summary>
        public bool Expanded
        {
            get { return expanded; }
            set { expanded = value; Changed(); }
        }

        public event EventHandler Click;

        internal void RaiseClick()
        {
            EventHandler handler = Click;
            if (handler != null)
                handler(this, EventArgs.Empty);
        }

        private void Changed()
        {
            if (control != null)
                control.Changed();
        }
    }

    public class AccordionControl : Control, ISupportInitialize
    {
        private const int RowHeight = 28;
        private const int Indent = 16;

        private int initCount;
        private readonly Panel list = new Panel();

        public AccordionControl()
        {
            Elements = new AccordionControlElementCollection(Changed);
            list.Dock = DockStyle.Fill;
            list.AutoScroll = true;
            Controls.Add(list);
        }

        public AccordionControlElementCollection Elements { get; private set; }

        public void BeginInit()
        {
            initCount++;
        }

        public void EndInit()
        {
            if (initCount > 0)
                initCount--;
            Changed();
        }

        protected override void OnCreateControl()
        {
            base.OnCreateControl();
            Changed();
        }

        internal void Changed()
        {
            if (initCount > 0)
                return;
            list.SuspendLayout();
            foreach (Control old in new List<Control>(GetControls()))
            {
                list.Controls.Remove(old);
                old.Dispose();
            }
            int y = 0;
            AddRows(Elements, 0, ref y);
            list.ResumeLayout(true);
        }

        private IEnumerable<Control> GetControls()
        {
            foreach (Control c in list.Controls)
                yield return c;
        }

        private void AddRows(IEnumerable<AccordionControlElement> elements, int level, ref int y)
        {
            foreach (AccordionControlElement element in elements)
            {
                element.control = this;
                // A group folds in and out only when it has elements of its own.
                bool group = element.Style == ElementStyle.Group && element.Elements.Count > 0;
                Button row = new Button();
                row.FlatStyle = FlatStyle.Flat;
                row.FlatAppearance.BorderSize = 0;
                row.TextAlign = ContentAlignment.MiddleLeft;
                row.Text = (group ? (element.Expanded ? "▾ " : "▸ ") : "") + element.Text;
                if (group)
                    row.Font = new Font(Font, FontStyle.Bold);
                row.Bounds = new Rectangle(level * Indent, y, Math.Max(40, list.ClientSize.Width - level * Indent), RowHeight);
                row.Anchor = AnchorStyles.Left | AnchorStyles.Top | AnchorStyles.Right;
                AccordionControlElement clicked = element;
                row.Click += delegate
                {
                    clicked.RaiseClick();
                    // Folding rebuilds the rows, so it waits until this button's click is over.
                    if (clicked.Style == ElementStyle.Group && clicked.Elements.Count > 0)
                        BeginInvoke((MethodInvoker)delegate { clicked.Expanded = !clicked.Expanded; });
                };
                list.Controls.Add(row);
                y += RowHeight;
                if (group && element.Expanded)
                    AddRows(element.Elements, level + 1, ref y);
            }
        }
    }
}
