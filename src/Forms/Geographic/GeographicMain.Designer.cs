namespace calleZo.Forms.Geographic
{
    partial class GeographicMain
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(GeographicMain));
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.ctrlCountries = new DevExpress.XtraEditors.SimpleButton();
            this.ctrlRegions = new DevExpress.XtraEditors.SimpleButton();
            this.ctrlCities = new DevExpress.XtraEditors.SimpleButton();
            this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
            this.loCities = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.loRegions = new DevExpress.XtraLayout.LayoutControlItem();
            this.loCountries = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.loCities)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.loRegions)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.loCountries)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.ctrlCountries);
            this.layoutControl1.Controls.Add(this.ctrlRegions);
            this.layoutControl1.Controls.Add(this.ctrlCities);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 0);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.Root;
            this.layoutControl1.Size = new System.Drawing.Size(334, 117);
            this.layoutControl1.TabIndex = 0;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // ctrlCountries
            // 
            this.ctrlCountries.Location = new System.Drawing.Point(12, 64);
            this.ctrlCountries.Name = "ctrlCountries";
            this.ctrlCountries.Size = new System.Drawing.Size(310, 22);
            this.ctrlCountries.StyleController = this.layoutControl1;
            this.ctrlCountries.TabIndex = 6;
            this.ctrlCountries.Text = "Χώρες";
            this.ctrlCountries.Click += new System.EventHandler(this.ctrlCountries_Click);
            // 
            // ctrlRegions
            // 
            this.ctrlRegions.Location = new System.Drawing.Point(12, 38);
            this.ctrlRegions.Name = "ctrlRegions";
            this.ctrlRegions.Size = new System.Drawing.Size(310, 22);
            this.ctrlRegions.StyleController = this.layoutControl1;
            this.ctrlRegions.TabIndex = 5;
            this.ctrlRegions.Text = "Περιφέριες";
            this.ctrlRegions.Click += new System.EventHandler(this.ctrlRegions_Click);
            // 
            // ctrlCities
            // 
            this.ctrlCities.Location = new System.Drawing.Point(12, 12);
            this.ctrlCities.Name = "ctrlCities";
            this.ctrlCities.Size = new System.Drawing.Size(310, 22);
            this.ctrlCities.StyleController = this.layoutControl1;
            this.ctrlCities.TabIndex = 4;
            this.ctrlCities.Text = "Πόλεις";
            this.ctrlCities.Click += new System.EventHandler(this.ctrlCities_Click);
            // 
            // Root
            // 
            this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.Root.GroupBordersVisible = false;
            this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.loCities,
            this.emptySpaceItem1,
            this.loRegions,
            this.loCountries});
            this.Root.Name = "Root";
            this.Root.Size = new System.Drawing.Size(334, 117);
            this.Root.TextVisible = false;
            // 
            // loCities
            // 
            this.loCities.Control = this.ctrlCities;
            this.loCities.Location = new System.Drawing.Point(0, 0);
            this.loCities.Name = "loCities";
            this.loCities.Size = new System.Drawing.Size(314, 26);
            this.loCities.TextSize = new System.Drawing.Size(0, 0);
            this.loCities.TextVisible = false;
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.Location = new System.Drawing.Point(0, 78);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(314, 19);
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // loRegions
            // 
            this.loRegions.Control = this.ctrlRegions;
            this.loRegions.Location = new System.Drawing.Point(0, 26);
            this.loRegions.Name = "loRegions";
            this.loRegions.Size = new System.Drawing.Size(314, 26);
            this.loRegions.TextSize = new System.Drawing.Size(0, 0);
            this.loRegions.TextVisible = false;
            // 
            // loCountries
            // 
            this.loCountries.Control = this.ctrlCountries;
            this.loCountries.Location = new System.Drawing.Point(0, 52);
            this.loCountries.Name = "loCountries";
            this.loCountries.Size = new System.Drawing.Size(314, 26);
            this.loCountries.TextSize = new System.Drawing.Size(0, 0);
            this.loCountries.TextVisible = false;
            // 
            // GeographicMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(334, 117);
            this.Controls.Add(this.layoutControl1);
            this.IconOptions.Icon = ((System.Drawing.Icon)(resources.GetObject("GeographicMain.IconOptions.Icon")));
            this.Name = "GeographicMain";
            this.Text = "Γεωγραφικά Χαρακτηρίστηκα ";
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.loCities)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.loRegions)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.loCountries)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraEditors.SimpleButton ctrlCountries;
        private DevExpress.XtraEditors.SimpleButton ctrlRegions;
        private DevExpress.XtraEditors.SimpleButton ctrlCities;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private DevExpress.XtraLayout.LayoutControlItem loCities;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraLayout.LayoutControlItem loRegions;
        private DevExpress.XtraLayout.LayoutControlItem loCountries;
    }
}
