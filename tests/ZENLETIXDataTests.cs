/*
 * Tests both Entity Framework contexts against real SQLite files in the working directory. The
 * constructor rebuilds the two files from their SQL scripts, and xUnit creates a new class
 * instance for each test, so every test starts with only what the schema creates. SaveFamily
 * writes one linked graph through a context that it then disposes. The tests read it back through
 * a fresh context, so every value comes from the database and not from tracked objects.
 */
namespace ZENLETIX.Tests
{
    using System;
    using System.Configuration;
    using System.Data.Entity;
    using System.Data.Entity.Infrastructure;
    using System.Data.SQLite;
    using System.IO;
    using System.Linq;
    using System.Runtime.InteropServices;
    using Xunit;
    using ZENLETIX.Data;

    /// <summary>
    /// A test that opens a database: the native SQLite library ships for x64 only.
    /// </summary>
    public sealed class DatabaseFactAttribute : FactAttribute
    {
        public DatabaseFactAttribute()
        {
            // Setting Skip in the constructor makes xUnit report the test as skipped instead of
            // running it. The check reads the running process, so a 32-bit or Arm64 test host
            // skips every database test.
            if (RuntimeInformation.ProcessArchitecture != Architecture.X64)
            {
                this.Skip = "the native SQLite library ships for x64 only";
            }
        }
    }

    /// <summary>
    /// Both contexts as an application uses them: the connection strings in testhost.dll.config
    /// name ZENLETIXDevice.db and ZENLETIXUser.db, made anew from the shipped schema for each test.
    /// </summary>
    public class ZENLETIXDataTests
    {
        public ZENLETIXDataTests()
        {
            foreach (var name in new[] { "ZENLETIXDevice", "ZENLETIXUser" })
            {
                // Deleting first stops tables and rows from an earlier test surviving, since
                // opening an existing file keeps its contents.
                File.Delete(name + ".db");
                // The relative data source resolves against the working directory, the same place
                // the configured connection strings point.
                using var connection = new SQLiteConnection($"data source={name}.db");
                connection.Open();
                // The script is read from the build output folder, which need not be the working
                // directory where the database is created.
                using var schema = new SQLiteCommand(File.ReadAllText(Path.Combine(AppContext.BaseDirectory, name + ".sql")), connection);
                schema.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// A family with everything hanging off it, built through the pre-initialised collections
        /// and stored with one SaveChanges.
        /// </summary>
        static DeviceFamily SaveFamily()
        {
            var family = new DeviceFamily { Name = "Pump drive" };
            var group = new FirmwareGroup { Name = "Main", IsDefault = true };
            // Revision number 2 matches the firmware's FirmwareGroupRevisionNumber, and the
            // revision lookup test depends on that match.
            group.FirmwareGroupRevisions.Add(new FirmwareGroupRevision { RevisionNumber = 2 });
            group.Firmwares.Add(new Firmware { FirmwareCode = 7, Major = 1, Minor = 2, Build = 3, FirmwareGroupRevisionNumber = 2 });
            family.FirmwareGroups.Add(group);

            var parameter = new Parameter { Name = "Status", Unit = "rpm", DataType = new DataType { Name = "Word" }, UpdateType = new UpdateType { Name = "Poll" } };
            var ok = new StatusLevel { Name = "OK" };
            var fault = new StatusLevel { Name = "Fault" };
            // StatusLevel and StatusLevel1 both point into the status level table.
            // PairedNavigationsLandOnTheirKeys shows they fill SetStatusLevelId and
            // ClearStatusLevelId in that order. Only this bit is given a family.
            var running = new ParameterBit { Index = 0, DeviceFamily = family, StatusLevel = ok, StatusLevel1 = fault };
            var overload = new ParameterBit { Index = 1 };
            // Added to running's collection with ParameterBit1 set to overload, so running becomes
            // DependentParameterBitId and overload becomes ParameterBitId.
            running.ParameterBitParameterBitDependencies.Add(new ParameterBitParameterBitDependency { ParameterBit1 = overload, BitValue = true });
            parameter.ParameterBits.Add(running);
            parameter.ParameterBits.Add(overload);
            parameter.ParameterValues.Add(new ParameterValue { Value = 1, Name = "Automatic" });
            // The link row's unit differs from the parameter's own "rpm", so reading back "1/min"
            // proves the link row's column was read.
            family.DeviceFamilyParameters.Add(new DeviceFamilyParameter { Parameter = parameter, Unit = "1/min" });

            var motor = new Category { Description = "Motor", CategoryType = new CategoryType { Name = "Page" } };
            // Both categories share one CategoryType instance, so only one type row is inserted.
            var limits = new Category { Description = "Limits", CategoryType = motor.CategoryType };
            // Category1 holds child categories: adding limits here sets its ParentCategoryId to
            // motor's key.
            motor.Category1.Add(limits);
            limits.DeviceParameters.Add(new DeviceParameter { Parameter = parameter, Number = 101, Title = "Drive status" });
            // Written as Data.Action because the imported System namespace also declares an Action
            // type.
            limits.DeviceActions.Add(new DeviceAction { Parameter = parameter, Action = new Data.Action { Name = "Reset", ActionDataType = new ActionDataType { Name = "None" } } });

            using var db = new ZENLETIXDeviceEntities1();
            // Only the two roots are added; everything else reaches the context through their
            // navigation properties.
            db.DeviceFamilies.Add(family);
            db.Categories.Add(motor);
            db.SaveChanges();
            // After SaveChanges the returned objects carry their generated keys, which the
            // revision test compares even after the context is disposed.
            return family;
        }

        [DatabaseFact]
        public void SavesTheGraphAndReadsItBackWithInclude()
        {
            SaveFamily();

            using var db = new ZENLETIXDeviceEntities1();
            // Each Include is needed, because LeavesNavigationsUnloadedWithoutInclude shows
            // related rows are not loaded otherwise. Single also asserts that exactly one group
            // was stored.
            var group = db.FirmwareGroups
                .Include(g => g.DeviceFamily.DeviceFamilyParameters)
                .Include(g => g.FirmwareGroupRevisions)
                .Include(g => g.Firmwares)
                .Single();
            var parameter = db.Parameters
                .Include(p => p.DeviceFamilyParameters)
                .Include(p => p.ParameterBits)
                .Include(p => p.ParameterValues)
                .Include(p => p.DataType)
                .Include(p => p.UpdateType)
                .Include(p => p.DeviceParameters.Select(d => d.Category.CategoryType))
                .Include(p => p.DeviceActions.Select(a => a.Action.ActionDataType))
                .Single();
            var family = group.DeviceFamily;
            Assert.Equal(2, Assert.Single(group.FirmwareGroupRevisions).RevisionNumber);
            Assert.Equal(7, Assert.Single(group.Firmwares).FirmwareCode);
            Assert.Equal("1/min", Assert.Single(family.DeviceFamilyParameters).Unit);
            // OrderBy is used because the query does not guarantee the order of the loaded
            // collection.
            Assert.Equal(new[] { 0, 1 }, parameter.ParameterBits.Select(b => b.Index).OrderBy(i => i));
            Assert.Equal(family.Id, parameter.ParameterBits.Single(b => b.Index == 0).DeviceFamilyId);
            Assert.Equal("Automatic", Assert.Single(parameter.ParameterValues).Name);
            Assert.Equal(("Word", "Poll"), (parameter.DataType.Name, parameter.UpdateType.Name));
            var deviceParameter = Assert.Single(parameter.DeviceParameters);
            Assert.Equal(("Limits", "Page"), (deviceParameter.Category.Description, deviceParameter.Category.CategoryType.Name));
            Assert.Equal("None", Assert.Single(parameter.DeviceActions).Action.ActionDataType.Name);
        }

        [DatabaseFact]
        public void LeavesNavigationsUnloadedWithoutInclude()
        {
            SaveFamily();

            using var db = new ZENLETIXDeviceEntities1();
            var family = db.DeviceFamilies.Single();
            // Empty, not null, is expected here: the collection exists on the object but the query
            // filled nothing into it.
            Assert.Empty(family.FirmwareGroups);
        }

        [DatabaseFact]
        public void PairedNavigationsLandOnTheirKeys()
        {
            SaveFamily();

            using var db = new ZENLETIXDeviceEntities1();
            var ok = db.StatusLevels.Single(s => s.Name == "OK");
            var fault = db.StatusLevels.Single(s => s.Name == "Fault");
            var running = db.ParameterBits.Single(b => b.Index == 0);
            var overload = db.ParameterBits.Single(b => b.Index == 1);
            Assert.Equal((ok.Id, fault.Id), (running.SetStatusLevelId, running.ClearStatusLevelId));
            var dependency = db.ParameterBitParameterBitDependencies.Single();
            Assert.Equal((running.Id, overload.Id), (dependency.DependentParameterBitId, dependency.ParameterBitId));
            var motor = db.Categories.Include(c => c.Category1).Single(c => c.Description == "Motor");
            // Motor is the root category, so it has no parent key.
            Assert.Null(motor.ParentCategoryId);
            Assert.Equal(motor.Id, Assert.Single(motor.Category1).ParentCategoryId);
        }

        [DatabaseFact]
        public void FindsTheFirmwareGroupRevisionOfAFirmwareCodeAndVersion()
        {
            var family = SaveFamily();

            using var db = new ZENLETIXDeviceEntities1();
            // This set joins a firmware's code and version to its group, revision number, family
            // and default-group flag, so one lookup by code, Major, Minor and Build yields all
            // four.
            var firmware = db.FirmwareGroupRevisionFirmwareCodes.Single(f => f.FirmwareCode == 7 && f.Major == 1 && f.Minor == 2 && f.Build == 3);
            Assert.Equal((family.FirmwareGroups.Single().Id, 2, family.Id, true),
                (firmware.FirmwareGroupId, firmware.FirmwareGroupRevisionNumber, firmware.DeviceFamilyId, firmware.IsDefaultFirmwareGroup));
        }

        [DatabaseFact]
        public void EverySetOfBothContextsCanBeQueried()
        {
            using var devices = new ZENLETIXDeviceEntities1();
            using var users = new ZENLETIXUserEntities();
            foreach (DbContext context in new DbContext[] { devices, users })
            {
                // The generic properties of a context are its sets. Enumerating each one runs a
                // real query, so a set whose table is absent from the schema fails here.
                foreach (var set in context.GetType().GetProperties().Where(p => p.PropertyType.IsGenericType))
                {
                    // The cast relies on IQueryable<T> being covariant, which lets every entity
                    // type be handled as object.
                    Assert.Empty((IQueryable<object>)set.GetValue(context));
                }
            }
        }

        [DatabaseFact]
        public void StoresConnectionHistoryInTheUserDatabase()
        {
            using (var users = new ZENLETIXUserEntities())
            {
                users.DeviceConnections.Add(new DeviceConnection { SerialNumber = "SN1", DeviceFamilyId = 1, FirmwareVersion = "1.2.3" });
                users.SaveChanges();
            }

            // A second context forces the value to come from the file and not from the first
            // context's tracked entity.
            using (var users = new ZENLETIXUserEntities())
            {
                Assert.Equal("1.2.3", users.DeviceConnections.Single(c => c.SerialNumber == "SN1").FirmwareVersion);
            }
            using var device = new SQLiteConnection("data source=ZENLETIXDevice.db");
            device.Open();
            // sqlite_master lists the file's tables, and count(*) comes back as a long, hence 0L.
            // Zero shows the connection history lives only in the user database.
            using var tables = new SQLiteCommand("SELECT count(*) FROM sqlite_master WHERE name = 'DeviceConnection'", device);
            Assert.Equal(0L, tables.ExecuteScalar());
        }

        [DatabaseFact]
        public void RefusesACodeFirstConnectionAndAMissingConnectionString()
        {
            // A plain provider connection string, not one in Entity Framework's metadata form,
            // makes the test expect the database-first context to refuse to build a Code First
            // model when first queried.
            File.WriteAllText("codefirst.config", "<configuration><connectionStrings><add name=\"ZENLETIXUserEntities\" "
                + "connectionString=\"data source=ZENLETIXUser.db\" providerName=\"System.Data.SQLite\" /></connectionStrings></configuration>");
            var codeFirst = new DbContextInfo(typeof(ZENLETIXUserEntities), OpenConfiguration("codefirst.config"));
            using var context = (ZENLETIXUserEntities)codeFirst.CreateInstance();
            Assert.Throws<UnintentionalCodeFirstException>(() => context.DeviceConnections.ToList());

            // No file named none.config is written, so the test expects an error when no
            // connection string for the context can be found.
            Assert.Throws<InvalidOperationException>(() => new DbContextInfo(typeof(ZENLETIXDeviceEntities1), OpenConfiguration("none.config")));
        }

        static Configuration OpenConfiguration(string file)
        {
            // The mapped file replaces the application configuration, so the context sees only the
            // connection strings that file declares.
            return ConfigurationManager.OpenMappedExeConfiguration(new ExeConfigurationFileMap { ExeConfigFilename = file }, ConfigurationUserLevel.None);
        }
    }
}
