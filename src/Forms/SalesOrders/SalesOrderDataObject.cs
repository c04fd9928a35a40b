/*
 * Provides an editing form for one sales order: a read-only order code, a comments box, a customer
 * lookup with read-only customer details beneath it, and a grid of order lines whose item, unit
 * and line-type columns are lookups that store IDs. The constructor builds every control and
 * binding source, and Load later gives those sources real data, so Load depends on that
 * construction. Load queries customers, items, units and line types into the form's dbContext and
 * binds each lookup to that context's Local list. It then binds the header to currentItem and the
 * grid to the order's line collection. When the customer lookup's value changes, a handler reads
 * the matching customer from the same Local cache into the detail fields.
 */
using System;
using System.ComponentModel;
using System.Data.Entity;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraLayout;
using calleZo.Data;
using calleZo.Forms.Base;

namespace calleZo.Forms.SalesOrders
{
    public class SalesOrderDataObject : BaseFormObject
    {
        #region Controls

        private LayoutControl layoutControl1;
        private LayoutControlGroup Root;
        /// <summary>
        /// Owns the binding sources built with it in InitializeComponent, so Dispose frees them
        /// through this container.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #endregion Controls

        /// <summary>
        /// After InitializeComponent, the binding sources hold only their entity types, so editors
        /// show no rows until Load assigns data.
        /// </summary>
        public SalesOrderDataObject()
        {
            InitializeComponent();
        }

        #region Implementation

        private void SalesOrderDataObject_Load(object sender, EventArgs e)
        {
            // The customers are loaded before the order is bound, so that the order's customer is
            // found when the customer lookup receives its customerID.
            dbContext.Customers.OrderBy(x => x.code).Load();
            this.customerBindingSource.DataSource = dbContext.Customers.Local.ToBindingList();
            // currentItem must be a salesOrder, because the casts below yield null for any other
            // type and the property access then throws.
            this.salesOrderBindingSource.DataSource = currentItem;
            // An order with no lines gets an empty list, so the grid always has a collection to
            // bind to and can add rows to it.
            if ((currentItem as salesOrder).salesOrderLines == null)
                (currentItem as salesOrder).salesOrderLines = new System.Collections.Generic.List<salesOrderLines>();
            // Binding to the order's own collection lets grid rows be added to, or removed from,
            // the order held in currentItem.
            salesOrderLinesBindingSource.DataSource = (currentItem as salesOrder).salesOrderLines;
            // The three loads run one after the other on the one context, so a failed query
            // raises its error here.
            dbContext.Items.OrderBy(x => x.code).Load();
            dbContext.MeasurementUnits.OrderBy(x => x.code).Load();
            dbContext.SalesOrdersLinesTypes.OrderBy(x => x.code).Load();
            // Binding to Local.ToBindingList, not to a query result, keeps the lookups in sync
            // with the context, so entities attached later also appear. The item, unit and
            // line-type editors use ID as their ValueMember.
            this.itemBindingSource.DataSource = dbContext.Items.Local.ToBindingList();
            this.measurementUnitBindingSource.DataSource = dbContext.MeasurementUnits.Local.ToBindingList();
            this.salesOrdersLinesTypeBindingSource.DataSource = dbContext.SalesOrdersLinesTypes.Local.ToBindingList();
        }

        /// <summary>
        /// The read-only customer fields show the customer chosen in the lookup, or nothing.
        /// </summary>
        private void ctrlCustomerCode_EditValueChanged(object sender, EventArgs e)
        {
            // Equals on the boxed EditValue compares type as well as value, so a null EditValue or
            // a value of another type matches no customer. In that case chosen is null and every
            // field below is cleared.
            customer chosen = dbContext.Customers.Local.FirstOrDefault(x => x.ID.Equals(ctrlCustomerCode.EditValue));
            ctrlCustomerDesc.EditValue = chosen?.description;
            ctrlEmail.EditValue = chosen?.email;
            ctrlPhone.EditValue = chosen?.phone1;
            ctrlAddress.EditValue = chosen?.street;
            ctrlAddressNbr.EditValue = chosen?.number;
            ctrlArea.EditValue = chosen?.cityArea;
            // The ?. guards only chosen, so a found customer must have its city, and that city's
            // region and country, set, or these two lines throw.
            ctrlCity.EditValue = chosen?.city.description;
            ctrlCountry.EditValue = chosen?.city.region.country.description;
            ctrlPostalCode.EditValue = chosen?.postalCode;
        }

        #endregion Implementation

        #region Dispose overrides

        protected override void Dispose(bool disposing)
        {
            // Only the container built in InitializeComponent is disposed here, and only on an
            // explicit dispose, not from a finalizer.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // The base dispose runs last, so the components are freed before the base form
            // releases its own resources.
            base.Dispose(disposing);
        }

        #endregion

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(calleZo.Forms.SalesOrders.SalesOrderDataObject));
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.ctrlSep0 = new DevExpress.XtraEditors.SeparatorControl();
            this.ctrlCustomerDesc = new DevExpress.XtraEditors.TextEdit();
            this.ctrlPostalCode = new DevExpress.XtraEditors.TextEdit();
            this.ctrlAddressNbr = new DevExpress.XtraEditors.TextEdit();
            this.ctrlArea = new DevExpress.XtraEditors.TextEdit();
            this.ctrlCity = new DevExpress.XtraEditors.TextEdit();
            this.ctrlAddress = new DevExpress.XtraEditors.TextEdit();
            this.ctrlPhone = new DevExpress.XtraEditors.TextEdit();
            this.ctrlCountry = new DevExpress.XtraEditors.TextEdit();
            this.ctrlEmail = new DevExpress.XtraEditors.TextEdit();
            this.ctrlCustomerCode = new DevExpress.XtraEditors.SearchLookUpEdit();
            this.searchLookUpEdit1View = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.ctrlCode = new DevExpress.XtraEditors.TextEdit();
            this.salesOrderBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.textEdit1 = new DevExpress.XtraEditors.TextEdit();
            this.grcMain = new DevExpress.XtraGrid.GridControl();
            this.salesOrderLinesBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.grvMain = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLineNum = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colItemCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repItemCode = new DevExpress.XtraEditors.Repository.RepositoryItemSearchLookUpEdit();
            this.itemBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.repItemCodeView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colRepItemID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRepItemCodeCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRepItemCodeDesc = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colItemDesc = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repItemDesc = new DevExpress.XtraEditors.Repository.RepositoryItemSearchLookUpEdit();
            this.repItemDescView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colRepItemDescID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRepItemDescCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRepItemDescDesc = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAqty = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAqtyMes = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repMesUnit = new DevExpress.XtraEditors.Repository.RepositoryItemSearchLookUpEdit();
            this.measurementUnitBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.repMesUnitView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colRepMesUnitID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRepMesUnitCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRepMesUnitDesc = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBqty = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBqtyMes = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTransQty = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTransMes = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLineComments = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPrice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colGrossValue = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDiscountPercent = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDiscount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNetValue = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colVatValue = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLineValue = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLineType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repSalesOrderLineType = new DevExpress.XtraEditors.Repository.RepositoryItemSearchLookUpEdit();
            this.salesOrdersLinesTypeBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.customerBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.repSalesOrderLineTypeView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colRepSalesOrderLineTypeID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRepSalesOrderLineTypeCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRepSalesOrderLineTypeDesc = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.loCustomerCode = new DevExpress.XtraLayout.LayoutControlItem();
            this.loCode = new DevExpress.XtraLayout.LayoutControlItem();
            this.loEmail = new DevExpress.XtraLayout.LayoutControlItem();
            this.loPhone = new DevExpress.XtraLayout.LayoutControlItem();
            this.loCountry = new DevExpress.XtraLayout.LayoutControlItem();
            this.loAddress = new DevExpress.XtraLayout.LayoutControlItem();
            this.loCity = new DevExpress.XtraLayout.LayoutControlItem();
            this.loArea = new DevExpress.XtraLayout.LayoutControlItem();
            this.loAddressNbr = new DevExpress.XtraLayout.LayoutControlItem();
            this.loPostalCode = new DevExpress.XtraLayout.LayoutControlItem();
            this.loCustomerDesc = new DevExpress.XtraLayout.LayoutControlItem();
            this.loSep0 = new DevExpress.XtraLayout.LayoutControlItem();
            this.loComments = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.mainRibbonControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ctrlSep0)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctrlCustomerDesc.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctrlPostalCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctrlAddressNbr.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctrlArea.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctrlCity.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctrlAddress.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctrlPhone.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctrlCountry.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctrlEmail.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctrlCustomerCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.searchLookUpEdit1View)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctrlCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.salesOrderBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grcMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.salesOrderLinesBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repItemCode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repItemCodeView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repItemDesc)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repItemDescView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repMesUnit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.measurementUnitBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repMesUnitView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repSalesOrderLineType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.salesOrdersLinesTypeBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.customerBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repSalesOrderLineTypeView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.loCustomerCode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.loCode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.loEmail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.loPhone)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.loCountry)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.loAddress)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.loCity)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.loArea)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.loAddressNbr)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.loPostalCode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.loCustomerDesc)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.loSep0)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.loComments)).BeginInit();
            this.SuspendLayout();
            // 
            // mainRibbonControl
            // 
            this.mainRibbonControl.ExpandCollapseItem.Id = 0;
            this.mainRibbonControl.SearchEditItem.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.mainRibbonControl.SearchEditItem.EditWidth = 150;
            this.mainRibbonControl.SearchEditItem.Id = -5000;
            this.mainRibbonControl.SearchEditItem.ImageOptions.AllowGlyphSkinning = DevExpress.Utils.DefaultBoolean.False;
            this.mainRibbonControl.SearchEditItem.UseEditorPadding = false;
            this.mainRibbonControl.Size = new System.Drawing.Size(1805, 162);
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.ctrlSep0);
            this.layoutControl1.Controls.Add(this.ctrlCustomerDesc);
            this.layoutControl1.Controls.Add(this.ctrlPostalCode);
            this.layoutControl1.Controls.Add(this.ctrlAddressNbr);
            this.layoutControl1.Controls.Add(this.ctrlArea);
            this.layoutControl1.Controls.Add(this.ctrlCity);
            this.layoutControl1.Controls.Add(this.ctrlAddress);
            this.layoutControl1.Controls.Add(this.ctrlPhone);
            this.layoutControl1.Controls.Add(this.ctrlCountry);
            this.layoutControl1.Controls.Add(this.ctrlEmail);
            this.layoutControl1.Controls.Add(this.ctrlCustomerCode);
            this.layoutControl1.Controls.Add(this.ctrlCode);
            this.layoutControl1.Controls.Add(this.textEdit1);
            this.layoutControl1.Controls.Add(this.grcMain);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 162);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.Root;
            this.layoutControl1.Size = new System.Drawing.Size(1805, 452);
            this.layoutControl1.TabIndex = 1;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // ctrlSep0
            // 
            this.ctrlSep0.Location = new System.Drawing.Point(12, 36);
            this.ctrlSep0.Name = "ctrlSep0";
            this.ctrlSep0.Size = new System.Drawing.Size(1781, 20);
            this.ctrlSep0.TabIndex = 21;
            // 
            // ctrlCustomerDesc
            // 
            this.ctrlCustomerDesc.Location = new System.Drawing.Point(388, 60);
            this.ctrlCustomerDesc.MenuManager = this.mainRibbonControl;
            this.ctrlCustomerDesc.Name = "ctrlCustomerDesc";
            this.ctrlCustomerDesc.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.White;
            this.ctrlCustomerDesc.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.ctrlCustomerDesc.Properties.ReadOnly = true;
            this.ctrlCustomerDesc.Size = new System.Drawing.Size(540, 20);
            this.ctrlCustomerDesc.StyleController = this.layoutControl1;
            this.ctrlCustomerDesc.TabIndex = 20;
            // 
            // ctrlPostalCode
            // 
            this.ctrlPostalCode.Location = new System.Drawing.Point(1676, 84);
            this.ctrlPostalCode.MenuManager = this.mainRibbonControl;
            this.ctrlPostalCode.Name = "ctrlPostalCode";
            this.ctrlPostalCode.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.White;
            this.ctrlPostalCode.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.ctrlPostalCode.Properties.ReadOnly = true;
            this.ctrlPostalCode.Size = new System.Drawing.Size(117, 20);
            this.ctrlPostalCode.StyleController = this.layoutControl1;
            this.ctrlPostalCode.TabIndex = 19;
            // 
            // ctrlAddressNbr
            // 
            this.ctrlAddressNbr.Location = new System.Drawing.Point(496, 84);
            this.ctrlAddressNbr.MenuManager = this.mainRibbonControl;
            this.ctrlAddressNbr.Name = "ctrlAddressNbr";
            this.ctrlAddressNbr.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.White;
            this.ctrlAddressNbr.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.ctrlAddressNbr.Properties.ReadOnly = true;
            this.ctrlAddressNbr.Size = new System.Drawing.Size(54, 20);
            this.ctrlAddressNbr.StyleController = this.layoutControl1;
            this.ctrlAddressNbr.TabIndex = 18;
            // 
            // ctrlArea
            // 
            this.ctrlArea.Location = new System.Drawing.Point(660, 84);
            this.ctrlArea.MenuManager = this.mainRibbonControl;
            this.ctrlArea.Name = "ctrlArea";
            this.ctrlArea.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.White;
            this.ctrlArea.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.ctrlArea.Properties.ReadOnly = true;
            this.ctrlArea.Size = new System.Drawing.Size(268, 20);
            this.ctrlArea.StyleController = this.layoutControl1;
            this.ctrlArea.TabIndex = 17;
            // 
            // ctrlCity
            // 
            this.ctrlCity.Location = new System.Drawing.Point(1038, 84);
            this.ctrlCity.MenuManager = this.mainRibbonControl;
            this.ctrlCity.Name = "ctrlCity";
            this.ctrlCity.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.White;
            this.ctrlCity.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.ctrlCity.Properties.ReadOnly = true;
            this.ctrlCity.Size = new System.Drawing.Size(265, 20);
            this.ctrlCity.StyleController = this.layoutControl1;
            this.ctrlCity.TabIndex = 16;
            // 
            // ctrlAddress
            // 
            this.ctrlAddress.Location = new System.Drawing.Point(118, 84);
            this.ctrlAddress.MenuManager = this.mainRibbonControl;
            this.ctrlAddress.Name = "ctrlAddress";
            this.ctrlAddress.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.White;
            this.ctrlAddress.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.ctrlAddress.Properties.ReadOnly = true;
            this.ctrlAddress.Size = new System.Drawing.Size(268, 20);
            this.ctrlAddress.StyleController = this.layoutControl1;
            this.ctrlAddress.TabIndex = 15;
            // 
            // ctrlPhone
            // 
            this.ctrlPhone.Location = new System.Drawing.Point(1038, 60);
            this.ctrlPhone.MenuManager = this.mainRibbonControl;
            this.ctrlPhone.Name = "ctrlPhone";
            this.ctrlPhone.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.White;
            this.ctrlPhone.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.ctrlPhone.Properties.ReadOnly = true;
            this.ctrlPhone.Size = new System.Drawing.Size(265, 20);
            this.ctrlPhone.StyleController = this.layoutControl1;
            this.ctrlPhone.TabIndex = 14;
            // 
            // ctrlCountry
            // 
            this.ctrlCountry.Location = new System.Drawing.Point(1413, 84);
            this.ctrlCountry.MenuManager = this.mainRibbonControl;
            this.ctrlCountry.Name = "ctrlCountry";
            this.ctrlCountry.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.White;
            this.ctrlCountry.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.ctrlCountry.Properties.ReadOnly = true;
            this.ctrlCountry.Size = new System.Drawing.Size(153, 20);
            this.ctrlCountry.StyleController = this.layoutControl1;
            this.ctrlCountry.TabIndex = 13;
            // 
            // ctrlEmail
            // 
            this.ctrlEmail.Location = new System.Drawing.Point(1413, 60);
            this.ctrlEmail.MenuManager = this.mainRibbonControl;
            this.ctrlEmail.Name = "ctrlEmail";
            this.ctrlEmail.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.White;
            this.ctrlEmail.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.ctrlEmail.Properties.ReadOnly = true;
            this.ctrlEmail.Size = new System.Drawing.Size(380, 20);
            this.ctrlEmail.StyleController = this.layoutControl1;
            this.ctrlEmail.TabIndex = 12;
            // 
            // ctrlCustomerCode
            // 
            this.ctrlCustomerCode.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.salesOrderBindingSource, "customerID", true));
            this.ctrlCustomerCode.Location = new System.Drawing.Point(118, 60);
            this.ctrlCustomerCode.MenuManager = this.mainRibbonControl;
            this.ctrlCustomerCode.Name = "ctrlCustomerCode";
            this.ctrlCustomerCode.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ctrlCustomerCode.Properties.DataSource = this.customerBindingSource;
            this.ctrlCustomerCode.Properties.DisplayMember = "code";
            this.ctrlCustomerCode.Properties.PopupView = this.searchLookUpEdit1View;
            this.ctrlCustomerCode.Properties.ValueMember = "ID";
            this.ctrlCustomerCode.Size = new System.Drawing.Size(160, 20);
            this.ctrlCustomerCode.StyleController = this.layoutControl1;
            this.ctrlCustomerCode.TabIndex = 8;
            this.ctrlCustomerCode.EditValueChanged += new System.EventHandler(this.ctrlCustomerCode_EditValueChanged);
            // 
            // customerBindingSource
            // 
            this.customerBindingSource.DataSource = typeof(calleZo.Data.customer);
            // 
            // searchLookUpEdit1View
            // 
            this.searchLookUpEdit1View.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.searchLookUpEdit1View.Name = "searchLookUpEdit1View";
            this.searchLookUpEdit1View.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.searchLookUpEdit1View.OptionsView.ShowGroupPanel = false;
            // 
            // ctrlCode
            // 
            this.ctrlCode.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.salesOrderBindingSource, "code", true));
            this.ctrlCode.Location = new System.Drawing.Point(118, 12);
            this.ctrlCode.MenuManager = this.mainRibbonControl;
            this.ctrlCode.Name = "ctrlCode";
            this.ctrlCode.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.White;
            this.ctrlCode.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.ctrlCode.Properties.ReadOnly = true;
            this.ctrlCode.Size = new System.Drawing.Size(160, 20);
            this.ctrlCode.StyleController = this.layoutControl1;
            this.ctrlCode.TabIndex = 7;
            // 
            // salesOrderBindingSource
            // 
            this.salesOrderBindingSource.DataSource = typeof(calleZo.Data.salesOrder);
            // 
            // textEdit1
            // 
            this.textEdit1.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.salesOrderBindingSource, "comments", true));
            this.textEdit1.Location = new System.Drawing.Point(388, 12);
            this.textEdit1.MenuManager = this.mainRibbonControl;
            this.textEdit1.Name = "textEdit1";
            this.textEdit1.Size = new System.Drawing.Size(1405, 20);
            this.textEdit1.StyleController = this.layoutControl1;
            this.textEdit1.TabIndex = 5;
            // 
            // grcMain
            // 
            this.grcMain.DataSource = this.salesOrderLinesBindingSource;
            this.grcMain.Location = new System.Drawing.Point(12, 108);
            this.grcMain.MainView = this.grvMain;
            this.grcMain.MenuManager = this.mainRibbonControl;
            this.grcMain.Name = "grcMain";
            this.grcMain.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repItemCode,
            this.repItemDesc,
            this.repMesUnit,
            this.repSalesOrderLineType});
            this.grcMain.Size = new System.Drawing.Size(1781, 332);
            this.grcMain.TabIndex = 4;
            this.grcMain.UseEmbeddedNavigator = true;
            this.grcMain.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grvMain});
            // 
            // salesOrderLinesBindingSource
            // 
            this.salesOrderLinesBindingSource.DataMember = "salesOrderLines";
            this.salesOrderLinesBindingSource.DataSource = this.salesOrderBindingSource;
            // 
            // grvMain
            // 
            this.grvMain.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colID,
            this.colLineNum,
            this.colItemCode,
            this.colItemDesc,
            this.colAqty,
            this.colAqtyMes,
            this.colBqty,
            this.colBqtyMes,
            this.colTransQty,
            this.colTransMes,
            this.colLineComments,
            this.colPrice,
            this.colGrossValue,
            this.colDiscountPercent,
            this.colDiscount,
            this.colNetValue,
            this.colVatValue,
            this.colLineValue,
            this.colLineType});
            this.grvMain.GridControl = this.grcMain;
            this.grvMain.Name = "grvMain";
            this.grvMain.OptionsView.ColumnAutoWidth = false;
            this.grvMain.OptionsView.ColumnHeaderAutoHeight = DevExpress.Utils.DefaultBoolean.False;
            // 
            // colID
            // 
            this.colID.AppearanceHeader.Options.UseTextOptions = true;
            this.colID.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colID.Caption = "ID";
            this.colID.FieldName = "ID";
            this.colID.Name = "colID";
            // 
            // colLineNum
            // 
            this.colLineNum.AppearanceHeader.Options.UseTextOptions = true;
            this.colLineNum.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colLineNum.Caption = "ΑΑ";
            this.colLineNum.FieldName = "lineNum";
            this.colLineNum.Name = "colLineNum";
            this.colLineNum.Visible = true;
            this.colLineNum.VisibleIndex = 0;
            this.colLineNum.Width = 54;
            // 
            // colItemCode
            // 
            this.colItemCode.AppearanceHeader.Options.UseTextOptions = true;
            this.colItemCode.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colItemCode.Caption = "Κωδικός Είδους";
            this.colItemCode.ColumnEdit = this.repItemCode;
            this.colItemCode.FieldName = "itemID";
            this.colItemCode.Name = "colItemCode";
            this.colItemCode.Visible = true;
            this.colItemCode.VisibleIndex = 1;
            this.colItemCode.Width = 97;
            // 
            // repItemCode
            // 
            this.repItemCode.AutoHeight = false;
            this.repItemCode.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repItemCode.DataSource = this.itemBindingSource;
            this.repItemCode.DisplayMember = "code";
            this.repItemCode.Name = "repItemCode";
            this.repItemCode.NullText = "";
            this.repItemCode.PopupView = this.repItemCodeView;
            this.repItemCode.ValueMember = "ID";
            // 
            // itemBindingSource
            // 
            this.itemBindingSource.DataSource = typeof(calleZo.Data.item);
            // 
            // repItemCodeView
            // 
            this.repItemCodeView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colRepItemID,
            this.colRepItemCodeCode,
            this.colRepItemCodeDesc});
            this.repItemCodeView.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.repItemCodeView.Name = "repItemCodeView";
            this.repItemCodeView.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.repItemCodeView.OptionsView.ColumnHeaderAutoHeight = DevExpress.Utils.DefaultBoolean.False;
            this.repItemCodeView.OptionsView.ShowGroupPanel = false;
            // 
            // colRepItemID
            // 
            this.colRepItemID.Caption = "ID";
            this.colRepItemID.FieldName = "ID";
            this.colRepItemID.Name = "colRepItemID";
            // 
            // colRepItemCodeCode
            // 
            this.colRepItemCodeCode.AppearanceHeader.Options.UseTextOptions = true;
            this.colRepItemCodeCode.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colRepItemCodeCode.Caption = "Κωδικός";
            this.colRepItemCodeCode.FieldName = "code";
            this.colRepItemCodeCode.Name = "colRepItemCodeCode";
            this.colRepItemCodeCode.Visible = true;
            this.colRepItemCodeCode.VisibleIndex = 0;
            this.colRepItemCodeCode.Width = 150;
            // 
            // colRepItemCodeDesc
            // 
            this.colRepItemCodeDesc.AppearanceHeader.Options.UseTextOptions = true;
            this.colRepItemCodeDesc.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colRepItemCodeDesc.Caption = "Περιγραφή";
            this.colRepItemCodeDesc.FieldName = "description";
            this.colRepItemCodeDesc.Name = "colRepItemCodeDesc";
            this.colRepItemCodeDesc.Visible = true;
            this.colRepItemCodeDesc.VisibleIndex = 1;
            this.colRepItemCodeDesc.Width = 225;
            // 
            // colItemDesc
            // 
            this.colItemDesc.AppearanceHeader.Options.UseTextOptions = true;
            this.colItemDesc.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colItemDesc.Caption = "Περιγραφή Είδους";
            this.colItemDesc.ColumnEdit = this.repItemDesc;
            this.colItemDesc.FieldName = "itemID";
            this.colItemDesc.Name = "colItemDesc";
            this.colItemDesc.Visible = true;
            this.colItemDesc.VisibleIndex = 2;
            this.colItemDesc.Width = 153;
            // 
            // repItemDesc
            // 
            this.repItemDesc.AutoHeight = false;
            this.repItemDesc.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repItemDesc.DataSource = this.itemBindingSource;
            this.repItemDesc.DisplayMember = "description";
            this.repItemDesc.Name = "repItemDesc";
            this.repItemDesc.NullText = "";
            this.repItemDesc.PopupView = this.repItemDescView;
            this.repItemDesc.ValueMember = "ID";
            // 
            // repItemDescView
            // 
            this.repItemDescView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colRepItemDescID,
            this.colRepItemDescCode,
            this.colRepItemDescDesc});
            this.repItemDescView.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.repItemDescView.Name = "repItemDescView";
            this.repItemDescView.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.repItemDescView.OptionsView.ColumnHeaderAutoHeight = DevExpress.Utils.DefaultBoolean.False;
            this.repItemDescView.OptionsView.ShowGroupPanel = false;
            // 
            // colRepItemDescID
            // 
            this.colRepItemDescID.Caption = "ID";
            this.colRepItemDescID.FieldName = "ID";
            this.colRepItemDescID.Name = "colRepItemDescID";
            // 
            // colRepItemDescCode
            // 
            this.colRepItemDescCode.AppearanceHeader.Options.UseTextOptions = true;
            this.colRepItemDescCode.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colRepItemDescCode.Caption = "Κωδικός";
            this.colRepItemDescCode.FieldName = "code";
            this.colRepItemDescCode.Name = "colRepItemDescCode";
            this.colRepItemDescCode.Visible = true;
            this.colRepItemDescCode.VisibleIndex = 0;
            this.colRepItemDescCode.Width = 150;
            // 
            // colRepItemDescDesc
            // 
            this.colRepItemDescDesc.AppearanceHeader.Options.UseTextOptions = true;
            this.colRepItemDescDesc.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colRepItemDescDesc.Caption = "Περιγραφή";
            this.colRepItemDescDesc.FieldName = "description";
            this.colRepItemDescDesc.Name = "colRepItemDescDesc";
            this.colRepItemDescDesc.Visible = true;
            this.colRepItemDescDesc.VisibleIndex = 1;
            this.colRepItemDescDesc.Width = 225;
            // 
            // colAqty
            // 
            this.colAqty.AppearanceHeader.Options.UseTextOptions = true;
            this.colAqty.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colAqty.Caption = "1 Ποσότητα";
            this.colAqty.FieldName = "aqty";
            this.colAqty.Name = "colAqty";
            this.colAqty.Visible = true;
            this.colAqty.VisibleIndex = 3;
            this.colAqty.Width = 93;
            // 
            // colAqtyMes
            // 
            this.colAqtyMes.AppearanceHeader.Options.UseTextOptions = true;
            this.colAqtyMes.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colAqtyMes.Caption = "1 Μονάδα Μέτρησης";
            this.colAqtyMes.ColumnEdit = this.repMesUnit;
            this.colAqtyMes.FieldName = "measurementUnitAID";
            this.colAqtyMes.Name = "colAqtyMes";
            this.colAqtyMes.Visible = true;
            this.colAqtyMes.VisibleIndex = 4;
            this.colAqtyMes.Width = 93;
            // 
            // repMesUnit
            // 
            this.repMesUnit.AutoHeight = false;
            this.repMesUnit.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repMesUnit.DataSource = this.measurementUnitBindingSource;
            this.repMesUnit.DisplayMember = "description";
            this.repMesUnit.Name = "repMesUnit";
            this.repMesUnit.NullText = "";
            this.repMesUnit.PopupView = this.repMesUnitView;
            this.repMesUnit.ValueMember = "ID";
            // 
            // measurementUnitBindingSource
            // 
            this.measurementUnitBindingSource.DataSource = typeof(calleZo.Data.measurementUnit);
            // 
            // repMesUnitView
            // 
            this.repMesUnitView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colRepMesUnitID,
            this.colRepMesUnitCode,
            this.colRepMesUnitDesc});
            this.repMesUnitView.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.repMesUnitView.Name = "repMesUnitView";
            this.repMesUnitView.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.repMesUnitView.OptionsView.ColumnHeaderAutoHeight = DevExpress.Utils.DefaultBoolean.False;
            this.repMesUnitView.OptionsView.ShowGroupPanel = false;
            // 
            // colRepMesUnitID
            // 
            this.colRepMesUnitID.AppearanceHeader.Options.UseTextOptions = true;
            this.colRepMesUnitID.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colRepMesUnitID.Caption = "ID";
            this.colRepMesUnitID.FieldName = "ID";
            this.colRepMesUnitID.Name = "colRepMesUnitID";
            this.colRepMesUnitID.Width = 125;
            // 
            // colRepMesUnitCode
            // 
            this.colRepMesUnitCode.AppearanceHeader.Options.UseTextOptions = true;
            this.colRepMesUnitCode.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colRepMesUnitCode.Caption = "Κωδικός";
            this.colRepMesUnitCode.FieldName = "code";
            this.colRepMesUnitCode.Name = "colRepMesUnitCode";
            this.colRepMesUnitCode.Visible = true;
            this.colRepMesUnitCode.VisibleIndex = 0;
            this.colRepMesUnitCode.Width = 150;
            // 
            // colRepMesUnitDesc
            // 
            this.colRepMesUnitDesc.AppearanceHeader.Options.UseTextOptions = true;
            this.colRepMesUnitDesc.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colRepMesUnitDesc.Caption = "Περιγραφή";
            this.colRepMesUnitDesc.FieldName = "description";
            this.colRepMesUnitDesc.Name = "colRepMesUnitDesc";
            this.colRepMesUnitDesc.Visible = true;
            this.colRepMesUnitDesc.VisibleIndex = 1;
            this.colRepMesUnitDesc.Width = 100;
            // 
            // colBqty
            // 
            this.colBqty.AppearanceHeader.Options.UseTextOptions = true;
            this.colBqty.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colBqty.Caption = "2 Ποσότητα";
            this.colBqty.FieldName = "bqty";
            this.colBqty.Name = "colBqty";
            this.colBqty.Visible = true;
            this.colBqty.VisibleIndex = 5;
            this.colBqty.Width = 93;
            // 
            // colBqtyMes
            // 
            this.colBqtyMes.AppearanceHeader.Options.UseTextOptions = true;
            this.colBqtyMes.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colBqtyMes.Caption = "2 Μονάδα Μέτρησης";
            this.colBqtyMes.ColumnEdit = this.repMesUnit;
            this.colBqtyMes.FieldName = "measurementUnitBID";
            this.colBqtyMes.Name = "colBqtyMes";
            this.colBqtyMes.Visible = true;
            this.colBqtyMes.VisibleIndex = 6;
            this.colBqtyMes.Width = 93;
            // 
            // colTransQty
            // 
            this.colTransQty.AppearanceHeader.Options.UseTextOptions = true;
            this.colTransQty.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colTransQty.Caption = "Μετασχηματισμένη Ποσότητα";
            this.colTransQty.FieldName = "transQty";
            this.colTransQty.Name = "colTransQty";
            this.colTransQty.Visible = true;
            this.colTransQty.VisibleIndex = 7;
            this.colTransQty.Width = 126;
            // 
            // colTransMes
            // 
            this.colTransMes.AppearanceHeader.Options.UseTextOptions = true;
            this.colTransMes.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colTransMes.Caption = "Μονάδα Μέτρησης Μετασχηματισμού";
            this.colTransMes.ColumnEdit = this.repMesUnit;
            this.colTransMes.FieldName = "measurementUnitTransID";
            this.colTransMes.Name = "colTransMes";
            this.colTransMes.Visible = true;
            this.colTransMes.VisibleIndex = 8;
            this.colTransMes.Width = 124;
            // 
            // colLineComments
            // 
            this.colLineComments.AppearanceHeader.Options.UseTextOptions = true;
            this.colLineComments.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colLineComments.Caption = "Σχόλια";
            this.colLineComments.FieldName = "comments";
            this.colLineComments.Name = "colLineComments";
            this.colLineComments.Visible = true;
            this.colLineComments.VisibleIndex = 9;
            this.colLineComments.Width = 93;
            // 
            // colPrice
            // 
            this.colPrice.AppearanceHeader.Options.UseTextOptions = true;
            this.colPrice.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colPrice.Caption = "Τιμή";
            this.colPrice.FieldName = "price";
            this.colPrice.Name = "colPrice";
            this.colPrice.Visible = true;
            this.colPrice.VisibleIndex = 10;
            this.colPrice.Width = 93;
            // 
            // colGrossValue
            // 
            this.colGrossValue.AppearanceHeader.Options.UseTextOptions = true;
            this.colGrossValue.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colGrossValue.Caption = "Μεικτή Αξία ";
            this.colGrossValue.FieldName = "grossValue";
            this.colGrossValue.Name = "colGrossValue";
            this.colGrossValue.Visible = true;
            this.colGrossValue.VisibleIndex = 11;
            this.colGrossValue.Width = 93;
            // 
            // colDiscountPercent
            // 
            this.colDiscountPercent.AppearanceHeader.Options.UseTextOptions = true;
            this.colDiscountPercent.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colDiscountPercent.Caption = "Έκπτωση (%)";
            this.colDiscountPercent.FieldName = "discountPercent";
            this.colDiscountPercent.Name = "colDiscountPercent";
            this.colDiscountPercent.Visible = true;
            this.colDiscountPercent.VisibleIndex = 12;
            this.colDiscountPercent.Width = 93;
            // 
            // colDiscount
            // 
            this.colDiscount.AppearanceHeader.Options.UseTextOptions = true;
            this.colDiscount.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colDiscount.Caption = "Έκπτωση";
            this.colDiscount.FieldName = "discount";
            this.colDiscount.Name = "colDiscount";
            this.colDiscount.Visible = true;
            this.colDiscount.VisibleIndex = 13;
            this.colDiscount.Width = 93;
            // 
            // colNetValue
            // 
            this.colNetValue.AppearanceHeader.Options.UseTextOptions = true;
            this.colNetValue.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colNetValue.Caption = "Καθαρή Αξία";
            this.colNetValue.FieldName = "netValue";
            this.colNetValue.Name = "colNetValue";
            this.colNetValue.Visible = true;
            this.colNetValue.VisibleIndex = 14;
            this.colNetValue.Width = 93;
            // 
            // colVatValue
            // 
            this.colVatValue.AppearanceHeader.Options.UseTextOptions = true;
            this.colVatValue.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colVatValue.Caption = "Αξία ΦΠΑ";
            this.colVatValue.FieldName = "vatValue";
            this.colVatValue.Name = "colVatValue";
            this.colVatValue.Visible = true;
            this.colVatValue.VisibleIndex = 15;
            this.colVatValue.Width = 93;
            // 
            // colLineValue
            // 
            this.colLineValue.AppearanceHeader.Options.UseTextOptions = true;
            this.colLineValue.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colLineValue.Caption = "Συνολική Αξία ";
            this.colLineValue.FieldName = "lineValue";
            this.colLineValue.Name = "colLineValue";
            this.colLineValue.Visible = true;
            this.colLineValue.VisibleIndex = 16;
            this.colLineValue.Width = 90;
            // 
            // colLineType
            // 
            this.colLineType.AppearanceHeader.Options.UseTextOptions = true;
            this.colLineType.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colLineType.Caption = "Τύπος Γραμμής";
            this.colLineType.ColumnEdit = this.repSalesOrderLineType;
            this.colLineType.FieldName = "lineTypeID";
            this.colLineType.Name = "colLineType";
            this.colLineType.Visible = true;
            this.colLineType.VisibleIndex = 17;
            this.colLineType.Width = 97;
            // 
            // repSalesOrderLineType
            // 
            this.repSalesOrderLineType.AutoHeight = false;
            this.repSalesOrderLineType.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repSalesOrderLineType.DataSource = this.salesOrdersLinesTypeBindingSource;
            this.repSalesOrderLineType.DisplayMember = "description";
            this.repSalesOrderLineType.Name = "repSalesOrderLineType";
            this.repSalesOrderLineType.NullText = "";
            this.repSalesOrderLineType.PopupView = this.repSalesOrderLineTypeView;
            this.repSalesOrderLineType.ValueMember = "ID";
            // 
            // salesOrdersLinesTypeBindingSource
            // 
            this.salesOrdersLinesTypeBindingSource.DataSource = typeof(calleZo.Data.SalesOrdersLinesType);
            // 
            // repSalesOrderLineTypeView
            // 
            this.repSalesOrderLineTypeView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colRepSalesOrderLineTypeID,
            this.colRepSalesOrderLineTypeCode,
            this.colRepSalesOrderLineTypeDesc});
            this.repSalesOrderLineTypeView.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.repSalesOrderLineTypeView.Name = "repSalesOrderLineTypeView";
            this.repSalesOrderLineTypeView.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.repSalesOrderLineTypeView.OptionsView.ColumnHeaderAutoHeight = DevExpress.Utils.DefaultBoolean.False;
            this.repSalesOrderLineTypeView.OptionsView.ShowGroupPanel = false;
            // 
            // colRepSalesOrderLineTypeID
            // 
            this.colRepSalesOrderLineTypeID.AppearanceHeader.Options.UseTextOptions = true;
            this.colRepSalesOrderLineTypeID.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colRepSalesOrderLineTypeID.Caption = "ID";
            this.colRepSalesOrderLineTypeID.FieldName = "ID";
            this.colRepSalesOrderLineTypeID.Name = "colRepSalesOrderLineTypeID";
            // 
            // colRepSalesOrderLineTypeCode
            // 
            this.colRepSalesOrderLineTypeCode.AppearanceHeader.Options.UseTextOptions = true;
            this.colRepSalesOrderLineTypeCode.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colRepSalesOrderLineTypeCode.Caption = "Κωδικός";
            this.colRepSalesOrderLineTypeCode.FieldName = "code";
            this.colRepSalesOrderLineTypeCode.Name = "colRepSalesOrderLineTypeCode";
            this.colRepSalesOrderLineTypeCode.Visible = true;
            this.colRepSalesOrderLineTypeCode.VisibleIndex = 0;
            this.colRepSalesOrderLineTypeCode.Width = 220;
            // 
            // colRepSalesOrderLineTypeDesc
            // 
            this.colRepSalesOrderLineTypeDesc.AppearanceHeader.Options.UseTextOptions = true;
            this.colRepSalesOrderLineTypeDesc.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colRepSalesOrderLineTypeDesc.Caption = "Περιγραφή";
            this.colRepSalesOrderLineTypeDesc.FieldName = "description";
            this.colRepSalesOrderLineTypeDesc.Name = "colRepSalesOrderLineTypeDesc";
            this.colRepSalesOrderLineTypeDesc.Visible = true;
            this.colRepSalesOrderLineTypeDesc.VisibleIndex = 1;
            this.colRepSalesOrderLineTypeDesc.Width = 155;
            // 
            // Root
            // 
            this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.False;
            this.Root.GroupBordersVisible = false;
            this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem1,
            this.loCustomerCode,
            this.loCode,
            this.loEmail,
            this.loPhone,
            this.loCountry,
            this.loAddress,
            this.loCity,
            this.loArea,
            this.loAddressNbr,
            this.loPostalCode,
            this.loCustomerDesc,
            this.loSep0,
            this.loComments});
            this.Root.Name = "Root";
            this.Root.Size = new System.Drawing.Size(1805, 452);
            this.Root.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.grcMain;
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 96);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(1785, 336);
            this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem1.TextVisible = false;
            // 
            // loCustomerCode
            // 
            this.loCustomerCode.AppearanceItemCaption.Options.UseTextOptions = true;
            this.loCustomerCode.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.loCustomerCode.Control = this.ctrlCustomerCode;
            this.loCustomerCode.Location = new System.Drawing.Point(0, 48);
            this.loCustomerCode.Name = "loCustomerCode";
            this.loCustomerCode.Size = new System.Drawing.Size(270, 24);
            this.loCustomerCode.Text = "Κωδικός Πελάτη";
            this.loCustomerCode.TextSize = new System.Drawing.Size(103, 13);
            // 
            // loCode
            // 
            this.loCode.AppearanceItemCaption.Options.UseTextOptions = true;
            this.loCode.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.loCode.Control = this.ctrlCode;
            this.loCode.Location = new System.Drawing.Point(0, 0);
            this.loCode.Name = "loCode";
            this.loCode.OptionsPrint.AppearanceItemControl.Options.UseTextOptions = true;
            this.loCode.OptionsPrint.AppearanceItemControl.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.loCode.Size = new System.Drawing.Size(270, 24);
            this.loCode.Text = "Κωδικός Παραγγελίας";
            this.loCode.TextSize = new System.Drawing.Size(103, 13);
            // 
            // loEmail
            // 
            this.loEmail.AppearanceItemCaption.Options.UseTextOptions = true;
            this.loEmail.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.loEmail.Control = this.ctrlEmail;
            this.loEmail.Location = new System.Drawing.Point(1295, 48);
            this.loEmail.Name = "loEmail";
            this.loEmail.Size = new System.Drawing.Size(490, 24);
            this.loEmail.Text = "Email ";
            this.loEmail.TextSize = new System.Drawing.Size(103, 13);
            // 
            // loPhone
            // 
            this.loPhone.AppearanceItemCaption.Options.UseTextOptions = true;
            this.loPhone.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.loPhone.Control = this.ctrlPhone;
            this.loPhone.Location = new System.Drawing.Point(920, 48);
            this.loPhone.Name = "loPhone";
            this.loPhone.Size = new System.Drawing.Size(375, 24);
            this.loPhone.Text = "Τηλέφωνο";
            this.loPhone.TextSize = new System.Drawing.Size(103, 13);
            // 
            // loCountry
            // 
            this.loCountry.AppearanceItemCaption.Options.UseTextOptions = true;
            this.loCountry.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.loCountry.Control = this.ctrlCountry;
            this.loCountry.Location = new System.Drawing.Point(1295, 72);
            this.loCountry.Name = "loCountry";
            this.loCountry.Size = new System.Drawing.Size(263, 24);
            this.loCountry.Text = "Χώρα ";
            this.loCountry.TextSize = new System.Drawing.Size(103, 13);
            // 
            // loAddress
            // 
            this.loAddress.AppearanceItemCaption.Options.UseTextOptions = true;
            this.loAddress.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.loAddress.Control = this.ctrlAddress;
            this.loAddress.Location = new System.Drawing.Point(0, 72);
            this.loAddress.Name = "loAddress";
            this.loAddress.Size = new System.Drawing.Size(378, 24);
            this.loAddress.Text = "Οδός ";
            this.loAddress.TextSize = new System.Drawing.Size(103, 13);
            // 
            // loCity
            // 
            this.loCity.AppearanceItemCaption.Options.UseTextOptions = true;
            this.loCity.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.loCity.Control = this.ctrlCity;
            this.loCity.Location = new System.Drawing.Point(920, 72);
            this.loCity.Name = "loCity";
            this.loCity.Size = new System.Drawing.Size(375, 24);
            this.loCity.Text = "Πόλη ";
            this.loCity.TextSize = new System.Drawing.Size(103, 13);
            // 
            // loArea
            // 
            this.loArea.AppearanceItemCaption.Options.UseTextOptions = true;
            this.loArea.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.loArea.Control = this.ctrlArea;
            this.loArea.Location = new System.Drawing.Point(542, 72);
            this.loArea.Name = "loArea";
            this.loArea.Size = new System.Drawing.Size(378, 24);
            this.loArea.Text = "Περιοχή";
            this.loArea.TextSize = new System.Drawing.Size(103, 13);
            // 
            // loAddressNbr
            // 
            this.loAddressNbr.AppearanceItemCaption.Options.UseTextOptions = true;
            this.loAddressNbr.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.loAddressNbr.Control = this.ctrlAddressNbr;
            this.loAddressNbr.Location = new System.Drawing.Point(378, 72);
            this.loAddressNbr.Name = "loAddressNbr";
            this.loAddressNbr.Size = new System.Drawing.Size(164, 24);
            this.loAddressNbr.Text = "Αριθμός";
            this.loAddressNbr.TextSize = new System.Drawing.Size(103, 13);
            // 
            // loPostalCode
            // 
            this.loPostalCode.AppearanceItemCaption.Options.UseTextOptions = true;
            this.loPostalCode.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.loPostalCode.Control = this.ctrlPostalCode;
            this.loPostalCode.Location = new System.Drawing.Point(1558, 72);
            this.loPostalCode.Name = "loPostalCode";
            this.loPostalCode.Size = new System.Drawing.Size(227, 24);
            this.loPostalCode.Text = "ΤΚ";
            this.loPostalCode.TextSize = new System.Drawing.Size(103, 13);
            // 
            // loCustomerDesc
            // 
            this.loCustomerDesc.AppearanceItemCaption.Options.UseTextOptions = true;
            this.loCustomerDesc.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.loCustomerDesc.Control = this.ctrlCustomerDesc;
            this.loCustomerDesc.Location = new System.Drawing.Point(270, 48);
            this.loCustomerDesc.Name = "loCustomerDesc";
            this.loCustomerDesc.Size = new System.Drawing.Size(650, 24);
            this.loCustomerDesc.Text = "Περιγραφή Πελάτη";
            this.loCustomerDesc.TextSize = new System.Drawing.Size(103, 13);
            // 
            // loSep0
            // 
            this.loSep0.Control = this.ctrlSep0;
            this.loSep0.Location = new System.Drawing.Point(0, 24);
            this.loSep0.Name = "loSep0";
            this.loSep0.Size = new System.Drawing.Size(1785, 24);
            this.loSep0.TextSize = new System.Drawing.Size(0, 0);
            this.loSep0.TextVisible = false;
            // 
            // loComments
            // 
            this.loComments.AppearanceItemCaption.Options.UseTextOptions = true;
            this.loComments.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.loComments.Control = this.textEdit1;
            this.loComments.Location = new System.Drawing.Point(270, 0);
            this.loComments.Name = "loComments";
            this.loComments.Size = new System.Drawing.Size(1515, 24);
            this.loComments.Text = "Σχόλια";
            this.loComments.TextSize = new System.Drawing.Size(103, 13);
            // 
            // SalesOrderDataObject
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1805, 614);
            this.Controls.Add(this.layoutControl1);
            this.IconOptions.Icon = ((System.Drawing.Icon)(resources.GetObject("SalesOrderDataObject.IconOptions.Icon")));
            this.Name = "SalesOrderDataObject";
            this.Text = "SalesOrderDataObject";
            this.Load += new System.EventHandler(this.SalesOrderDataObject_Load);
            this.Controls.SetChildIndex(this.mainRibbonControl, 0);
            this.Controls.SetChildIndex(this.layoutControl1, 0);
            ((System.ComponentModel.ISupportInitialize)(this.mainRibbonControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ctrlSep0)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctrlCustomerDesc.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctrlPostalCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctrlAddressNbr.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctrlArea.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctrlCity.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctrlAddress.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctrlPhone.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctrlCountry.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctrlEmail.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctrlCustomerCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.searchLookUpEdit1View)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctrlCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.salesOrderBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grcMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.salesOrderLinesBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repItemCode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repItemCodeView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repItemDesc)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repItemDescView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repMesUnit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.measurementUnitBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repMesUnitView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repSalesOrderLineType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.salesOrdersLinesTypeBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.customerBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repSalesOrderLineTypeView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.loCustomerCode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.loCode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.loEmail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.loPhone)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.loCountry)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.loAddress)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.loCity)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.loArea)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.loAddressNbr)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.loPostalCode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.loCustomerDesc)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.loSep0)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.loComments)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraGrid.GridControl grcMain;
        private DevExpress.XtraGrid.Views.Grid.GridView grvMain;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        /// <summary>
        /// Bound to the order's comments, this is the header field the user can edit besides the
        /// customer.
        /// </summary>
        private DevExpress.XtraEditors.TextEdit textEdit1;
        private DevExpress.XtraLayout.LayoutControlItem loComments;
        private System.Windows.Forms.BindingSource salesOrderBindingSource;
        private DevExpress.XtraGrid.Columns.GridColumn colID;
        private DevExpress.XtraGrid.Columns.GridColumn colItemCode;
        private DevExpress.XtraGrid.Columns.GridColumn colItemDesc;
        private DevExpress.XtraGrid.Columns.GridColumn colAqty;
        private DevExpress.XtraGrid.Columns.GridColumn colLineNum;
        private DevExpress.XtraGrid.Columns.GridColumn colAqtyMes;
        private DevExpress.XtraGrid.Columns.GridColumn colBqty;
        private DevExpress.XtraGrid.Columns.GridColumn colBqtyMes;
        private DevExpress.XtraGrid.Columns.GridColumn colTransQty;
        private DevExpress.XtraGrid.Columns.GridColumn colTransMes;
        private DevExpress.XtraGrid.Columns.GridColumn colLineComments;
        /// <summary>
        /// The designer chains this to salesOrderBindingSource, and Load then points it straight at
        /// the order's line list.
        /// </summary>
        private System.Windows.Forms.BindingSource salesOrderLinesBindingSource;
        private DevExpress.XtraGrid.Columns.GridColumn colPrice;
        private DevExpress.XtraGrid.Columns.GridColumn colGrossValue;
        private DevExpress.XtraGrid.Columns.GridColumn colDiscountPercent;
        private DevExpress.XtraGrid.Columns.GridColumn colDiscount;
        private DevExpress.XtraGrid.Columns.GridColumn colNetValue;
        private DevExpress.XtraGrid.Columns.GridColumn colVatValue;
        private DevExpress.XtraGrid.Columns.GridColumn colLineValue;
        private DevExpress.XtraGrid.Columns.GridColumn colLineType;
        /// <summary>
        /// Both repItemCode and repItemDesc edit the same itemID field from the same source.
        /// Picking code X in one column stores X's ID, and the other column then shows X's
        /// description.
        /// </summary>
        private DevExpress.XtraEditors.Repository.RepositoryItemSearchLookUpEdit repItemCode;
        private System.Windows.Forms.BindingSource itemBindingSource;
        private DevExpress.XtraGrid.Views.Grid.GridView repItemCodeView;
        private DevExpress.XtraGrid.Columns.GridColumn colRepItemCodeCode;
        private DevExpress.XtraGrid.Columns.GridColumn colRepItemCodeDesc;
        private DevExpress.XtraEditors.Repository.RepositoryItemSearchLookUpEdit repItemDesc;
        private DevExpress.XtraGrid.Views.Grid.GridView repItemDescView;
        private DevExpress.XtraGrid.Columns.GridColumn colRepItemDescCode;
        private DevExpress.XtraGrid.Columns.GridColumn colRepItemDescDesc;
        /// <summary>
        /// Read-only and bound to the order's code, so this form displays the code but never
        /// changes it.
        /// </summary>
        private DevExpress.XtraEditors.TextEdit ctrlCode;
        private DevExpress.XtraLayout.LayoutControlItem loCode;
        /// <summary>
        /// The first-quantity, second-quantity and transformed-quantity unit columns share this one
        /// editor. A change to its source or display member affects all three.
        /// </summary>
        private DevExpress.XtraEditors.Repository.RepositoryItemSearchLookUpEdit repMesUnit;
        private System.Windows.Forms.BindingSource measurementUnitBindingSource;
        private DevExpress.XtraGrid.Views.Grid.GridView repMesUnitView;
        private DevExpress.XtraEditors.Repository.RepositoryItemSearchLookUpEdit repSalesOrderLineType;
        private System.Windows.Forms.BindingSource salesOrdersLinesTypeBindingSource;
        /// <summary>
        /// The lookup shows a customer's code but writes its ID into the order's customerID, and
        /// the change handler matches that ID against this same Local list.
        /// </summary>
        private System.Windows.Forms.BindingSource customerBindingSource;
        private DevExpress.XtraGrid.Views.Grid.GridView repSalesOrderLineTypeView;
        private DevExpress.XtraGrid.Columns.GridColumn colRepSalesOrderLineTypeID;
        private DevExpress.XtraGrid.Columns.GridColumn colRepSalesOrderLineTypeCode;
        private DevExpress.XtraGrid.Columns.GridColumn colRepSalesOrderLineTypeDesc;
        private DevExpress.XtraGrid.Columns.GridColumn colRepItemID;
        private DevExpress.XtraGrid.Columns.GridColumn colRepItemDescID;
        private DevExpress.XtraGrid.Columns.GridColumn colRepMesUnitID;
        private DevExpress.XtraGrid.Columns.GridColumn colRepMesUnitCode;
        private DevExpress.XtraGrid.Columns.GridColumn colRepMesUnitDesc;
        /// <summary>
        /// Choosing a row here stores its ID through the binding and raises the handler that fills
        /// the read-only customer fields.
        /// </summary>
        private DevExpress.XtraEditors.SearchLookUpEdit ctrlCustomerCode;
        private DevExpress.XtraGrid.Views.Grid.GridView searchLookUpEdit1View;
        private DevExpress.XtraLayout.LayoutControlItem loCustomerCode;
        private DevExpress.XtraEditors.TextEdit ctrlPostalCode;
        private DevExpress.XtraEditors.TextEdit ctrlAddressNbr;
        private DevExpress.XtraEditors.TextEdit ctrlArea;
        private DevExpress.XtraEditors.TextEdit ctrlCity;
        private DevExpress.XtraEditors.TextEdit ctrlAddress;
        private DevExpress.XtraEditors.TextEdit ctrlPhone;
        private DevExpress.XtraEditors.TextEdit ctrlCountry;
        private DevExpress.XtraEditors.TextEdit ctrlEmail;
        private DevExpress.XtraLayout.LayoutControlItem loEmail;
        private DevExpress.XtraLayout.LayoutControlItem loPhone;
        private DevExpress.XtraLayout.LayoutControlItem loCountry;
        private DevExpress.XtraLayout.LayoutControlItem loAddress;
        private DevExpress.XtraLayout.LayoutControlItem loCity;
        private DevExpress.XtraLayout.LayoutControlItem loArea;
        private DevExpress.XtraLayout.LayoutControlItem loAddressNbr;
        private DevExpress.XtraLayout.LayoutControlItem loPostalCode;
        private DevExpress.XtraEditors.TextEdit ctrlCustomerDesc;
        private DevExpress.XtraLayout.LayoutControlItem loCustomerDesc;
        private DevExpress.XtraEditors.SeparatorControl ctrlSep0;
        private DevExpress.XtraLayout.LayoutControlItem loSep0;
    }
}
