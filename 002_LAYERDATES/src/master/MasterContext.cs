/*
 * Entity Framework context bound to the connection string named Master. OnModelCreating throws
 * UnintentionalCodeFirstException, so the model cannot be built from the classes.
 */
using System.Data.Entity;

namespace LAYER_DATES.master
{
    using System.Data.Entity;
    using System.Data.Entity.Infrastructure;
    using System.ComponentModel.DataAnnotations.Schema;

    public class MasterContext : DbContext
    {
        public MasterContext()
            : base("name=Master")
        {
        }

        protected override void OnModelCreating(DbModelBuilder modelBuilder)
        {
            throw new UnintentionalCodeFirstException();
        }
    }
}
