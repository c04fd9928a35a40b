namespace calleZo.Forms.Main
{
    partial class MainForm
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
            this.mainAccordionControl = new DevExpress.XtraBars.Navigation.AccordionControl();
            this.aceSalesOrders = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.aceGeographic = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.acePayments = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.mainTabControl = new DevExpress.XtraTab.XtraTabControl();
            this.SuspendLayout();
            // 
            // mainAccordionControl
            // 
            this.mainAccordionControl.Dock = System.Windows.Forms.DockStyle.Left;
            this.mainAccordionControl.Elements.AddRange(new DevExpress.XtraBars.Navigation.AccordionControlElement[] {
            this.aceSalesOrders,
            this.aceGeographic,
            this.acePayments});
            this.mainAccordionControl.Location = new System.Drawing.Point(0, 0);
            this.mainAccordionControl.Name = "mainAccordionControl";
            this.mainAccordionControl.Size = new System.Drawing.Size(220, 700);
            this.mainAccordionControl.TabIndex = 1;
            // 
            // aceSalesOrders
            // 
            this.aceSalesOrders.Name = "aceSalesOrders";
            this.aceSalesOrders.Tag = "calleZo.Forms.SalesOrders.SalesOrders";
            this.aceSalesOrders.Text = "Παραγγελίες Πωλήσεων";
            this.aceSalesOrders.Click += new System.EventHandler(this.accordionElement_Click);
            // 
            // aceGeographic
            // 
            this.aceGeographic.Name = "aceGeographic";
            this.aceGeographic.Tag = "calleZo.Forms.Geographic.GeographicMain";
            this.aceGeographic.Text = "Γεωγραφικά Χαρακτηριστικά";
            this.aceGeographic.Click += new System.EventHandler(this.accordionElement_Click);
            // 
            // acePayments
            // 
            this.acePayments.Name = "acePayments";
            this.acePayments.Tag = "calleZo.Forms.Payments.PaymentsMain";
            this.acePayments.Text = "Πληρωμές";
            this.acePayments.Click += new System.EventHandler(this.accordionElement_Click);
            // 
            // mainTabControl
            // 
            this.mainTabControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mainTabControl.Location = new System.Drawing.Point(220, 0);
            this.mainTabControl.Name = "mainTabControl";
            this.mainTabControl.Size = new System.Drawing.Size(1180, 700);
            this.mainTabControl.TabIndex = 2;
            // 
            // MainForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1400, 700);
            this.Controls.Add(this.mainTabControl);
            this.Controls.Add(this.mainAccordionControl);
            this.Name = "MainForm";
            this.Text = "calleZo";
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraBars.Navigation.AccordionControl mainAccordionControl;
        private DevExpress.XtraBars.Navigation.AccordionControlElement aceSalesOrders;
        private DevExpress.XtraBars.Navigation.AccordionControlElement aceGeographic;
        private DevExpress.XtraBars.Navigation.AccordionControlElement acePayments;
        private DevExpress.XtraTab.XtraTabControl mainTabControl;
    }
}
