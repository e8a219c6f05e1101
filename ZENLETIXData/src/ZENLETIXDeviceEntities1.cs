/*
 * Entity Framework context over the database named by the ZENLETIXDeviceEntities1 connection
 * string, exposing one DbSet per mapped entity: actions, categories, device families, firmware,
 * parameters, their bits and values, and the many dependency and firmware revision link tables.
 * Its model is not built from these classes at run time, because the OnModelCreating override
 * blocks code-first model building, so the mapping must come from the metadata named in the
 * connection string. Lazy loading is turned off, so navigation properties on queried entities hold
 * only what Include or explicit loading brings in.
 */
namespace ZENLETIX.Data
{ 
    public partial class ZENLETIXDeviceEntities1 : System.Data.Entity.DbContext
    {
        /// <summary>
        /// Reads the connection string named ZENLETIXDeviceEntities1 from the application config;
        /// construction fails if that entry is absent.
        /// </summary>
        public ZENLETIXDeviceEntities1(): base ("name=ZENLETIXDeviceEntities1")
        {
            // With this off, touching a virtual navigation property does not query the database.
            // Callers must use Include or explicit loading; without them, collections keep their
            // empty sets and references stay null unless the related rows are already tracked.
            this.Configuration.LazyLoadingEnabled = false;
        }
    
        /// <summary>
        /// Throws UnintentionalCodeFirstException whenever Entity Framework tries to build the
        /// model from code. A connection string without model metadata therefore fails at first use
        /// instead of creating a code-first mapping.
        /// </summary>
        protected override void OnModelCreating(System.Data.Entity.DbModelBuilder modelBuilder)
        {
            throw new System.Data.Entity.Infrastructure.UnintentionalCodeFirstException();
        }
    
        /// <summary>
        /// Each set is virtual, so a test or a derived context can override it; the DbContext base
        /// class assigns the sets when the context is constructed.
        /// </summary>
        public virtual System.Data.Entity.DbSet<Action> Actions { get; set; }
        public virtual System.Data.Entity.DbSet<ActionDataType> ActionDataTypes { get; set; }
        public virtual System.Data.Entity.DbSet<ActionParameterBitDependency> ActionParameterBitDependencies { get; set; }
        public virtual System.Data.Entity.DbSet<ActionParameterValueDependency> ActionParameterValueDependencies { get; set; }
        public virtual System.Data.Entity.DbSet<Category> Categories { get; set; }
        public virtual System.Data.Entity.DbSet<CategoryParameterBitDependency> CategoryParameterBitDependencies { get; set; }
        public virtual System.Data.Entity.DbSet<CategoryParameterValueDependency> CategoryParameterValueDependencies { get; set; }
        public virtual System.Data.Entity.DbSet<CategoryType> CategoryTypes { get; set; }
        public virtual System.Data.Entity.DbSet<DataType> DataTypes { get; set; }
        public virtual System.Data.Entity.DbSet<DeviceAction> DeviceActions { get; set; }
        public virtual System.Data.Entity.DbSet<DeviceFamily> DeviceFamilies { get; set; }
        public virtual System.Data.Entity.DbSet<DeviceFamilyParameter> DeviceFamilyParameters { get; set; }
        public virtual System.Data.Entity.DbSet<DeviceFamilyParameterGroup> DeviceFamilyParameterGroups { get; set; }
        public virtual System.Data.Entity.DbSet<DeviceParameter> DeviceParameters { get; set; }
        public virtual System.Data.Entity.DbSet<DeviceParameterParameterBitDependency> DeviceParameterParameterBitDependencies { get; set; }
        public virtual System.Data.Entity.DbSet<DeviceParameterParameterValueDependency> DeviceParameterParameterValueDependencies { get; set; }
        public virtual System.Data.Entity.DbSet<Firmware> Firmwares { get; set; }
        public virtual System.Data.Entity.DbSet<FirmwareGroup> FirmwareGroups { get; set; }
        public virtual System.Data.Entity.DbSet<FirmwareGroupRevision> FirmwareGroupRevisions { get; set; }
        public virtual System.Data.Entity.DbSet<Parameter> Parameters { get; set; }
        public virtual System.Data.Entity.DbSet<ParameterBit> ParameterBits { get; set; }
        public virtual System.Data.Entity.DbSet<ParameterBitFirmwareGroupRevision> ParameterBitFirmwareGroupRevisions { get; set; }
        public virtual System.Data.Entity.DbSet<ParameterBitParameterBitDependency> ParameterBitParameterBitDependencies { get; set; }
        public virtual System.Data.Entity.DbSet<ParameterBitParameterValueDependency> ParameterBitParameterValueDependencies { get; set; }
        public virtual System.Data.Entity.DbSet<ParameterParameterBitDependency> ParameterParameterBitDependencies { get; set; }
        public virtual System.Data.Entity.DbSet<ParameterParameterValueDependency> ParameterParameterValueDependencies { get; set; }
        public virtual System.Data.Entity.DbSet<ParameterValue> ParameterValues { get; set; }
        public virtual System.Data.Entity.DbSet<ParameterValueFirmwareGroupRevision> ParameterValueFirmwareGroupRevisions { get; set; }
        public virtual System.Data.Entity.DbSet<ParameterValueParameterValueDependency> ParameterValueParameterValueDependencies { get; set; }
        public virtual System.Data.Entity.DbSet<StatusLevel> StatusLevels { get; set; }
        public virtual System.Data.Entity.DbSet<UpdateType> UpdateTypes { get; set; }
        /// <summary>
        /// FirmwareGroupRevisionFirmwareCode has no Id property and no navigation properties, so
        /// its key comes only from the model metadata.
        /// </summary>
        public virtual System.Data.Entity.DbSet<FirmwareGroupRevisionFirmwareCode> FirmwareGroupRevisionFirmwareCodes { get; set; }
        public virtual System.Data.Entity.DbSet<ParameterFirmwareGroupRevision> ParameterFirmwareGroupRevisions { get; set; }
    }
}
