/*
 * Menu window whose three buttons, wired to these handlers in InitializeComponent, each create and
 * modelessly show a new Countries, Cities or Regions window.
 */
using System;
using System.Windows.Forms;
using calleZo.Forms.Base;
using calleZo.Forms.Geographic;
using System.Data.Entity;
using System.Data.Entity.SqlServer;

namespace calleZo.Forms.Geographic
{
    public partial class GeographicMain : BaseForm
    {
        public GeographicMain()
        {
            InitializeComponent();
        }

        #region Events
        private void ctrlCountries_Click(object sender, EventArgs e)
        {
            // The wait cursor spans only the target form's construction and Show, which returns
            // without waiting for that window to close.
            this.Cursor = Cursors.WaitCursor;
            Countries frm = new Countries();
            frm.Show();
            this.Cursor = Cursors.Default;
        }

        private void ctrlCities_Click(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            // Each click builds a new instance, so repeated clicks open separate windows.
            Cities frm = new Cities();
            frm.Show();
            this.Cursor = Cursors.Default;
        }

        private void ctrlRegions_Click(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            Regions frm = new Regions();
            frm.Show();
            this.Cursor = Cursors.Default;
        }

        #endregion

    }
}
