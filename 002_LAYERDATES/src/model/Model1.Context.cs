/*
 * Entity Framework context over scredule_data.sdf, a SQL Server Compact file in the local
 * application data folder. It exposes sets for groups, periods, verification entries,
 * configuration pairs and recent documents.
 */
namespace LAYER_DATES.model
{
    using System;
    using System.Data.Entity;
    using System.Data.Entity.Infrastructure;
    using System.Data.Entity.ModelConfiguration.Conventions;
    using System.Data.SqlServerCe;
    using static System.Environment;
    
    public class Entities : DbContext
    {
        /// <summary>
        /// Passing true gives the context ownership of the connection it creates.
        /// </summary>
        public Entities()
            : base(new SqlCeConnection(string.Format(@"Data Source=""{0}\scredule_data.sdf""", GetFolderPath(SpecialFolder.LocalApplicationData))), true)
        {
        }
    
        protected override void OnModelCreating(DbModelBuilder modelBuilder)
        {
            // With pluralizing removed, tables take class names, e.g. RecentDoc rather than
            // RecentDocs.
            modelBuilder.Conventions.Remove<PluralizingTableNameConvention>();
            base.OnModelCreating(modelBuilder);
        }
    
        public virtual DbSet<GroupSet> GroupSet { get; set; }
        public virtual DbSet<PeriodSet> PeriodSet { get; set; }
        public virtual DbSet<VerificationSet> VerificationSet { get; set; }
        public virtual DbSet<SchConfig> SchConfig { get; set; }
        public virtual DbSet<RecentDoc> RecentDocs { get; set; }
    }
}
