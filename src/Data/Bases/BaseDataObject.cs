using System;
using System.Data.Entity.Core.Objects;
using calleZo.Data.Interfaces;
using DevExpress.XtraEditors;

namespace calleZo.Data.Bases
{
    public class BaseDataObject
    {
        /// <summary>
        /// Saves every pending change in the context, not just this object. On error it shows the
        /// message and returns false instead of throwing.
        /// </summary>
        public bool save(gallenexDB dbContext)
        {
            bool returnValue = false;
            try
            {
                dbContext.SaveChanges();
                returnValue = true;
            }
            catch(Exception e)
            {
                XtraMessageBox.Show(e.Message, "Catch - BaseDataObject", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
            }

            return returnValue;
        }

        /// <summary>
        /// Needs a public parameterless constructor on the entity type. The new object is added to
        /// dbContext. If creation fails it shows an error and returns null.
        /// </summary>
        public IDataObjectInternal getNewItem(gallenexDB dbContext)
        {
            IDataObjectInternal returnValue = null;
            try
            {
                // A lazy-loading proxy is made new as its entity type, which is also the set it is
                // added to.
                Type entityType = ObjectContext.GetObjectType(this.GetType());
                returnValue =(IDataObjectInternal) Activator.CreateInstance(entityType);
                dbContext.Set(entityType).Add(returnValue);
            }
            catch (Exception e)
            {
                XtraMessageBox.Show(e.Message, "Catch - getNewItem", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
            }

            return returnValue;
        }
    }
}
