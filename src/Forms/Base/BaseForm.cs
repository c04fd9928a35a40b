using System.Windows.Forms;
using calleZo.CodeUtils;
using calleZo.Data;

namespace calleZo.Forms.Base
{
    /// <summary>
    /// Base of the main window, the menu windows and the list screens. Each has a context of its
    /// own, and pending changes are offered for saving when the window closes.
    /// </summary>
    public class BaseForm : BaseFormObject
    {
        public BaseForm()
        {
            dbContext = new gallenexDB();
            // The layouts of these windows start at the top of the client area, so the Home ribbon
            // of BaseFormObject is not shown.
            mainRibbonControl.Visible = false;
            FormClosing += BaseForm_FormClosing;
        }

        private void BaseForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            new Utility(dbContext).askForChanges();
        }
    }
}
