namespace calleZo.Forms.SalesOrders
{
    partial class SalesOrders
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DevExpress.XtraGrid.GridLevelNode gridLevelNode1 = new DevExpress.XtraGrid.GridLevelNode();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SalesOrders));
            this.grvDet = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colSalesOrdersLinesID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSalesOrdersLinesItemCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repItemCode = new DevExpress.XtraEditors.Repository.RepositoryItemSearchLookUpEdit();
            this.itemBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.grvRepItemCode = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colRepItemCodeID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRepItemCodeCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRepItemCodeDesc = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSalesOrdersLinesItemDesc = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repItemDesc = new DevExpress.XtraEditors.Repository.RepositoryItemSearchLookUpEdit();
            this.grvRepItemDesc = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colRepItemDescID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRepItemDescCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRepItemDescDesc = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSalesOrdersLinesQty = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSalesOrdersLinesMes = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSalesOrdersLinesComment = new DevExpress.XtraGrid.Columns.GridColumn();
            this.grcMain = new DevExpress.XtraGrid.GridControl();
            this.bsMain = new System.Windows.Forms.BindingSource(this.components);
            this.grvMain = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCustomer = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repCust = new DevExpress.XtraEditors.Repository.RepositoryItemSearchLookUpEdit();
            this.customerBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.repositoryItemSearchLookUpEdit1View = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colRepCustID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRepCustCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRepCustDesc = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRepCustPhone = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRepCustEmail = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colisActive = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colactivationDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colComments = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repMesUnit = new DevExpress.XtraEditors.Repository.RepositoryItemSearchLookUpEdit();
            this.measurementUnitBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.grvDet)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repItemCode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvRepItemCode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repItemDesc)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvRepItemDesc)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grcMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repCust)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.customerBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSearchLookUpEdit1View)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repMesUnit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.measurementUnitBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            this.SuspendLayout();
            // 
            // grvDet
            // 
            this.grvDet.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colSalesOrdersLinesID,
            this.colSalesOrdersLinesItemCode,
            this.colSalesOrdersLinesItemDesc,
            this.colSalesOrdersLinesQty,
            this.colSalesOrdersLinesMes,
            this.colSalesOrdersLinesComment});
            this.grvDet.GridControl = this.grcMain;
            this.grvDet.Name = "grvDet";
            // 
            // colSalesOrdersLinesID
            // 
            this.colSalesOrdersLinesID.AppearanceHeader.Options.UseTextOptions = true;
            this.colSalesOrdersLinesID.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colSalesOrdersLinesID.FieldName = "ID";
            this.colSalesOrdersLinesID.Name = "colSalesOrdersLinesID";
            this.colSalesOrdersLinesID.OptionsColumn.AllowEdit = false;
            // 
            // colSalesOrdersLinesItemCode
            // 
            this.colSalesOrdersLinesItemCode.AppearanceHeader.Options.UseTextOptions = true;
            this.colSalesOrdersLinesItemCode.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colSalesOrdersLinesItemCode.Caption = "Κωδικός Είδους";
            this.colSalesOrdersLinesItemCode.ColumnEdit = this.repItemCode;
            this.colSalesOrdersLinesItemCode.FieldName = "itemID";
            this.colSalesOrdersLinesItemCode.Name = "colSalesOrdersLinesItemCode";
            this.colSalesOrdersLinesItemCode.OptionsColumn.AllowEdit = false;
            this.colSalesOrdersLinesItemCode.Visible = true;
            this.colSalesOrdersLinesItemCode.VisibleIndex = 0;
            // 
            // repItemCode
            // 
            this.repItemCode.AutoHeight = false;
            this.repItemCode.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            this.repItemCode.DataSource = this.itemBindingSource;
            this.repItemCode.DisplayMember = "code";
            this.repItemCode.Name = "repItemCode";
            this.repItemCode.PopupView = this.grvRepItemCode;
            this.repItemCode.ValueMember = "ID";
            // 
            // itemBindingSource
            // 
            this.itemBindingSource.DataSource = typeof(calleZo.Data.item);
            // 
            // grvRepItemCode
            // 
            this.grvRepItemCode.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colRepItemCodeID,
            this.colRepItemCodeCode,
            this.colRepItemCodeDesc});
            this.grvRepItemCode.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.grvRepItemCode.Name = "grvRepItemCode";
            this.grvRepItemCode.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.grvRepItemCode.OptionsView.ColumnHeaderAutoHeight = DevExpress.Utils.DefaultBoolean.True;
            this.grvRepItemCode.OptionsView.ShowGroupPanel = false;
            // 
            // colRepItemCodeID
            // 
            this.colRepItemCodeID.AppearanceHeader.Options.UseTextOptions = true;
            this.colRepItemCodeID.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colRepItemCodeID.Caption = "ID";
            this.colRepItemCodeID.FieldName = "ID";
            this.colRepItemCodeID.Name = "colRepItemCodeID";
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
            // 
            // colSalesOrdersLinesItemDesc
            // 
            this.colSalesOrdersLinesItemDesc.AppearanceHeader.Options.UseTextOptions = true;
            this.colSalesOrdersLinesItemDesc.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colSalesOrdersLinesItemDesc.Caption = "Περιγραφή Είδους";
            this.colSalesOrdersLinesItemDesc.ColumnEdit = this.repItemDesc;
            this.colSalesOrdersLinesItemDesc.FieldName = "itemID";
            this.colSalesOrdersLinesItemDesc.Name = "colSalesOrdersLinesItemDesc";
            this.colSalesOrdersLinesItemDesc.OptionsColumn.AllowEdit = false;
            this.colSalesOrdersLinesItemDesc.Visible = true;
            this.colSalesOrdersLinesItemDesc.VisibleIndex = 1;
            // 
            // repItemDesc
            // 
            this.repItemDesc.AutoHeight = false;
            this.repItemDesc.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            this.repItemDesc.DataSource = this.itemBindingSource;
            this.repItemDesc.DisplayMember = "description";
            this.repItemDesc.Name = "repItemDesc";
            this.repItemDesc.PopupView = this.grvRepItemDesc;
            this.repItemDesc.ValueMember = "ID";
            // 
            // grvRepItemDesc
            // 
            this.grvRepItemDesc.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colRepItemDescID,
            this.colRepItemDescCode,
            this.colRepItemDescDesc});
            this.grvRepItemDesc.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.grvRepItemDesc.Name = "grvRepItemDesc";
            this.grvRepItemDesc.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.grvRepItemDesc.OptionsView.ShowGroupPanel = false;
            // 
            // colRepItemDescID
            // 
            this.colRepItemDescID.AppearanceHeader.Options.UseTextOptions = true;
            this.colRepItemDescID.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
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
            // 
            // colSalesOrdersLinesQty
            // 
            this.colSalesOrdersLinesQty.AppearanceHeader.Options.UseTextOptions = true;
            this.colSalesOrdersLinesQty.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colSalesOrdersLinesQty.Caption = "Ποσότητα";
            this.colSalesOrdersLinesQty.DisplayFormat.FormatString = "n2";
            this.colSalesOrdersLinesQty.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colSalesOrdersLinesQty.FieldName = "aqty";
            this.colSalesOrdersLinesQty.Name = "colSalesOrdersLinesQty";
            this.colSalesOrdersLinesQty.OptionsColumn.AllowEdit = false;
            this.colSalesOrdersLinesQty.Visible = true;
            this.colSalesOrdersLinesQty.VisibleIndex = 2;
            // 
            // colSalesOrdersLinesMes
            // 
            this.colSalesOrdersLinesMes.AppearanceHeader.Options.UseTextOptions = true;
            this.colSalesOrdersLinesMes.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colSalesOrdersLinesMes.Caption = "Μον. Μέτρησης";
            this.colSalesOrdersLinesMes.ColumnEdit = this.repMesUnit;
            this.colSalesOrdersLinesMes.FieldName = "measurementUnitAID";
            this.colSalesOrdersLinesMes.Name = "colSalesOrdersLinesMes";
            this.colSalesOrdersLinesMes.OptionsColumn.AllowEdit = false;
            this.colSalesOrdersLinesMes.Visible = true;
            this.colSalesOrdersLinesMes.VisibleIndex = 3;
            // 
            // colSalesOrdersLinesComment
            // 
            this.colSalesOrdersLinesComment.AppearanceHeader.Options.UseTextOptions = true;
            this.colSalesOrdersLinesComment.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colSalesOrdersLinesComment.Caption = "Σχόλια";
            this.colSalesOrdersLinesComment.FieldName = "comments";
            this.colSalesOrdersLinesComment.Name = "colSalesOrdersLinesComment";
            this.colSalesOrdersLinesComment.OptionsColumn.AllowEdit = false;
            this.colSalesOrdersLinesComment.Visible = true;
            this.colSalesOrdersLinesComment.VisibleIndex = 4;
            // 
            // grcMain
            // 
            this.grcMain.DataSource = this.bsMain;
            gridLevelNode1.LevelTemplate = this.grvDet;
            gridLevelNode1.RelationName = "salesOrderLines";
            this.grcMain.LevelTree.Nodes.AddRange(new DevExpress.XtraGrid.GridLevelNode[] {
            gridLevelNode1});
            this.grcMain.Location = new System.Drawing.Point(12, 12);
            this.grcMain.MainView = this.grvMain;
            this.grcMain.Name = "grcMain";
            this.grcMain.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repCust,
            this.repItemCode,
            this.repItemDesc,
            this.repMesUnit});
            this.grcMain.Size = new System.Drawing.Size(1466, 426);
            this.grcMain.TabIndex = 4;
            this.grcMain.UseEmbeddedNavigator = true;
            this.grcMain.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grvMain,
            this.grvDet});
            // 
            // bsMain
            // 
            this.bsMain.DataSource = typeof(calleZo.Data.salesOrder);
            // 
            // grvMain
            // 
            this.grvMain.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colID,
            this.colCode,
            this.colCustomer,
            this.colisActive,
            this.colactivationDate,
            this.colComments});
            this.grvMain.GridControl = this.grcMain;
            this.grvMain.Name = "grvMain";
            this.grvMain.OptionsView.ColumnHeaderAutoHeight = DevExpress.Utils.DefaultBoolean.True;
            this.grvMain.DoubleClick += new System.EventHandler(this.grvMain_DoubleClick);
            // 
            // colID
            // 
            this.colID.AppearanceHeader.Options.UseTextOptions = true;
            this.colID.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colID.FieldName = "ID";
            this.colID.Name = "colID";
            // 
            // colCode
            // 
            this.colCode.AppearanceHeader.Options.UseTextOptions = true;
            this.colCode.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colCode.Caption = "Κωδικός";
            this.colCode.FieldName = "code";
            this.colCode.Name = "colCode";
            this.colCode.OptionsColumn.AllowEdit = false;
            this.colCode.Visible = true;
            this.colCode.VisibleIndex = 0;
            this.colCode.Width = 182;
            // 
            // colCustomer
            // 
            this.colCustomer.AppearanceHeader.Options.UseTextOptions = true;
            this.colCustomer.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colCustomer.Caption = "Πελάτης";
            this.colCustomer.ColumnEdit = this.repCust;
            this.colCustomer.FieldName = "customerID";
            this.colCustomer.Name = "colCustomer";
            this.colCustomer.Visible = true;
            this.colCustomer.VisibleIndex = 1;
            this.colCustomer.Width = 530;
            // 
            // repCust
            // 
            this.repCust.AutoHeight = false;
            this.repCust.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            this.repCust.DataSource = this.customerBindingSource;
            this.repCust.DisplayMember = "description";
            this.repCust.Name = "repCust";
            this.repCust.NullText = "";
            this.repCust.PopupView = this.repositoryItemSearchLookUpEdit1View;
            this.repCust.ValueMember = "ID";
            // 
            // customerBindingSource
            // 
            this.customerBindingSource.DataSource = typeof(calleZo.Data.customer);
            // 
            // repositoryItemSearchLookUpEdit1View
            // 
            this.repositoryItemSearchLookUpEdit1View.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colRepCustID,
            this.colRepCustCode,
            this.colRepCustDesc,
            this.colRepCustPhone,
            this.colRepCustEmail});
            this.repositoryItemSearchLookUpEdit1View.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.repositoryItemSearchLookUpEdit1View.Name = "repositoryItemSearchLookUpEdit1View";
            this.repositoryItemSearchLookUpEdit1View.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.repositoryItemSearchLookUpEdit1View.OptionsView.ColumnHeaderAutoHeight = DevExpress.Utils.DefaultBoolean.True;
            this.repositoryItemSearchLookUpEdit1View.OptionsView.ShowGroupPanel = false;
            // 
            // colRepCustID
            // 
            this.colRepCustID.AppearanceHeader.Options.UseTextOptions = true;
            this.colRepCustID.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colRepCustID.Caption = "ID";
            this.colRepCustID.FieldName = "ID";
            this.colRepCustID.Name = "colRepCustID";
            // 
            // colRepCustCode
            // 
            this.colRepCustCode.AppearanceHeader.Options.UseTextOptions = true;
            this.colRepCustCode.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colRepCustCode.Caption = "Κωδικός";
            this.colRepCustCode.FieldName = "code";
            this.colRepCustCode.Name = "colRepCustCode";
            this.colRepCustCode.Visible = true;
            this.colRepCustCode.VisibleIndex = 0;
            this.colRepCustCode.Width = 112;
            // 
            // colRepCustDesc
            // 
            this.colRepCustDesc.AppearanceHeader.Options.UseTextOptions = true;
            this.colRepCustDesc.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colRepCustDesc.Caption = "Περιγραφή";
            this.colRepCustDesc.FieldName = "description";
            this.colRepCustDesc.Name = "colRepCustDesc";
            this.colRepCustDesc.Visible = true;
            this.colRepCustDesc.VisibleIndex = 1;
            this.colRepCustDesc.Width = 724;
            // 
            // colRepCustPhone
            // 
            this.colRepCustPhone.AppearanceHeader.Options.UseTextOptions = true;
            this.colRepCustPhone.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colRepCustPhone.Caption = "Τηλέφωνο ";
            this.colRepCustPhone.FieldName = "phone1";
            this.colRepCustPhone.Name = "colRepCustPhone";
            this.colRepCustPhone.Visible = true;
            this.colRepCustPhone.VisibleIndex = 2;
            this.colRepCustPhone.Width = 373;
            // 
            // colRepCustEmail
            // 
            this.colRepCustEmail.AppearanceHeader.Options.UseTextOptions = true;
            this.colRepCustEmail.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colRepCustEmail.Caption = "Email";
            this.colRepCustEmail.FieldName = "email";
            this.colRepCustEmail.Name = "colRepCustEmail";
            this.colRepCustEmail.Visible = true;
            this.colRepCustEmail.VisibleIndex = 3;
            this.colRepCustEmail.Width = 404;
            // 
            // colisActive
            // 
            this.colisActive.AppearanceHeader.Options.UseTextOptions = true;
            this.colisActive.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colisActive.Caption = "Ενεργή";
            this.colisActive.FieldName = "isActive";
            this.colisActive.Name = "colisActive";
            this.colisActive.Visible = true;
            this.colisActive.VisibleIndex = 2;
            this.colisActive.Width = 107;
            // 
            // colactivationDate
            // 
            this.colactivationDate.AppearanceHeader.Options.UseTextOptions = true;
            this.colactivationDate.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colactivationDate.Caption = "Ημερομηνία Καταχώρησης";
            this.colactivationDate.FieldName = "officialDate";
            this.colactivationDate.Name = "colactivationDate";
            this.colactivationDate.OptionsColumn.AllowEdit = false;
            this.colactivationDate.Visible = true;
            this.colactivationDate.VisibleIndex = 3;
            this.colactivationDate.Width = 164;
            // 
            // colComments
            // 
            this.colComments.AppearanceHeader.Options.UseTextOptions = true;
            this.colComments.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colComments.Caption = "Σχόλια";
            this.colComments.FieldName = "comments";
            this.colComments.Name = "colComments";
            this.colComments.Visible = true;
            this.colComments.VisibleIndex = 4;
            this.colComments.Width = 630;
            // 
            // repMesUnit
            // 
            this.repMesUnit.AutoHeight = false;
            this.repMesUnit.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            this.repMesUnit.DataSource = this.measurementUnitBindingSource;
            this.repMesUnit.DisplayMember = "description";
            this.repMesUnit.Name = "repMesUnit";
            this.repMesUnit.PopupView = this.gridView1;
            this.repMesUnit.ValueMember = "ID";
            // 
            // measurementUnitBindingSource
            // 
            this.measurementUnitBindingSource.DataSource = typeof(calleZo.Data.measurementUnit);
            // 
            // gridView1
            // 
            this.gridView1.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.grcMain);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 0);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.Root;
            this.layoutControl1.Size = new System.Drawing.Size(1490, 450);
            this.layoutControl1.TabIndex = 0;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // Root
            // 
            this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.Root.GroupBordersVisible = false;
            this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem1});
            this.Root.Name = "Root";
            this.Root.Size = new System.Drawing.Size(1490, 450);
            this.Root.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.grcMain;
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(1470, 430);
            this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem1.TextVisible = false;
            // 
            // SalesOrders
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1490, 450);
            this.Controls.Add(this.layoutControl1);
            this.IconOptions.Icon = ((System.Drawing.Icon)(resources.GetObject("SalesOrders.IconOptions.Icon")));
            this.Name = "SalesOrders";
            this.Text = "Παραγγελίες Πωλήσεων";
            ((System.ComponentModel.ISupportInitialize)(this.grvDet)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repItemCode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvRepItemCode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repItemDesc)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvRepItemDesc)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grcMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repCust)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.customerBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSearchLookUpEdit1View)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repMesUnit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.measurementUnitBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraGrid.GridControl grcMain;
        private DevExpress.XtraGrid.Views.Grid.GridView grvMain;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private System.Windows.Forms.BindingSource bsMain;
        private DevExpress.XtraGrid.Columns.GridColumn colID;
        private DevExpress.XtraGrid.Columns.GridColumn colisActive;
        private DevExpress.XtraGrid.Columns.GridColumn colactivationDate;
        private DevExpress.XtraGrid.Columns.GridColumn colCustomer;
        private DevExpress.XtraEditors.Repository.RepositoryItemSearchLookUpEdit repCust;
        private System.Windows.Forms.BindingSource customerBindingSource;
        private DevExpress.XtraGrid.Views.Grid.GridView repositoryItemSearchLookUpEdit1View;
        private DevExpress.XtraGrid.Columns.GridColumn colRepCustID;
        private DevExpress.XtraGrid.Columns.GridColumn colRepCustCode;
        private DevExpress.XtraGrid.Columns.GridColumn colRepCustDesc;
        private DevExpress.XtraGrid.Columns.GridColumn colRepCustPhone;
        private DevExpress.XtraGrid.Columns.GridColumn colRepCustEmail;
        private DevExpress.XtraGrid.Views.Grid.GridView grvDet;
        private DevExpress.XtraGrid.Columns.GridColumn colSalesOrdersLinesID;
        private DevExpress.XtraGrid.Columns.GridColumn colSalesOrdersLinesItemCode;
        private DevExpress.XtraGrid.Columns.GridColumn colSalesOrdersLinesItemDesc;
        private DevExpress.XtraEditors.Repository.RepositoryItemSearchLookUpEdit repItemCode;
        private System.Windows.Forms.BindingSource itemBindingSource;
        private DevExpress.XtraGrid.Views.Grid.GridView grvRepItemCode;
        private DevExpress.XtraGrid.Columns.GridColumn colRepItemCodeID;
        private DevExpress.XtraGrid.Columns.GridColumn colRepItemCodeCode;
        private DevExpress.XtraGrid.Columns.GridColumn colRepItemCodeDesc;
        private DevExpress.XtraEditors.Repository.RepositoryItemSearchLookUpEdit repItemDesc;
        private DevExpress.XtraGrid.Views.Grid.GridView grvRepItemDesc;
        private DevExpress.XtraGrid.Columns.GridColumn colRepItemDescID;
        private DevExpress.XtraGrid.Columns.GridColumn colRepItemDescCode;
        private DevExpress.XtraGrid.Columns.GridColumn colRepItemDescDesc;
        private DevExpress.XtraGrid.Columns.GridColumn colCode;
        private DevExpress.XtraGrid.Columns.GridColumn colComments;
        private DevExpress.XtraGrid.Columns.GridColumn colSalesOrdersLinesQty;
        private DevExpress.XtraGrid.Columns.GridColumn colSalesOrdersLinesMes;
        private DevExpress.XtraEditors.Repository.RepositoryItemSearchLookUpEdit repMesUnit;
        private System.Windows.Forms.BindingSource measurementUnitBindingSource;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraGrid.Columns.GridColumn colSalesOrdersLinesComment;
    }
}
