// Stands in for DevExpress XtraGrid (DevExpress.XtraGrid, DevExpress.XtraGrid.Views.Base,
// DevExpress.XtraGrid.Views.Grid, DevExpress.XtraGrid.Columns), built on System.Windows.Forms and
// written from the project's callers only. A GridControl shows its MainView in a DataGridView bound to
// DataSource; the first LevelTree node shows, in a second DataGridView under it, the focused row's
// RelationName collection; UseEmbeddedNavigator adds a strip that adds and removes rows.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;

namespace DevExpress.XtraGrid.Views.Base
{
    /// <summary>A view of a GridControl: it raises DoubleClick when a row is double-clicked.</summary>
    public class BaseView : ISupportInitialize
    {
        private GridControl gridControl;

        public string Name { get; set; }

        public GridControl GridControl
        {
            get { return gridControl; }
            set { gridControl = value; Changed(); }
        }

        public event EventHandler DoubleClick;

        internal void RaiseDoubleClick(EventArgs e)
        {
            EventHandler handler = DoubleClick;
            if (handler != null)
                handler(this, e);
        }

        internal void Changed()
        {
            if (gridControl != null)
                gridControl.ViewChanged();
        }

        /// <summary>
        /// BeginInit does nothing in this stub, whereas in XtraGrid it holds back the view's
        /// updates until EndInit. Here a change made during initialization reaches
        /// GridControl.ViewChanged, and only the control's own init count and built flag keep it
        /// from rebuilding.
        /// </summary>
        public void BeginInit() { }

        public void EndInit()
        {
            Changed();
        }
    }
}

namespace DevExpress.XtraGrid.Views.Grid
{
    public enum DrawFocusRectStyle { Default, CellFocus, RowFocus, None }

    /// <summary>Options of a view (OptionsView and OptionsSelection); ColumnAutoWidth is used.</summary>
    public class GridViewOptions
    {
        public GridViewOptions()
        {
            ColumnAutoWidth = true;
            ShowGroupPanel = true;
            EnableAppearanceFocusedCell = true;
        }

        /// <summary>True: the columns share the grid's width in proportion to their Width.</summary>
        public bool ColumnAutoWidth { get; set; }
        public DefaultBoolean ColumnHeaderAutoHeight { get; set; }
        /// <summary>
        /// ShowGroupPanel is only kept. This stub has no group panel and no grouping, unlike
        /// XtraGrid, whose grid views show a group panel while this is true.
        /// </summary>
        public bool ShowGroupPanel { get; set; }
        public bool EnableAppearanceFocusedCell { get; set; }
    }

    public class GridView : BaseView
    {
        internal DataGridView shownIn;

        public GridView()
        {
            Columns = new GridColumnCollection(this);
            OptionsView = new GridViewOptions();
            OptionsSelection = new GridViewOptions();
        }

        public GridColumnCollection Columns { get; private set; }
        public GridViewOptions OptionsView { get; private set; }
        public GridViewOptions OptionsSelection { get; private set; }
        public DrawFocusRectStyle FocusRectStyle { get; set; }

        /// <summary>The index of the focused row, or GridControl.InvalidRowHandle when there is none.</summary>
        public int FocusedRowHandle
        {
            // FocusedRowHandle has only a getter here, and the handle is the DataGridView row
            // index. In XtraGrid the property can also be set, which moves the focus to that row.
            get
            {
                if (shownIn != null && shownIn.CurrentCell != null)
                    return shownIn.CurrentCell.RowIndex;
                return GridControl.InvalidRowHandle;
            }
        }

        /// <summary>The object of the row at rowHandle, or null.</summary>
        public object GetRow(int rowHandle)
        {
            if (shownIn == null || rowHandle < 0 || rowHandle >= shownIn.Rows.Count)
                return null;
            return shownIn.Rows[rowHandle].DataBoundItem;
        }
    }
}

namespace DevExpress.XtraGrid.Columns
{
    public class OptionsColumn
    {
        public OptionsColumn()
        {
            AllowEdit = true;
        }

        public bool AllowEdit { get; set; }
    }

    /// <summary>
    /// A column of a view: FieldName is the row property it shows; it is shown when Visible, in
    /// VisibleIndex order, with Caption, Width and DisplayFormat. A RepositoryItemSearchLookUpEdit
    /// in ColumnEdit makes it a lookup column.
    /// </summary>
    public class GridColumn
    {
        public GridColumn()
        {
            AppearanceHeader = new AppearanceObject();
            OptionsColumn = new OptionsColumn();
            DisplayFormat = new FormatInfo();
            VisibleIndex = -1;
            Width = 75;
        }

        public string Name { get; set; }
        public string FieldName { get; set; }
        public string Caption { get; set; }
        /// <summary>
        /// Visible and VisibleIndex are independent here. ShowView shows a column only when Visible
        /// is true, whatever its VisibleIndex. In XtraGrid, setting VisibleIndex to 0 or more also
        /// makes the column visible.
        /// </summary>
        public bool Visible { get; set; }
        public int VisibleIndex { get; set; }
        public int Width { get; set; }
        public RepositoryItem ColumnEdit { get; set; }
        public AppearanceObject AppearanceHeader { get; private set; }
        public OptionsColumn OptionsColumn { get; private set; }
        public FormatInfo DisplayFormat { get; private set; }
    }

    public class GridColumnCollection : List<GridColumn>
    {
        private readonly GridView view;

        internal GridColumnCollection(GridView view)
        {
            this.view = view;
        }

        /// <summary>
        /// Only AddRange tells the view to rebuild. Add, Remove and the other inherited List
        /// members change the collection silently, unlike XtraGrid, where any change to Columns
        /// updates the view.
        /// </summary>
        public new void AddRange(IEnumerable<GridColumn> columns)
        {
            base.AddRange(columns);
            view.Changed();
        }
    }
}

namespace DevExpress.XtraGrid
{
    /// <summary>A detail level: under the grid, the focused row's RelationName collection in LevelTemplate.</summary>
    public class GridLevelNode
    {
        public BaseView LevelTemplate { get; set; }
        public string RelationName { get; set; }
    }

    public class GridLevelNodeCollection : List<GridLevelNode>
    {
    }

    public class GridLevelTree
    {
        public GridLevelTree()
        {
            Nodes = new GridLevelNodeCollection();
        }

        public GridLevelNodeCollection Nodes { get; private set; }
    }

    public class ViewCollection : List<BaseView>
    {
    }

    public class GridControl : Control, ISupportInitialize
    {
        public const int InvalidRowHandle = int.MinValue;

        private const int LookupButtonWidth = 16;

        private readonly DataGridView mainGrid;
        private readonly DataGridView detailGrid;
        private readonly Splitter splitter;
        private readonly Panel navigator;
        private readonly Label navigatorText;
        private readonly BindingSource detailSource = new BindingSource();
        private readonly List<RepositoryItemSearchLookUpEdit> lookups = new List<RepositoryItemSearchLookUpEdit>();
        private object dataSource;
        private BaseView mainView;
        private bool useEmbeddedNavigator;
        private int initCount;
        private bool built;
        private GridLevelNode detailLevel;
        private SearchLookUpEdit openLookup;
        private IBindingList watchedSource;
        private string boundProperties;
        private string boundDetailProperties;
        private Type detailItemType;

        public GridControl()
        {
            LevelTree = new GridLevelTree();
            RepositoryItems = new RepositoryItemCollection();
            ViewCollection = new ViewCollection();

            mainGrid = NewGrid();
            mainGrid.Dock = DockStyle.Fill;
            mainGrid.CurrentCellChanged += delegate { ShowDetail(); ShowPosition(); };

            detailGrid = NewGrid();
            detailGrid.Dock = DockStyle.Bottom;
            detailGrid.Height = 150;
            detailGrid.Visible = false;
            detailGrid.DataSource = detailSource;
            detailSource.ListChanged += DetailSourceListChanged;

            splitter = new Splitter();
            splitter.Dock = DockStyle.Bottom;
            splitter.Visible = false;

            navigator = new Panel();
            navigator.Dock = DockStyle.Bottom;
            navigator.Height = 26;
            navigator.Visible = false;
            Button add = new Button();
            add.Text = "+";
            add.Bounds = new Rectangle(2, 2, 30, 22);
            add.Click += delegate { AddRow(); };
            Button remove = new Button();
            remove.Text = "-";
            remove.Bounds = new Rectangle(34, 2, 30, 22);
            remove.Click += delegate { RemoveRow(); };
            navigatorText = new Label();
            navigatorText.Bounds = new Rectangle(70, 2, 300, 22);
            navigatorText.TextAlign = ContentAlignment.MiddleLeft;
            navigator.Controls.Add(add);
            navigator.Controls.Add(remove);
            navigator.Controls.Add(navigatorText);

            // Docked from the last: the navigator at the bottom, the detail grid over it, then the
            // splitter, and the main grid filling the rest.
            Controls.Add(mainGrid);
            Controls.Add(splitter);
            Controls.Add(detailGrid);
            Controls.Add(navigator);
        }

        public object DataSource
        {
            get { return dataSource; }
            set
            {
                if (watchedSource != null)
                    watchedSource.ListChanged -= SourceListChanged;
                dataSource = value;
                watchedSource = value as IBindingList;
                if (watchedSource != null)
                    watchedSource.ListChanged += SourceListChanged;
                if (built)
                    Build();
            }
        }

        public BaseView MainView
        {
            get { return mainView; }
            set { mainView = value; ViewChanged(); }
        }

        public bool UseEmbeddedNavigator
        {
            get { return useEmbeddedNavigator; }
            set { useEmbeddedNavigator = value; navigator.Visible = value; }
        }

        public GridLevelTree LevelTree { get; private set; }
        public RepositoryItemCollection RepositoryItems { get; private set; }
        public ViewCollection ViewCollection { get; private set; }
        public object MenuManager { get; set; }

        public void BeginInit()
        {
            initCount++;
        }

        public void EndInit()
        {
            if (initCount > 0)
                initCount--;
            if (initCount == 0)
                Build();
        }

        internal void ViewChanged()
        {
            if (built && initCount == 0)
                Build();
        }

        protected override void OnCreateControl()
        {
            base.OnCreateControl();
            if (!built)
                Build();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                foreach (RepositoryItemSearchLookUpEdit lookup in lookups)
                    lookup.Changed -= LookupChanged;
                if (watchedSource != null)
                    watchedSource.ListChanged -= SourceListChanged;
                detailSource.ListChanged -= DetailSourceListChanged;
            }
            base.Dispose(disposing);
        }

        private DataGridView NewGrid()
        {
            DataGridView grid = new DataGridView();
            grid.AutoGenerateColumns = false;
            grid.AllowUserToAddRows = false;
            grid.AllowUserToDeleteRows = false;
            grid.MultiSelect = false;
            grid.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            grid.RowHeadersWidth = 24;
            grid.BackgroundColor = SystemColors.Window;
            // A value that a cell cannot show (a lookup whose rows have not loaded yet) is not an
            // error for the user.
            grid.DataError += delegate (object sender, DataGridViewDataErrorEventArgs e) { e.ThrowException = false; };
            grid.CellFormatting += CellFormatting;
            grid.CellPainting += CellPainting;
            grid.CellMouseClick += CellMouseClick;
            grid.KeyDown += GridKeyDown;
            grid.MouseDoubleClick += GridMouseDoubleClick;
            grid.Scroll += delegate { CloseLookup(); };
            return grid;
        }

        private void Build()
        {
            built = true;
            CloseLookup();
            foreach (RepositoryItemSearchLookUpEdit lookup in lookups)
                lookup.Changed -= LookupChanged;
            lookups.Clear();

            GridView main = mainView as GridView;
            PropertyDescriptorCollection properties = ItemProperties(dataSource, null);
            ShowView(mainGrid, main, properties);
            boundProperties = Names(properties);
            Rebind(mainGrid, dataSource);

            // Only this first matching node is used, and only one level deep. Its rows appear in a
            // single grid below the main one, whereas XtraGrid shows a detail view inside each
            // expanded master row and follows nested levels.
            detailLevel = LevelTree.Nodes.FirstOrDefault(n => n.LevelTemplate is GridView && !string.IsNullOrEmpty(n.RelationName));
            detailGrid.Visible = splitter.Visible = detailLevel != null;
            if (detailLevel != null)
            {
                detailItemType = RelationItemType(dataSource, detailLevel.RelationName);
                ShowView(detailGrid, (GridView)detailLevel.LevelTemplate, ItemProperties(dataSource, detailLevel.RelationName));
                ShowDetail();
                boundDetailProperties = Names(ListBindingHelper.GetListItemProperties(detailSource));
                Rebind(detailGrid, detailSource);
                if (detailGrid.Height > Height / 2 && Height > 0)
                    detailGrid.Height = Height / 3;
            }
            ShowPosition();
        }

        // The properties of the rows of the data source, or of its rows' relation collection.
        private static PropertyDescriptorCollection ItemProperties(object source, string relation)
        {
            if (source == null)
                return PropertyDescriptorCollection.Empty;
            PropertyDescriptorCollection properties = ListBindingHelper.GetListItemProperties(source);
            if (relation == null)
                return properties;
            Type itemType = RelationItemType(source, relation);
            return itemType == null ? PropertyDescriptorCollection.Empty : TypeDescriptor.GetProperties(itemType);
        }

        // The type of the rows of the relation collection of the source's rows.
        private static Type RelationItemType(object source, string relation)
        {
            PropertyDescriptor child = ListBindingHelper.GetListItemProperties(source).Find(relation, true);
            if (child == null)
                return null;
            Type itemType = ListBindingHelper.GetListItemType(child.PropertyType);
            return itemType == child.PropertyType ? null : itemType;
        }

        private static string Names(PropertyDescriptorCollection properties)
        {
            return string.Join(",", properties.Cast<PropertyDescriptor>().Select(p => p.Name));
        }

        // Mono's DataGridView keeps the cells' link to the properties of the rows it was first bound
        // to, so the grid is bound again whenever the rows of its source have other properties (a
        // BindingSource whose DataSource was replaced).
        private static void Rebind(DataGridView grid, object source)
        {
            grid.DataSource = null;
            grid.DataSource = source;
        }

        private void SourceListChanged(object sender, ListChangedEventArgs e)
        {
            if (!built || initCount > 0 || e.ListChangedType == ListChangedType.ItemChanged
                || e.ListChangedType == ListChangedType.ItemAdded || e.ListChangedType == ListChangedType.ItemDeleted
                || e.ListChangedType == ListChangedType.ItemMoved)
                return;
            if (Names(ItemProperties(dataSource, null)) != boundProperties)
                Later(Build);
        }

        private void DetailSourceListChanged(object sender, ListChangedEventArgs e)
        {
            if (!built || detailLevel == null || e.ListChangedType != ListChangedType.Reset)
                return;
            string names = Names(ListBindingHelper.GetListItemProperties(detailSource));
            if (names != boundDetailProperties)
            {
                boundDetailProperties = names;
                Later(delegate { Rebind(detailGrid, detailSource); });
            }
        }

        // Runs after the current event when the control is on screen, at once otherwise.
        private void Later(MethodInvoker action)
        {
            if (IsHandleCreated)
                BeginInvoke(action);
            else
                action();
        }

        // Makes the grid's columns from the view's visible columns, in VisibleIndex order.
        private void ShowView(DataGridView grid, GridView view, PropertyDescriptorCollection properties)
        {
            grid.Tag = view;
            grid.Columns.Clear();
            if (view == null)
                return;
            view.shownIn = grid;
            bool autoWidth = view.OptionsView.ColumnAutoWidth;
            grid.AutoSizeColumnsMode = autoWidth ? DataGridViewAutoSizeColumnsMode.Fill : DataGridViewAutoSizeColumnsMode.None;
            foreach (GridColumn column in view.Columns.Where(c => c.Visible).OrderBy(c => c.VisibleIndex < 0 ? int.MaxValue : c.VisibleIndex))
            {
                PropertyDescriptor property = column.FieldName == null ? null : properties.Find(column.FieldName, true);
                // Of all repository items, only a RepositoryItemSearchLookUpEdit changes how a
                // column works. Any other ColumnEdit is ignored and the cell stays a text or check
                // box cell, while XtraGrid uses whatever repository item is assigned as the
                // column's editor.
                RepositoryItemSearchLookUpEdit lookup = column.ColumnEdit as RepositoryItemSearchLookUpEdit;
                DataGridViewColumn shown;
                if (lookup == null && property != null && (property.PropertyType == typeof(bool) || property.PropertyType == typeof(bool?)))
                    shown = new DataGridViewCheckBoxColumn();
                else
                    shown = new DataGridViewTextBoxColumn();
                shown.Tag = column;
                shown.Name = column.Name;
                shown.DataPropertyName = column.FieldName;
                shown.HeaderText = string.IsNullOrEmpty(column.Caption) ? column.FieldName : column.Caption;
                // Columns cannot be sorted by clicking their headers here. XtraGrid allows sorting
                // by header click by default.
                shown.SortMode = DataGridViewColumnSortMode.NotSortable;
                shown.Width = column.Width;
                if (autoWidth)
                    shown.FillWeight = Math.Max(1, column.Width);
                // Lookup cells are not typed in: the list of their rows is opened instead.
                shown.ReadOnly = lookup != null || !column.OptionsColumn.AllowEdit;
                if (column.DisplayFormat.FormatType != FormatType.None && !string.IsNullOrEmpty(column.DisplayFormat.FormatString))
                    shown.DefaultCellStyle.Format = column.DisplayFormat.FormatString;
                if (column.AppearanceHeader.Options.UseTextOptions)
                    shown.HeaderCell.Style.Alignment = Alignment(column.AppearanceHeader.TextOptions.HAlignment);
                if (lookup != null && !lookups.Contains(lookup))
                {
                    lookups.Add(lookup);
                    lookup.Changed += LookupChanged;
                }
                grid.Columns.Add(shown);
            }
        }

        private static DataGridViewContentAlignment Alignment(HorzAlignment alignment)
        {
            switch (alignment)
            {
                case HorzAlignment.Center: return DataGridViewContentAlignment.MiddleCenter;
                case HorzAlignment.Far: return DataGridViewContentAlignment.MiddleRight;
                default: return DataGridViewContentAlignment.MiddleLeft;
            }
        }

        private void LookupChanged(object sender, EventArgs e)
        {
            mainGrid.Invalidate();
            detailGrid.Invalidate();
        }

        // The detail grid shows the focused row's relation collection.
        private void ShowDetail()
        {
            if (detailLevel == null)
                return;
            object row = mainGrid.CurrentRow == null ? null : mainGrid.CurrentRow.DataBoundItem;
            object rows = null;
            if (row != null)
            {
                PropertyDescriptor relation = TypeDescriptor.GetProperties(row).Find(detailLevel.RelationName, true);
                rows = relation == null ? null : relation.GetValue(row);
            }
            // Without rows the source gets their type, so the grid keeps the same columns.
            if (rows == null)
                rows = detailItemType;
            if (!Equals(detailSource.DataSource, rows))
                detailSource.DataSource = rows;
        }

        private void ShowPosition()
        {
            if (!useEmbeddedNavigator)
                return;
            int count = mainGrid.Rows.Count;
            int current = mainGrid.CurrentCell == null ? 0 : mainGrid.CurrentCell.RowIndex + 1;
            navigatorText.Text = "Εγγραφή " + current + " από " + count;
        }

        private void AddRow()
        {
            mainGrid.EndEdit();
            BindingSource source = dataSource as BindingSource;
            IBindingList list = dataSource as IBindingList;
            if (source != null)
            {
                object added = source.AddNew();
                source.EndEdit();
                // Mono's BindingSource does not end the new row on the list itself, so a list that
                // holds new rows apart until then (a context's Local list) is told here.
                ICancelAddNew pending = source.List as ICancelAddNew;
                if (pending != null)
                    pending.EndNew(source.IndexOf(added));
            }
            else if (list != null && list.AllowNew)
            {
                list.AddNew();
            }
            if (mainGrid.Rows.Count > 0 && mainGrid.Columns.Count > 0)
                SetCurrentRow(mainGrid, mainGrid.Rows.Count - 1);
            ShowPosition();
        }

        private void RemoveRow()
        {
            mainGrid.EndEdit();
            int row = mainGrid.CurrentCell == null ? -1 : mainGrid.CurrentCell.RowIndex;
            if (row < 0)
                return;
            BindingSource source = dataSource as BindingSource;
            IList list = dataSource as IList;
            if (source != null)
                source.RemoveAt(row);
            else if (list != null && !list.IsFixedSize)
                list.RemoveAt(row);
            ShowDetail();
            ShowPosition();
        }

        private static void SetCurrentRow(DataGridView grid, int row)
        {
            foreach (DataGridViewColumn column in grid.Columns)
                if (column.Visible)
                {
                    grid.CurrentCell = grid.Rows[row].Cells[column.Index];
                    return;
                }
        }

        private static RepositoryItemSearchLookUpEdit LookupOf(DataGridView grid, int columnIndex)
        {
            if (columnIndex < 0 || columnIndex >= grid.Columns.Count)
                return null;
            GridColumn column = grid.Columns[columnIndex].Tag as GridColumn;
            return column == null ? null : column.ColumnEdit as RepositoryItemSearchLookUpEdit;
        }

        private static bool CanPick(DataGridView grid, int columnIndex)
        {
            return LookupOf(grid, columnIndex) != null && ((GridColumn)grid.Columns[columnIndex].Tag).OptionsColumn.AllowEdit;
        }

        // A lookup cell shows the DisplayMember of the row whose ValueMember is the cell's value.
        private void CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            RepositoryItemSearchLookUpEdit lookup = LookupOf((DataGridView)sender, e.ColumnIndex);
            if (lookup == null || e.RowIndex < 0)
                return;
            e.Value = lookup.GetDisplayText(e.Value);
            e.FormattingApplied = true;
        }

        // An editable lookup cell has a drop-down button at its right.
        private void CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            DataGridView grid = (DataGridView)sender;
            if (e.RowIndex < 0 || !CanPick(grid, e.ColumnIndex))
                return;
            e.Paint(e.ClipBounds, DataGridViewPaintParts.All);
            Rectangle cell = e.CellBounds;
            Rectangle button = new Rectangle(cell.Right - LookupButtonWidth - 1, cell.Top + 1, LookupButtonWidth, cell.Height - 3);
            ControlPaint.DrawComboButton(e.Graphics, button, ButtonState.Flat);
            e.Handled = true;
        }

        private void CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            DataGridView grid = (DataGridView)sender;
            if (e.RowIndex < 0 || !CanPick(grid, e.ColumnIndex) || e.Button != MouseButtons.Left)
                return;
            if (e.X >= grid.Columns[e.ColumnIndex].Width - LookupButtonWidth - 2)
                OpenLookup(grid, e.ColumnIndex, e.RowIndex);
        }

        private void GridKeyDown(object sender, KeyEventArgs e)
        {
            DataGridView grid = (DataGridView)sender;
            DataGridViewCell cell = grid.CurrentCell;
            bool open = e.KeyCode == Keys.F4 || (e.Alt && e.KeyCode == Keys.Down);
            if (open && cell != null && CanPick(grid, cell.ColumnIndex))
            {
                OpenLookup(grid, cell.ColumnIndex, cell.RowIndex);
                e.Handled = true;
            }
        }

        // The view raises DoubleClick when a row (a cell or its header) is double-clicked.
        private void GridMouseDoubleClick(object sender, MouseEventArgs e)
        {
            DataGridView grid = (DataGridView)sender;
            DataGridView.HitTestInfo hit = grid.HitTest(e.X, e.Y);
            BaseView view = grid.Tag as BaseView;
            // A double-click on a column header or on empty space raises nothing in this stub. In
            // XtraGrid the view's DoubleClick fires for any double-click, and handlers check where
            // it landed themselves. Here the focus also moves to the clicked row before the event
            // is raised.
            if (view == null || hit.RowIndex < 0)
                return;
            if (hit.Type != DataGridViewHitTestType.Cell && hit.Type != DataGridViewHitTestType.RowHeader)
                return;
            if (grid.CurrentCell == null || grid.CurrentCell.RowIndex != hit.RowIndex)
                SetCurrentRow(grid, hit.RowIndex);
            view.RaiseDoubleClick(e);
        }

        // Opens the list of the lookup's rows over the cell; the row picked there sets the cell's value.
        private void OpenLookup(DataGridView grid, int columnIndex, int rowIndex)
        {
            CloseLookup();
            object row = grid.Rows[rowIndex].DataBoundItem;
            string field = grid.Columns[columnIndex].DataPropertyName;
            PropertyDescriptor property = row == null ? null : TypeDescriptor.GetProperties(row).Find(field, true);
            if (property == null || property.IsReadOnly)
                return;
            SearchLookUpEdit editor = new SearchLookUpEdit(LookupOf(grid, columnIndex));
            editor.EditValue = property.GetValue(row);
            editor.Bounds = grid.GetCellDisplayRectangle(columnIndex, rowIndex, false);
            editor.EditValueChanged += delegate
            {
                object value = editor.EditValue;
                if (value == null && property.PropertyType.IsValueType && Nullable.GetUnderlyingType(property.PropertyType) == null)
                    return;
                property.SetValue(row, value);
                grid.InvalidateRow(rowIndex);
                BeginInvoke((MethodInvoker)CloseLookup);
            };
            editor.KeyDown += delegate (object sender, KeyEventArgs e)
            {
                if (e.KeyCode == Keys.Escape || e.KeyCode == Keys.Enter)
                    BeginInvoke((MethodInvoker)CloseLookup);
            };
            editor.Leave += delegate { BeginInvoke((MethodInvoker)CloseLookup); };
            openLookup = editor;
            grid.Controls.Add(editor);
            editor.Focus();
            editor.DroppedDown = true;
        }

        private void CloseLookup()
        {
            SearchLookUpEdit editor = openLookup;
            if (editor == null)
                return;
            openLookup = null;
            DataGridView grid = editor.Parent as DataGridView;
            if (editor.DroppedDown)
                editor.DroppedDown = false;
            if (grid != null)
            {
                grid.Controls.Remove(editor);
                grid.Focus();
            }
            editor.Dispose();
        }
    }
}
