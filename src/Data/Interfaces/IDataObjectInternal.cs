/*
 * The contract for stored entities: a Guid ID, saving through a gallenexDB context, and creating a
 * new instance of the same entity type.
 */
using System;
using calleZo.Data;

namespace calleZo.Data.Interfaces
{
    public interface IDataObjectInternal
    {
        Guid ID { get; set; }
        bool save(gallenexDB dbContext);
        IDataObjectInternal getNewItem(gallenexDB dbContext);
    }
}
