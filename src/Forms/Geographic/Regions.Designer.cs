namespace calleZo.Forms.Geographic
{
    partial class Regions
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
            this.grcMain = new DevExpress.XtraGrid.GridControl();
            this.bsMain = new System.Windows.Forms.BindingSource(this.components);
            this.grvMain = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDescription = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCountryID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repCountry = new DevExpress.XtraEditors.Repository.RepositoryItemSearchLookUpEdit();
            this.countryBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.repCountryView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colRepCountryCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRepCountryDesc = new DevExpress.XtraGrid.Columns.GridColumn();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.grcMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repCountry)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.countryBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repCountryView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            this.SuspendLayout();
            // 
            // grcMain
            // 
            this.grcMain.DataSource = this.bsMain;
            this.grcMain.Location = new System.Drawing.Point(12, 12);
            this.grcMain.MainView = this.grvMain;
            this.grcMain.Name = "grcMain";
            this.grcMain.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repCountry});
            this.grcMain.Size = new System.Drawing.Size(1076, 576);
            this.grcMain.TabIndex = 4;
            this.grcMain.UseEmbeddedNavigator = true;
            this.grcMain.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grvMain});
            // 
            // bsMain
            // 
            this.bsMain.DataSource = typeof(calleZo.Data.region);
            // 
            // grvMain
            // 
            this.grvMain.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colID,
            this.colCode,
            this.colDescription,
            this.colCountryID});
            this.grvMain.GridControl = this.grcMain;
            this.grvMain.Name = "grvMain";
            this.grvMain.OptionsView.ColumnHeaderAutoHeight = DevExpress.Utils.DefaultBoolean.True;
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
            this.colCode.Visible = true;
            this.colCode.VisibleIndex = 0;
            this.colCode.Width = 150;
            // 
            // colDescription
            // 
            this.colDescription.AppearanceHeader.Options.UseTextOptions = true;
            this.colDescription.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colDescription.Caption = "Περιγραφή";
            this.colDescription.FieldName = "description";
            this.colDescription.Name = "colDescription";
            this.colDescription.Visible = true;
            this.colDescription.VisibleIndex = 1;
            this.colDescription.Width = 400;
            // 
            // colCountryID
            // 
            this.colCountryID.AppearanceHeader.Options.UseTextOptions = true;
            this.colCountryID.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colCountryID.Caption = "Χώρα";
            this.colCountryID.ColumnEdit = this.repCountry;
            this.colCountryID.FieldName = "countryID";
            this.colCountryID.Name = "colCountryID";
            this.colCountryID.Visible = true;
            this.colCountryID.VisibleIndex = 2;
            this.colCountryID.Width = 300;
            // 
            // repCountry
            // 
            this.repCountry.AutoHeight = false;
            this.repCountry.DataSource = this.countryBindingSource;
            this.repCountry.DisplayMember = "description";
            this.repCountry.Name = "repCountry";
            this.repCountry.NullText = "";
            this.repCountry.PopupView = this.repCountryView;
            this.repCountry.ValueMember = "ID";
            // 
            // countryBindingSource
            // 
            this.countryBindingSource.DataSource = typeof(calleZo.Data.country);
            // 
            // repCountryView
            // 
            this.repCountryView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colRepCountryCode,
            this.colRepCountryDesc});
            this.repCountryView.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.repCountryView.Name = "repCountryView";
            this.repCountryView.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.repCountryView.OptionsView.ShowGroupPanel = false;
            // 
            // colRepCountryCode
            // 
            this.colRepCountryCode.Caption = "Κωδικός";
            this.colRepCountryCode.FieldName = "code";
            this.colRepCountryCode.Name = "colRepCountryCode";
            this.colRepCountryCode.Visible = true;
            this.colRepCountryCode.VisibleIndex = 0;
            // 
            // colRepCountryDesc
            // 
            this.colRepCountryDesc.Caption = "Περιγραφή";
            this.colRepCountryDesc.FieldName = "description";
            this.colRepCountryDesc.Name = "colRepCountryDesc";
            this.colRepCountryDesc.Visible = true;
            this.colRepCountryDesc.VisibleIndex = 1;
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.grcMain);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 0);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.Root;
            this.layoutControl1.Size = new System.Drawing.Size(1100, 600);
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
            this.Root.Size = new System.Drawing.Size(1100, 600);
            this.Root.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.grcMain;
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(1080, 580);
            this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem1.TextVisible = false;
            // 
            // Regions
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1100, 600);
            this.Controls.Add(this.layoutControl1);
            this.Name = "Regions";
            this.Text = "Περιφέρειες";
            ((System.ComponentModel.ISupportInitialize)(this.grcMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repCountry)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.countryBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repCountryView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraGrid.GridControl grcMain;
        private System.Windows.Forms.BindingSource bsMain;
        private DevExpress.XtraGrid.Views.Grid.GridView grvMain;
        private DevExpress.XtraGrid.Columns.GridColumn colID;
        private DevExpress.XtraGrid.Columns.GridColumn colCode;
        private DevExpress.XtraGrid.Columns.GridColumn colDescription;
        private DevExpress.XtraGrid.Columns.GridColumn colCountryID;
        private DevExpress.XtraEditors.Repository.RepositoryItemSearchLookUpEdit repCountry;
        private System.Windows.Forms.BindingSource countryBindingSource;
        private DevExpress.XtraGrid.Views.Grid.GridView repCountryView;
        private DevExpress.XtraGrid.Columns.GridColumn colRepCountryCode;
        private DevExpress.XtraGrid.Columns.GridColumn colRepCountryDesc;
    }
}
