/*
 * Wraps a gallenexDB context, either created here or passed in, so that a form can settle its
 * pending edits. askForChanges asks the user whether to save; a yes saves through the context and
 * a no rolls the tracked entries back in memory through UndoingChangesDbContextLevel.
 */
using DevExpress.XtraEditors;
using System.Windows.Forms;
using calleZo.Data;
using System.Data.Entity;
using System.Data.Entity.Infrastructure;

namespace calleZo.CodeUtils
{
    class Utility
    {
        public gallenexDB dbContext { get; set; }
        public Utility()
        {
            dbContext = new gallenexDB();
        }

        public Utility(gallenexDB dbContext)
        {
            this.dbContext = dbContext;
        }

        /// <summary>
        /// Does nothing when the change tracker reports no pending changes, so no prompt is shown
        /// for an untouched context.
        /// </summary>
        public void askForChanges()
        {
            if (this.dbContext.ChangeTracker.HasChanges())
            {
                DialogResult dr = XtraMessageBox.Show("Θέλετε να αποθηκεύσετε τις αλλαγές σας;", "Confirmation", MessageBoxButtons.YesNo);
                if (dr == DialogResult.Yes)
                    this.dbContext.SaveChanges();
                else
                    UndoingChangesDbContextLevel();
            }
        }

        /// <summary>
        /// Added entities are detached, so they drop out of the context and are never inserted.
        /// Deleted entities are reloaded from the database, which also returns their state to
        /// Unchanged. Entries that are already Unchanged or Detached are left alone.
        /// </summary>
        public void UndoingChangesDbContextLevel()
        {
            foreach (DbEntityEntry dbEntity in this.dbContext.ChangeTracker.Entries())
            {
                switch (dbEntity.State)
                {
                    case (EntityState.Added):
                        this.dbContext.Entry(dbEntity.Entity).State = EntityState.Detached;
                        break;
                    case (EntityState.Modified):
                        this.dbContext.Entry(dbEntity.Entity).State = EntityState.Unchanged;
                        break;
                    case (EntityState.Deleted):
                        this.dbContext.Entry(dbEntity.Entity).Reload();
                        break;
                }
            }
        }
    }
}
