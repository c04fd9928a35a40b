// Stands in for DevExpress XtraBars Navigation (DevExpress.XtraBars.Navigation), built on
// System.Windows.Forms and written from the project's callers only. An AccordionControl lists its
// elements from the top, each as a flat button with the element's Text; a click raises the element's
// Click with the element as sender.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraBars.Navigation
{
    public class AccordionControlElementCollection : List<AccordionControlElement>
    {
        private readonly AccordionControl owner;

        internal AccordionControlElementCollection(AccordionControl owner)
        {
            this.owner = owner;
        }

        public new void AddRange(IEnumerable<AccordionControlElement> elements)
        {
            base.AddRange(elements);
            owner.Changed();
        }
    }

    public class AccordionControlElement
    {
        internal AccordionControl owner;
        private string text;

        public string Name { get; set; }

        /// <summary>Kept for the caller (the main window keeps the name of the form to open here).</summary>
        public object Tag { get; set; }

        public string Text
        {
            get { return text; }
            set
            {
                text = value;
                if (owner != null)
                    owner.Changed();
            }
        }

        public event EventHandler Click;

        internal void RaiseClick()
        {
            EventHandler handler = Click;
            if (handler != null)
                handler(this, EventArgs.Empty);
        }
    }

    public class AccordionControl : Control
    {
        private const int RowHeight = 28;

        private readonly Panel list = new Panel();

        public AccordionControl()
        {
            Elements = new AccordionControlElementCollection(this);
            list.Dock = DockStyle.Fill;
            list.AutoScroll = true;
            Controls.Add(list);
        }

        public AccordionControlElementCollection Elements { get; private set; }

        internal void Changed()
        {
            list.SuspendLayout();
            while (list.Controls.Count > 0)
            {
                Control old = list.Controls[0];
                list.Controls.Remove(old);
                old.Dispose();
            }
            int y = 0;
            foreach (AccordionControlElement element in Elements)
            {
                element.owner = this;
                Button row = new Button();
                row.FlatStyle = FlatStyle.Flat;
                row.FlatAppearance.BorderSize = 0;
                row.TextAlign = ContentAlignment.MiddleLeft;
                row.Text = element.Text;
                row.Bounds = new Rectangle(0, y, Math.Max(40, list.ClientSize.Width), RowHeight);
                row.Anchor = AnchorStyles.Left | AnchorStyles.Top | AnchorStyles.Right;
                AccordionControlElement clicked = element;
                row.Click += delegate { clicked.RaiseClick(); };
                list.Controls.Add(row);
                y += RowHeight;
            }
            list.ResumeLayout(true);
        }
    }
}
