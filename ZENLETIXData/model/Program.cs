/*
 * Generates the conceptual, storage and mapping files for the two contexts from their entity
 * classes. Main installs the provider configuration first, then writes each model to the folder
 * given as the first argument. Write registers every set's entity type, lets the mapping callback
 * add configuration, builds the model for the SQLite EF6 provider into an in-memory EDMX and
 * splits out its three sections. MapDevice supplies the composite keys and foreign-key pairings of
 * the device model. The user model gets no extra mapping.
 */
namespace ZENLETIX.Data
{
    using System;
    using System.Data.Entity;
    using System.Data.Entity.Core.Common;
    using System.Data.Entity.Infrastructure;
    using System.Data.Entity.ModelConfiguration.Conventions;
    using System.Data.SQLite.EF6;
    using System.IO;
    using System.Linq;
    using System.Xml.Linq;
    
    /// <summary>
    /// Writes the .csdl, .ssdl and .msl that the two contexts load through their connection
    /// strings, built from the entity classes for the SQLite EF6 provider.
    /// </summary>
    class Program
    {
        static void Main(string[] args)
        {
            // EF6 accepts a configuration only before its first use, so this must come before any
            // model is built.
            DbConfiguration.SetConfiguration(new ModelWriterConfiguration());
            // args[0] is the output folder, for example giving folder/ZENLETIXDeviceModel.csdl,
            // .ssdl and .msl.
            Write(typeof(ZENLETIXDeviceEntities1), "ZENLETIXDeviceModel", args[0], MapDevice);
            Write(typeof(ZENLETIXUserEntities), "ZENLETIXUserModel", args[0], builder => { });
        }
    
        /// <summary>
        /// Builds the model of every set of the context and saves its three parts, with the entity
        /// container named after the context class.
        /// </summary>
        static void Write(Type context, string model, string folder, System.Action<DbModelBuilder> map)
        {
            var builder = new DbModelBuilder();
            // Table names equal class names, and deletes cascade only where the database says so.
            builder.Conventions.Remove<PluralizingTableNameConvention>();
            builder.Conventions.Remove<OneToManyCascadeDeleteConvention>();
            // Takes the first type argument of each generic public property, so a DbSet<T>
            // registers T. Non-generic properties are skipped.
            foreach (var set in context.GetProperties().Where(p => p.PropertyType.IsGenericType))
            {
                builder.RegisterEntityType(set.PropertyType.GetGenericArguments()[0]);
            }
            // Runs after registration and convention removal, so keys and relationships configure
            // types the builder already knows.
            map(builder);
            var edmx = new XDocument();
            using (var writer = edmx.CreateWriter())
            {
                // The invariant name must match the one ModelWriterConfiguration registers, or
                // building the model can't find provider services.
                EdmxWriter.WriteEdmx(builder.Build(new DbProviderInfo("System.Data.SQLite.EF6", "ISO8601")), writer);
            }
            foreach (var part in new[] { "ConceptualModels.csdl", "StorageModels.ssdl", "Mappings.msl" })
            {
                // The file name without extension is the EDMX element name, e.g. ConceptualModels.
                // First throws if a section is missing.
                var section = edmx.Descendants().First(e => e.Name.LocalName == Path.GetFileNameWithoutExtension(part));
                // Only the section's first child element is kept. Every occurrence of
                // CodeFirstContainer in its text becomes the context class name, e.g.
                // ZENLETIXUserEntities.
                var text = section.Elements().First().ToString().Replace("CodeFirstContainer", context.Name);
                // An existing file of the same name is overwritten.
                File.WriteAllText(Path.Combine(folder, model + Path.GetExtension(part)), text);
            }
        }
    
        /// <summary>
        /// What the conventions can't see: the keys of the rows that have no Id, and the foreign
        /// keys named otherwise than their navigation, paired as the entity comments say.
        /// </summary>
        static void MapDevice(DbModelBuilder b)
        {
            // Property order in each anonymous type sets the key's column order.
            b.Entity<ActionParameterBitDependency>().HasKey(x => new { x.DependentActionId, x.BitValue, x.CreatedOn });
            b.Entity<ActionParameterValueDependency>().HasKey(x => new { x.DependentActionId, x.ParameterValueId });
            b.Entity<DeviceFamilyParameter>().HasKey(x => new { x.DeviceFamilyId, x.ParameterId });
            b.Entity<DeviceParameterParameterBitDependency>().HasKey(x => new { x.DeviceParameterId, x.ParameterBitId });
            b.Entity<DeviceParameterParameterValueDependency>().HasKey(x => new { x.DeviceParameterId, x.ParameterValueId });
            // This four-part key is what makes the example's firmware lookup return at most one
            // row.
            b.Entity<FirmwareGroupRevisionFirmwareCode>().HasKey(x => new { x.FirmwareCode, x.Major, x.Minor, x.Build });
            b.Entity<ParameterBitParameterBitDependency>().HasKey(x => new { x.DependentParameterBitId, x.ParameterBitId });
            b.Entity<ParameterBitParameterValueDependency>().HasKey(x => new { x.DependentParameterBitId, x.ParameterValueId });
            // Keying on the introduced revision lets one parameter, bit or value have several
            // intervals in the same group, each starting at a different revision.
            b.Entity<ParameterFirmwareGroupRevision>().HasKey(x => new { x.ParameterId, x.FirmwareGroupId, x.IntroducedFirmwareRevisionGroupNumber });
            b.Entity<ParameterBitFirmwareGroupRevision>().HasKey(x => new { x.ParameterBitId, x.FirmwareGroupId, x.IntroducedFirmwareRevisionGroupNumber });
            b.Entity<ParameterValueFirmwareGroupRevision>().HasKey(x => new { x.ParameterValueId, x.FirmwareGroupId, x.IntroducedFirmwareRevisionGroupNumber });
            b.Entity<ParameterParameterBitDependency>().HasKey(x => new { x.DependentParameterId, x.ParameterBitId });
            b.Entity<ParameterParameterValueDependency>().HasKey(x => new { x.DependentParameterId, x.ParameterValueId });
            b.Entity<ParameterValueParameterValueDependency>().HasKey(x => new { x.DependentParameterValueId, x.ParameterValueId });
    
            // Each line pairs a navigation with a foreign key whose name differs from it.
            // HasRequired and HasOptional set whether the relationship must exist.
            b.Entity<ActionParameterBitDependency>().HasRequired(x => x.Action).WithMany(x => x.ActionParameterBitDependencies).HasForeignKey(x => x.DependentActionId);
            b.Entity<ActionParameterValueDependency>().HasRequired(x => x.Action).WithMany(x => x.ActionParameterValueDependencies).HasForeignKey(x => x.DependentActionId);
            // Category2 follows ParentCategoryId, and Category1 collects the rows that point back
            // through it.
            b.Entity<Category>().HasOptional(x => x.Category2).WithMany(x => x.Category1).HasForeignKey(x => x.ParentCategoryId);
            // ParameterBit has two navigations to StatusLevel, so naming SetStatusLevelId and
            // ClearStatusLevelId tells the two relationships apart.
            b.Entity<ParameterBit>().HasOptional(x => x.StatusLevel).WithMany(x => x.ParameterBits).HasForeignKey(x => x.SetStatusLevelId);
            b.Entity<ParameterBit>().HasOptional(x => x.StatusLevel1).WithMany(x => x.ParameterBits1).HasForeignKey(x => x.ClearStatusLevelId);
            // Both ends of this dependency are ParameterBit, so each navigation needs its own key:
            // ParameterBit goes with DependentParameterBitId and ParameterBit1 with
            // ParameterBitId.
            b.Entity<ParameterBitParameterBitDependency>().HasRequired(x => x.ParameterBit).WithMany(x => x.ParameterBitParameterBitDependencies).HasForeignKey(x => x.DependentParameterBitId);
            b.Entity<ParameterBitParameterBitDependency>().HasRequired(x => x.ParameterBit1).WithMany(x => x.ParameterBitParameterBitDependencies1).HasForeignKey(x => x.ParameterBitId);
            // Here the foreign key properties SetStatusLevel and ClearStatusLevel carry no Id
            // suffix.
            b.Entity<ParameterBitParameterBitDependency>().HasOptional(x => x.StatusLevel).WithMany(x => x.ParameterBitParameterBitDependencies).HasForeignKey(x => x.SetStatusLevel);
            b.Entity<ParameterBitParameterBitDependency>().HasOptional(x => x.StatusLevel1).WithMany(x => x.ParameterBitParameterBitDependencies1).HasForeignKey(x => x.ClearStatusLevel);
            b.Entity<ParameterBitParameterValueDependency>().HasRequired(x => x.ParameterBit).WithMany(x => x.ParameterBitParameterValueDependencies).HasForeignKey(x => x.DependentParameterBitId);
            b.Entity<ParameterBitParameterValueDependency>().HasOptional(x => x.StatusLevel).WithMany(x => x.ParameterBitParameterValueDependencies).HasForeignKey(x => x.SetStatusLevel);
            b.Entity<ParameterBitParameterValueDependency>().HasOptional(x => x.StatusLevel1).WithMany(x => x.ParameterBitParameterValueDependencies1).HasForeignKey(x => x.ClearStatusLevel);
            b.Entity<ParameterParameterBitDependency>().HasRequired(x => x.Parameter).WithMany(x => x.ParameterParameterBitDependencies).HasForeignKey(x => x.DependentParameterId);
            b.Entity<ParameterParameterValueDependency>().HasRequired(x => x.Parameter).WithMany(x => x.ParameterParameterValueDependencies).HasForeignKey(x => x.DependentParameterId);
            // Both ends are ParameterValue: ParameterValue uses DependentParameterValueId and
            // ParameterValue1 uses ParameterValueId.
            b.Entity<ParameterValueParameterValueDependency>().HasRequired(x => x.ParameterValue).WithMany(x => x.ParameterValueParameterValueDependencies).HasForeignKey(x => x.DependentParameterValueId);
            b.Entity<ParameterValueParameterValueDependency>().HasRequired(x => x.ParameterValue1).WithMany(x => x.ParameterValueParameterValueDependencies1).HasForeignKey(x => x.ParameterValueId);
        }
    }
    
    /// <summary>
    /// Registers only the SQLite EF6 provider, which needs no native SQLite library.
    /// </summary>
    class ModelWriterConfiguration : DbConfiguration
    {
        public ModelWriterConfiguration()
        {
            // Registers only the EF6 invariant name that Write builds with. ZENLETIXConfiguration
            // also registers the plain System.Data.SQLite name.
            this.SetProviderFactory("System.Data.SQLite.EF6", SQLiteProviderFactory.Instance);
            this.SetProviderServices("System.Data.SQLite.EF6", (DbProviderServices)SQLiteProviderFactory.Instance.GetService(typeof(DbProviderServices)));
        }
    }
}
