namespace ZENLETIX.Data
{
    using System.Data.Entity;
    using System.Data.Entity.Infrastructure;
    
    public partial class ZENLETIXUserEntities : DbContext
    {
        /// <summary>
        /// Uses the separate ZENLETIXUserEntities connection string, so connection history lives
        /// apart from the device definitions.
        /// </summary>
        public ZENLETIXUserEntities()
            : base("name=ZENLETIXUserEntities")
        {
        }
    
        /// <summary>
        /// Throws so the model comes only from the mapping, not from code.
        /// </summary>
        protected override void OnModelCreating(DbModelBuilder modelBuilder)
        {
            throw new UnintentionalCodeFirstException();
        }
    
        public virtual DbSet<DeviceConnection> DeviceConnections { get; set; }
    }
}
