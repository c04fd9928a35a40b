using System;
using calleZo.Forms.Base;

namespace calleZo.Forms.Main
{
    /// <summary>
    /// Main window: the accordion opens the screen named by an element's Tag in a closable tab.
    /// </summary>
    public partial class MainForm : BaseForm
    {
        public MainForm()
        {
            InitializeComponent();
        }

        private void accordionElement_Click(object sender, EventArgs e)
        {
            AddFormTabObject(sender, e, mainTabControl);
        }
    }
}
