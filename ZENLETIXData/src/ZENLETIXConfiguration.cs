namespace ZENLETIX.Data
{
    using System.Data.Entity;
    using System.Data.Entity.Core.Common;
    using System.Data.SQLite;
    using System.Data.SQLite.EF6;
    
    public partial class ZENLETIXConfiguration : DbConfiguration
    {
        /// <summary>
        /// Found by Entity Framework in this assembly on first use of a context, so an application
        /// needs nothing but the two connection strings: registers the SQLite ADO.NET factories and
        /// the EF6 provider services under both invariant names.
        /// </summary>
        public ZENLETIXConfiguration()
        {
            var services = (DbProviderServices)SQLiteProviderFactory.Instance.GetService(typeof(DbProviderServices));
            this.SetProviderFactory("System.Data.SQLite", SQLiteFactory.Instance);
            this.SetProviderFactory("System.Data.SQLite.EF6", SQLiteProviderFactory.Instance);
            this.SetProviderServices("System.Data.SQLite", services);
            this.SetProviderServices("System.Data.SQLite.EF6", services);
        }
    }
}
