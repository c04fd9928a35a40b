namespace calleZo.Forms.Payments
{
    partial class PaymentsMain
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
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.ctrlPaymentTerm = new DevExpress.XtraEditors.SimpleButton();
            this.ctrlBankAccount = new DevExpress.XtraEditors.SimpleButton();
            this.ctrlBanks = new DevExpress.XtraEditors.SimpleButton();
            this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
            this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.loBanks = new DevExpress.XtraLayout.LayoutControlItem();
            this.loBankAccount = new DevExpress.XtraLayout.LayoutControlItem();
            this.loPaymentTerm = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.loBanks)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.loBankAccount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.loPaymentTerm)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.ctrlPaymentTerm);
            this.layoutControl1.Controls.Add(this.ctrlBankAccount);
            this.layoutControl1.Controls.Add(this.ctrlBanks);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 0);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.Root;
            this.layoutControl1.Size = new System.Drawing.Size(214, 113);
            this.layoutControl1.TabIndex = 0;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // ctrlPaymentTerm
            // 
            this.ctrlPaymentTerm.Location = new System.Drawing.Point(12, 12);
            this.ctrlPaymentTerm.Name = "ctrlPaymentTerm";
            this.ctrlPaymentTerm.Size = new System.Drawing.Size(190, 22);
            this.ctrlPaymentTerm.StyleController = this.layoutControl1;
            this.ctrlPaymentTerm.TabIndex = 6;
            this.ctrlPaymentTerm.Text = "Τρόπος Πληρωμής";
            this.ctrlPaymentTerm.Click += new System.EventHandler(this.ctrlPaymentTerm_Click);
            // 
            // ctrlBankAccount
            // 
            this.ctrlBankAccount.Location = new System.Drawing.Point(12, 38);
            this.ctrlBankAccount.Name = "ctrlBankAccount";
            this.ctrlBankAccount.Size = new System.Drawing.Size(190, 22);
            this.ctrlBankAccount.StyleController = this.layoutControl1;
            this.ctrlBankAccount.TabIndex = 5;
            this.ctrlBankAccount.Text = "Τραπεζικοί λογαριασμοί";
            this.ctrlBankAccount.Click += new System.EventHandler(this.ctrlBankAccount_Click);
            // 
            // ctrlBanks
            // 
            this.ctrlBanks.Location = new System.Drawing.Point(12, 64);
            this.ctrlBanks.Name = "ctrlBanks";
            this.ctrlBanks.Size = new System.Drawing.Size(190, 22);
            this.ctrlBanks.StyleController = this.layoutControl1;
            this.ctrlBanks.TabIndex = 4;
            this.ctrlBanks.Text = "Τράπεζες";
            this.ctrlBanks.Click += new System.EventHandler(this.ctrlBanks_Click);
            // 
            // Root
            // 
            this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.Root.GroupBordersVisible = false;
            this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.emptySpaceItem2,
            this.loBanks,
            this.loBankAccount,
            this.loPaymentTerm});
            this.Root.Name = "Root";
            this.Root.Size = new System.Drawing.Size(214, 113);
            this.Root.TextVisible = false;
            // 
            // emptySpaceItem2
            // 
            this.emptySpaceItem2.AllowHotTrack = false;
            this.emptySpaceItem2.Location = new System.Drawing.Point(0, 78);
            this.emptySpaceItem2.Name = "emptySpaceItem2";
            this.emptySpaceItem2.Size = new System.Drawing.Size(194, 15);
            this.emptySpaceItem2.TextSize = new System.Drawing.Size(0, 0);
            // 
            // loBanks
            // 
            this.loBanks.Control = this.ctrlBanks;
            this.loBanks.Location = new System.Drawing.Point(0, 52);
            this.loBanks.Name = "loBanks";
            this.loBanks.Size = new System.Drawing.Size(194, 26);
            this.loBanks.TextSize = new System.Drawing.Size(0, 0);
            this.loBanks.TextVisible = false;
            // 
            // loBankAccount
            // 
            this.loBankAccount.Control = this.ctrlBankAccount;
            this.loBankAccount.Location = new System.Drawing.Point(0, 26);
            this.loBankAccount.Name = "loBankAccount";
            this.loBankAccount.Size = new System.Drawing.Size(194, 26);
            this.loBankAccount.TextSize = new System.Drawing.Size(0, 0);
            this.loBankAccount.TextVisible = false;
            // 
            // loPaymentTerm
            // 
            this.loPaymentTerm.Control = this.ctrlPaymentTerm;
            this.loPaymentTerm.Location = new System.Drawing.Point(0, 0);
            this.loPaymentTerm.Name = "loPaymentTerm";
            this.loPaymentTerm.Size = new System.Drawing.Size(194, 26);
            this.loPaymentTerm.TextSize = new System.Drawing.Size(0, 0);
            this.loPaymentTerm.TextVisible = false;
            // 
            // PaymentsMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(214, 113);
            this.Controls.Add(this.layoutControl1);
            this.Name = "PaymentsMain";
            this.Text = "Πληρωμές";
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.loBanks)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.loBankAccount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.loPaymentTerm)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        private DevExpress.XtraEditors.SimpleButton ctrlBanks;
        private DevExpress.XtraLayout.LayoutControlItem loBanks;
        private DevExpress.XtraEditors.SimpleButton ctrlBankAccount;
        private DevExpress.XtraLayout.LayoutControlItem loBankAccount;
        private DevExpress.XtraEditors.SimpleButton ctrlPaymentTerm;
        private DevExpress.XtraLayout.LayoutControlItem loPaymentTerm;
    }
}
