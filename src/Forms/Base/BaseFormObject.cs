/*
 * Gives every editing form a ribbon of six buttons that act on one entity, currentItem, through
 * one database context, dbContext; nothing in this class assigns either, so both must be set
 * before a button is used. Save, Save and Close and Delete call currentItem.save(dbContext), Save
 * and New swaps in the entity's successor and reloads, and Reset hands the context to a Utility.
 * The static AddFormTabObject overloads build a form by type name through reflection, embed it
 * without borders in a layout control on a new closable tab page, and attach one shared close
 * handler.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

using calleZo.Data;
using calleZo.Data.Bases;
using calleZo.Data.Interfaces;


namespace calleZo.Forms.Base
{
    public class BaseFormObject : DevExpress.XtraBars.Ribbon.RibbonForm
    {

        #region << DEFAULT DECLARACTIONS >>
        // default
        public gallenexDB dbContext;
        /// <summary>
        /// Typed as the interface, so one form can edit any entity that implements save and
        /// getNewItem.
        /// </summary>
        public IDataObjectInternal currentItem;

        // ribbon
        public DevExpress.XtraBars.Ribbon.RibbonControl mainRibbonControl;
        /// <summary>
        /// These are built and linked in InitializeComponent, where each button is added to
        /// mainRibbonPageGroup once, giving it exactly one link; every click handler goes ahead
        /// only on that count.
        /// </summary>
        private DevExpress.XtraBars.Ribbon.RibbonPage mainRibbonPage;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup mainRibbonPageGroup;
        private DevExpress.XtraBars.BarButtonItem bbiSave;
        private DevExpress.XtraBars.BarButtonItem bbiSaveAndClose;
        private DevExpress.XtraBars.BarButtonItem bbiSaveAndNew;
        private DevExpress.XtraBars.BarButtonItem bbiReset;
        private DevExpress.XtraBars.BarButtonItem bbiDelete;
        private DevExpress.XtraBars.BarButtonItem bbiClose;

        // ribbon end

        #endregion

        /// <summary>
        /// DEFAULT CTR.
        /// </summary>
        public BaseFormObject()
        {
            InitializeComponent();
        }

        #region << DEFAULT FUNCITONS >>
        //=================================================================================================================
        //                                                                                                          DEFAULTS
        //=================================================================================================================
        /// <summary>
        /// SAVE FUNCITON
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public void bbiSave_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Each button is linked once in the ribbon group, so the count is 1; with no link, or
            // with two links, the click does nothing.
            if (this.bbiSave.Links.Count == 1)
            {
                // Focusing the link moves focus off the editor being typed in, which under
                // WinForms validation commits its value to the binding before save reads the
                // entity.
                this.bbiSave.Links[0].Focus();
                this.currentItem.save(dbContext);
            }
        }

        /// <summary>
        /// SAVE AND CLOSE FUNCITON
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public void bbiSaveAndClose_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (this.bbiSaveAndClose.Links.Count == 1)
            {
                this.bbiSaveAndClose.Links[0].Focus();
                this.currentItem.save(dbContext);
                this.Close();
            }
        }

        /// <summary>
        /// OM SAVE AND NEW
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public void bbiSaveAndNew_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (this.bbiSaveAndNew.Links.Count == 1)
            {
                this.currentItem.save(dbContext);
                // getNewItem is called on the entity that was just saved and is given the same
                // context; its result replaces currentItem.
                this.currentItem = currentItem.getNewItem(dbContext);
                // The form binds currentItem when it loads, so it loads again to show the new record.
                this.OnLoad(EventArgs.Empty);

            }
        }

        /// <summary>
        /// RESET FUNCTION
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public void bbiReset_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (this.bbiReset.Links.Count == 1)
            {
                // Works through a new Utility over the form's shared dbContext rather than on
                // currentItem alone; the Utility instance is not kept.
                new calleZo.CodeUtils.Utility(dbContext).UndoingChangesDbContextLevel();
            }
        }

        /// <summary>
        /// DELETE FUNCTION
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public void bbiDelete_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (this.bbiDelete.Links.Count == 1)
            {
                // GetObjectType turns a runtime proxy type into its mapped entity type, so
                // dbContext.Set finds the right set even when currentItem was loaded as a proxy.
                dbContext.Set(System.Data.Entity.Core.Objects.ObjectContext.GetObjectType(currentItem.GetType())).Remove(currentItem);
                // Once the record is gone, the form closes.
                if (this.currentItem.save(dbContext))
                    this.Close();
            }
        }

        /// <summary>
        /// CLOSE FUNCTION
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public void bbiClose_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (this.bbiClose.Links.Count == 1)
            {
                this.Close();
            }
        }

        #endregion

        //==================================================================================================================
        //                                                                                             ADD FORM FUNCTION
        //==================================================================================================================

        /// <summary>
        /// Function to add a form to the defined top level tabview
        /// </summary>
        /// <param name="mainTabControl"></param>
        /// <param name="formName"></param>
        /// <returns></returns>
        public static BaseFormObject AddFormTabObject(DevExpress.XtraTab.XtraTabControl mainTabControl, string formName)
        {
            // Type.GetType finds a bare name only in the calling assembly or the core library; an
            // unresolved name yields null, which then fails in Activator.CreateInstance.
            Type oType = Type.GetType(formName);

            return AddFormTabObject(oType, mainTabControl);
        }

        /// <summary>
        /// Function to add the form named by an accordion element to the main tab control
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        /// <param name="mainTabControl"></param>
        /// <returns></returns>
        public BaseFormObject AddFormTabObject(object sender, EventArgs e, DevExpress.XtraTab.XtraTabControl mainTabControl)
        {
            // When sender is not an accordion element, this fresh form is returned as it is and is
            // never placed on a tab.
            BaseFormObject form = new BaseFormObject();

            var target = sender as DevExpress.XtraBars.Navigation.AccordionControlElement;

            if (target == null)
                return form;

            this.Cursor = Cursors.WaitCursor;

            // The element's Tag must hold the form's type name, resolved under the same rules as
            // in the string overload.
            Type oType = Type.GetType(target.Tag.ToString());

            form = AddFormTabObject(oType, mainTabControl);
            this.Cursor = Cursors.Default;

            return form;
        }

        /// <summary>
        /// Main function to add forms
        /// </summary>
        /// <param name="tpForm"></param>
        /// <param name="mainTabControl"></param>
        /// <returns></returns>
        public static BaseFormObject AddFormTabObject(Type tpForm, DevExpress.XtraTab.XtraTabControl mainTabControl)
        {
            // Create new instance of Base form Object. 
            // this overview form will be showed with any kind of entity.
            // base form is also derived from Ribbon Form
            // base form also has the main ribbonpage and pagegroup with activated button controls

            BaseFormObject form = (BaseFormObject)Activator.CreateInstance(tpForm);

            // retrieve a randim nr
            int iRnd = new Random().Next(1, 999999999);

            //declare new tab page (embededded)
            DevExpress.XtraTab.XtraTabPage newPage = new DevExpress.XtraTab.XtraTabPage();
            // Random.Next excludes its upper bound, so suffixes run from 1 to 999999998, e.g.
            // xtraTabPage42; a new Random is made on each call.
            newPage.Name = "xtraTabPage" + iRnd.ToString();
            newPage.Text = form.Text;
            newPage.ShowCloseButton = DevExpress.Utils.DefaultBoolean.True;
            mainTabControl.TabPages.Add(newPage);
            mainTabControl.SelectedTabPage = newPage;
            mainTabControl.ClosePageButtonShowMode = DevExpress.XtraTab.ClosePageButtonShowMode.InAllTabPageHeaders;
            // Removing before adding keeps exactly one subscription however many pages are added;
            // otherwise one close click would run the handler once per earlier call.
            mainTabControl.CloseButtonClick -= new EventHandler(mainTabControl_CloseButtonClick);
            mainTabControl.CloseButtonClick += new EventHandler(mainTabControl_CloseButtonClick);

           

            // create object
            form.TopLevel = false;
            // TopLevel was cleared just above because WinForms refuses to add a top-level form as
            // a child control, which lc.Controls.Add below needs.
            form.ControlBox = false;
            form.FormBorderStyle = FormBorderStyle.None;

            // create layout
            DevExpress.XtraLayout.LayoutControlItem l = new DevExpress.XtraLayout.LayoutControlItem();
            l.Control = form;
            l.Location = new System.Drawing.Point(0, 0);
            l.Name = "lci";
            l.Size = new System.Drawing.Size(1419, 26);
            l.TextSize = new System.Drawing.Size(0, 0);
            l.TextVisible = false;

            // layout group
            DevExpress.XtraLayout.LayoutControlGroup lg = new DevExpress.XtraLayout.LayoutControlGroup();
            lg.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            lg.GroupBordersVisible = false;
            lg.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { l });
            lg.Name = "lg";
            lg.TextVisible = false;

            // set control
            DevExpress.XtraLayout.LayoutControl lc = new DevExpress.XtraLayout.LayoutControl();
            // The close handler finds this form by going from the page to its first control, lc,
            // and then into lc's controls, so the page must keep lc as its first control.
            lc.Controls.Add(form);
            lc.Dock = System.Windows.Forms.DockStyle.Fill;
            lc.Location = new System.Drawing.Point(0, 0);
            lc.Name = "lc";
            lc.Root = lg;
            lc.TabIndex = 0;
            lc.Text = "lc";

            // add to page
            newPage.Controls.Add(lc);

            return form;

        }

        /// <summary>
        /// Closing a tab hides the page, offers the pending changes of its form for saving, then
        /// removes the page and disposes it with its form.
        /// </summary>
        public static void mainTabControl_CloseButtonClick(object sender, EventArgs e)
        {
            // Both casts rely on the event coming from a tab control's close button, whose
            // arguments carry the page being closed.
            DevExpress.XtraTab.ViewInfo.ClosePageButtonEventArgs arg = e as DevExpress.XtraTab.ViewInfo.ClosePageButtonEventArgs;
            DevExpress.XtraTab.XtraTabPage tmpPage = arg.Page as DevExpress.XtraTab.XtraTabPage;
            // Hiding the page first takes it off the tab strip while askForChanges runs, before
            // the page is removed.
            tmpPage.PageVisible = false;
            // The form is reached through the layout that AddFormTabObject builds: the page's
            // first control, lc, then a fixed position among lc's controls.
            var form = tmpPage.Controls[0].Controls[4] as BaseForm;

            calleZo.CodeUtils.Utility u = new CodeUtils.Utility(form.dbContext);
            u.askForChanges();
            (sender as DevExpress.XtraTab.XtraTabControl).TabPages.Remove(tmpPage);
            tmpPage.Dispose();

        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(BaseFormObject));
            this.mainRibbonControl = new DevExpress.XtraBars.Ribbon.RibbonControl();
            this.bbiSave = new DevExpress.XtraBars.BarButtonItem();
            this.bbiSaveAndClose = new DevExpress.XtraBars.BarButtonItem();
            this.bbiSaveAndNew = new DevExpress.XtraBars.BarButtonItem();
            this.bbiReset = new DevExpress.XtraBars.BarButtonItem();
            this.bbiDelete = new DevExpress.XtraBars.BarButtonItem();
            this.bbiClose = new DevExpress.XtraBars.BarButtonItem();
            this.mainRibbonPage = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.mainRibbonPageGroup = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            ((System.ComponentModel.ISupportInitialize)(this.mainRibbonControl)).BeginInit();
            this.SuspendLayout();
            // 
            // mainRibbonControl
            // 
            this.mainRibbonControl.ExpandCollapseItem.Id = 0;
            this.mainRibbonControl.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.mainRibbonControl.ExpandCollapseItem,
            this.bbiSave,
            this.bbiSaveAndClose,
            this.bbiSaveAndNew,
            this.bbiReset,
            this.bbiDelete,
            this.bbiClose});
            this.mainRibbonControl.Location = new System.Drawing.Point(0, 0);
            this.mainRibbonControl.MaxItemId = 1;
            this.mainRibbonControl.Name = "mainRibbonControl";
            this.mainRibbonControl.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this.mainRibbonPage});
            this.mainRibbonControl.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonControlStyle.Office2013;
            this.mainRibbonControl.ShowApplicationButton = DevExpress.Utils.DefaultBoolean.False;
            this.mainRibbonControl.Size = new System.Drawing.Size(1007, 162);
            this.mainRibbonControl.ToolbarLocation = DevExpress.XtraBars.Ribbon.RibbonQuickAccessToolbarLocation.Hidden;
            // 
            // bbiSave
            // 
            this.bbiSave.Caption = "Save";
            this.bbiSave.Id = 2;
            this.bbiSave.ImageOptions.ImageUri.Uri = "Save";
            this.bbiSave.Name = "bbiSave";
            this.bbiSave.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiSave_ItemClick);
            // 
            // bbiSaveAndClose
            // 
            this.bbiSaveAndClose.Caption = "Save And Close";
            this.bbiSaveAndClose.Id = 3;
            this.bbiSaveAndClose.ImageOptions.ImageUri.Uri = "SaveAndClose";
            this.bbiSaveAndClose.Name = "bbiSaveAndClose";
            this.bbiSaveAndClose.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiSaveAndClose_ItemClick);
            // 
            // bbiSaveAndNew
            // 
            this.bbiSaveAndNew.Caption = "Save And New";
            this.bbiSaveAndNew.Id = 4;
            this.bbiSaveAndNew.ImageOptions.ImageUri.Uri = "SaveAndNew";
            this.bbiSaveAndNew.Name = "bbiSaveAndNew";
            this.bbiSaveAndNew.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiSaveAndNew_ItemClick);
            // 
            // bbiReset
            // 
            this.bbiReset.Caption = "Reset Changes";
            this.bbiReset.Id = 5;
            this.bbiReset.ImageOptions.ImageUri.Uri = "Reset";
            this.bbiReset.Name = "bbiReset";
            this.bbiReset.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiReset_ItemClick);
            // 
            // bbiDelete
            // 
            this.bbiDelete.Caption = "Delete";
            this.bbiDelete.Id = 6;
            this.bbiDelete.ImageOptions.ImageUri.Uri = "Delete";
            this.bbiDelete.Name = "bbiDelete";
            this.bbiDelete.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiDelete_ItemClick);
            // 
            // bbiClose
            // 
            this.bbiClose.Caption = "Close";
            this.bbiClose.Id = 7;
            this.bbiClose.ImageOptions.ImageUri.Uri = "Close";
            this.bbiClose.Name = "bbiClose";
            this.bbiClose.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiClose_ItemClick);
            // 
            // mainRibbonPage
            // 
            this.mainRibbonPage.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.mainRibbonPageGroup});
            this.mainRibbonPage.MergeOrder = 0;
            this.mainRibbonPage.Name = "mainRibbonPage";
            this.mainRibbonPage.Text = "Home";
            // 
            // mainRibbonPageGroup
            // 
            this.mainRibbonPageGroup.AllowTextClipping = false;
            this.mainRibbonPageGroup.ItemLinks.Add(this.bbiSave);
            this.mainRibbonPageGroup.ItemLinks.Add(this.bbiSaveAndClose);
            this.mainRibbonPageGroup.ItemLinks.Add(this.bbiSaveAndNew);
            this.mainRibbonPageGroup.ItemLinks.Add(this.bbiReset);
            this.mainRibbonPageGroup.ItemLinks.Add(this.bbiDelete);
            this.mainRibbonPageGroup.ItemLinks.Add(this.bbiClose);
            this.mainRibbonPageGroup.Name = "mainRibbonPageGroup";
            this.mainRibbonPageGroup.ShowCaptionButton = false;
            this.mainRibbonPageGroup.Text = "Tasks";
            // 
            // BaseFormObject
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
            this.ClientSize = new System.Drawing.Size(1007, 459);
            this.Controls.Add(this.mainRibbonControl);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "BaseFormObject";
            this.Ribbon = this.mainRibbonControl;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            ((System.ComponentModel.ISupportInitialize)(this.mainRibbonControl)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
