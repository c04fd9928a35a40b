// Stands in for DevExpress XtraEditors (DevExpress.XtraEditors, DevExpress.XtraEditors.Repository,
// DevExpress.XtraEditors.Controls), built on System.Windows.Forms and written from the project's
// callers only: TextEdit is a TextBox with a bindable EditValue, SearchLookUpEdit a drop-down list
// over its Properties' DataSource, SimpleButton a Button, SeparatorControl a horizontal line, and
// XtraMessageBox a WinForms MessageBox.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Grid;

namespace DevExpress.XtraEditors
{
    public static class XtraMessageBox
    {
        public static DialogResult Show(string text, string caption, MessageBoxButtons buttons)
        {
            return MessageBox.Show(text, caption, buttons);
        }

        public static DialogResult Show(string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon)
        {
            return MessageBox.Show(text, caption, buttons, icon);
        }
    }

    /// <summary>
    /// A TextBox whose EditValue is the value it was given, or the typed text once the user types.
    /// Bindings to EditValue work both ways: EditValueChanged tells the binding that it changed.
    /// </summary>
    public class TextEdit : TextBox
    {
        private object editValue;
        private bool settingText;

        public TextEdit()
        {
            Properties = new RepositoryItemTextEdit();
            Properties.Changed += delegate { ReadOnly = Properties.ReadOnly; };
        }

        public RepositoryItemTextEdit Properties { get; private set; }
        public object MenuManager { get; set; }
        public object StyleController { get; set; }

        [Bindable(true)]
        public object EditValue
        {
            get { return editValue; }
            set
            {
                if (Equals(editValue, value))
                    return;
                editValue = value;
                settingText = true;
                try
                {
                    Text = value == null || value == DBNull.Value ? "" : Convert.ToString(value);
                }
                finally
                {
                    settingText = false;
                }
                OnEditValueChanged(EventArgs.Empty);
            }
        }

        public event EventHandler EditValueChanged;

        protected virtual void OnEditValueChanged(EventArgs e)
        {
            EventHandler handler = EditValueChanged;
            if (handler != null)
                handler(this, e);
        }

        protected override void OnTextChanged(EventArgs e)
        {
            base.OnTextChanged(e);
            if (settingText)
                return;
            editValue = Text;
            OnEditValueChanged(EventArgs.Empty);
        }
    }

    /// <summary>
    /// A drop-down list of the rows of Properties.DataSource, each shown by its DisplayMember.
    /// EditValue is the chosen row's ValueMember; a value that matches no row (for example before
    /// the rows have loaded) is kept and shows NullText.
    /// </summary>
    public class SearchLookUpEdit : ComboBox
    {
        private object editValue;
        private bool filling;

        public SearchLookUpEdit()
            : this(new RepositoryItemSearchLookUpEdit())
        {
        }

        internal SearchLookUpEdit(RepositoryItemSearchLookUpEdit properties)
        {
            DropDownStyle = ComboBoxStyle.DropDownList;
            Properties = properties;
            Properties.Changed += PropertiesChanged;
            Fill();
        }

        public RepositoryItemSearchLookUpEdit Properties { get; private set; }
        public object MenuManager { get; set; }
        public object StyleController { get; set; }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
                Properties.Changed -= PropertiesChanged;
            base.Dispose(disposing);
        }

        private void PropertiesChanged(object sender, EventArgs e)
        {
            Fill();
        }

        [Bindable(true)]
        public object EditValue
        {
            get { return editValue; }
            set
            {
                if (Equals(editValue, value))
                    return;
                editValue = value;
                ShowValue();
                OnEditValueChanged(EventArgs.Empty);
            }
        }

        public event EventHandler EditValueChanged;

        protected virtual void OnEditValueChanged(EventArgs e)
        {
            EventHandler handler = EditValueChanged;
            if (handler != null)
                handler(this, e);
        }

        private void Fill()
        {
            filling = true;
            try
            {
                BeginUpdate();
                Items.Clear();
                int widest = Width;
                foreach (KeyValuePair<object, string> row in Properties.GetEntries())
                {
                    Items.Add(new Entry(row.Key, row.Value));
                    widest = Math.Max(widest, TextRenderer.MeasureText(row.Value ?? "", Font).Width + SystemInformation.VerticalScrollBarWidth + 8);
                }
                // The list is as wide as its longest text.
                DropDownWidth = Math.Max(1, widest);
                EndUpdate();
            }
            finally
            {
                filling = false;
            }
            ShowValue();
        }

        private void ShowValue()
        {
            filling = true;
            try
            {
                int index = -1;
                for (int i = 0; i < Items.Count; i++)
                    if (Equals(((Entry)Items[i]).Value, editValue))
                        index = i;
                SelectedIndex = index;
            }
            finally
            {
                filling = false;
            }
        }

        protected override void OnSelectedIndexChanged(EventArgs e)
        {
            base.OnSelectedIndexChanged(e);
            Entry entry = SelectedItem as Entry;
            if (filling || entry == null || Equals(entry.Value, editValue))
                return;
            editValue = entry.Value;
            OnEditValueChanged(EventArgs.Empty);
        }

        // An item of the list: the row's value and the text shown for it.
        private class Entry
        {
            public Entry(object value, string text)
            {
                Value = value;
                Text = text;
            }

            public object Value { get; private set; }
            public string Text { get; private set; }
            public override string ToString() { return Text; }
        }
    }

    public class SimpleButton : Button
    {
        public object StyleController { get; set; }
    }

    /// <summary>A horizontal line across the middle of the control.</summary>
    public class SeparatorControl : Control, ISupportInitialize
    {
        public SeparatorControl()
        {
            SetStyle(ControlStyles.Selectable, false);
            SetStyle(ControlStyles.ResizeRedraw, true);
        }

        public void BeginInit() { }
        public void EndInit() { }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            int y = Height / 2;
            e.Graphics.DrawLine(SystemPens.ControlDark, 2, y, Width - 3, y);
            e.Graphics.DrawLine(SystemPens.ControlLightLight, 2, y + 1, Width - 3, y + 1);
        }
    }
}

namespace DevExpress.XtraEditors.Controls
{
    public enum ButtonPredefines { Combo, Delete }

    /// <summary>A button of an editor; kept, not drawn (the lookup list has its own drop-down button).</summary>
    public class EditorButton
    {
        public EditorButton(ButtonPredefines kind)
        {
            Kind = kind;
        }

        public ButtonPredefines Kind { get; set; }
    }

    public class EditorButtonCollection : List<EditorButton>
    {
    }
}

namespace DevExpress.XtraEditors.Repository
{
    /// <summary>The settings of an editor, shared by a standalone editor or the cells of grid columns.</summary>
    public class RepositoryItem : ISupportInitialize
    {
        private bool readOnly;

        public RepositoryItem()
        {
            AppearanceReadOnly = new AppearanceObject();
        }

        public string Name { get; set; }
        public bool AutoHeight { get; set; }
        public AppearanceObject AppearanceReadOnly { get; private set; }

        public bool ReadOnly
        {
            get { return readOnly; }
            set { readOnly = value; OnChanged(); }
        }

        /// <summary>Raised when a setting that the editor shows has changed.</summary>
        internal event EventHandler Changed;

        internal void OnChanged()
        {
            EventHandler handler = Changed;
            if (handler != null)
                handler(this, EventArgs.Empty);
        }

        public void BeginInit() { }
        public void EndInit() { }
    }

    public class RepositoryItemTextEdit : RepositoryItem
    {
    }

    /// <summary>
    /// A lookup over DataSource: a value is shown as the DisplayMember of the row whose ValueMember
    /// equals it, or as NullText when no row does. Changed is raised when the rows change.
    /// </summary>
    public class RepositoryItemSearchLookUpEdit : RepositoryItemTextEdit
    {
        private object dataSource;
        private string displayMember;
        private string valueMember;

        public RepositoryItemSearchLookUpEdit()
        {
            Buttons = new EditorButtonCollection();
        }

        public EditorButtonCollection Buttons { get; private set; }
        public string NullText { get; set; }
        public GridView PopupView { get; set; }

        public object DataSource
        {
            get { return dataSource; }
            set
            {
                IBindingList old = dataSource as IBindingList;
                if (old != null)
                    old.ListChanged -= DataSourceListChanged;
                dataSource = value;
                IBindingList now = dataSource as IBindingList;
                if (now != null)
                    now.ListChanged += DataSourceListChanged;
                OnChanged();
            }
        }

        public string DisplayMember
        {
            get { return displayMember; }
            set { displayMember = value; OnChanged(); }
        }

        public string ValueMember
        {
            get { return valueMember; }
            set { valueMember = value; OnChanged(); }
        }

        private void DataSourceListChanged(object sender, ListChangedEventArgs e)
        {
            OnChanged();
        }

        /// <summary>The rows of the data source as (ValueMember, DisplayMember text) pairs.</summary>
        internal IEnumerable<KeyValuePair<object, string>> GetEntries()
        {
            IList rows = dataSource == null ? null : ListBindingHelper.GetList(dataSource) as IList;
            if (rows == null)
                yield break;
            foreach (object row in rows)
                yield return new KeyValuePair<object, string>(Member(row, valueMember), Convert.ToString(Member(row, displayMember)));
        }

        /// <summary>The text shown for a value: the matching row's DisplayMember, else NullText.</summary>
        internal string GetDisplayText(object value)
        {
            foreach (KeyValuePair<object, string> entry in GetEntries())
                if (Equals(entry.Key, value))
                    return entry.Value;
            return NullText ?? "";
        }

        private static object Member(object row, string member)
        {
            if (row == null || string.IsNullOrEmpty(member))
                return row;
            PropertyDescriptor property = TypeDescriptor.GetProperties(row).Find(member, true);
            return property == null ? null : property.GetValue(row);
        }
    }

    public class RepositoryItemCollection : List<RepositoryItem>
    {
    }
}
