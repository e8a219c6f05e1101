/*
 * Looks up the firmware build a device reports and prints the parameters of its firmware group
 * that are in force at that build's group revision, with family-specific units, bits and values.
 * It then adds a connection row to the user database and prints that serial number's connections
 * in time order. The device context is only read and the user context is only written here. An
 * unknown firmware build returns 1 before anything is written.
 */
namespace ZENLETIX.Data
{
    using System;
    using System.Data.Entity;
    using System.Linq;
    
    /// <summary>
    /// Connects a device as it reports itself: serial number, firmware code and version
    /// (major.minor.build). Prints the device family's parameters in force at that firmware's
    /// revision, then records the connection and prints the serial number's connection history.
    /// </summary>
    class Program
    {
        static int Main(string[] args)
        {
            // Needs at least three arguments in the order serial number, firmware code, version;
            // fewer throw IndexOutOfRangeException.
            string serialNumber = args[0], firmwareVersion = args[2];
            int code = int.Parse(args[1]);
            // The version needs at least three dot-separated integers: "2.10.7" gives major 2,
            // minor 10, build 7. A fourth part is ignored, fewer than three throw, and a
            // non-number makes int.Parse throw FormatException.
            int[] version = firmwareVersion.Split('.').Select(int.Parse).ToArray();
            int major = version[0], minor = version[1], build = version[2];
            using (var devices = new ZENLETIXDeviceEntities1())
            using (var users = new ZENLETIXUserEntities())
            {
                // All four columns together form this entity's key in the model writer, so at most
                // one row can match.
                var firmware = devices.FirmwareGroupRevisionFirmwareCodes.FirstOrDefault(f => f.FirmwareCode == code
                    && f.Major == major && f.Minor == minor && f.Build == build);
                if (firmware == null)
                {
                    Console.WriteLine($"Firmware code {code} version {firmwareVersion} is not in the device definitions.");
                    return 1;
                }
                // Single throws InvalidOperationException if the family or group row the firmware
                // points at is absent.
                var family = devices.DeviceFamilies.Include(f => f.FirmwareGroups).Single(f => f.Id == firmware.DeviceFamilyId);
                var group = family.FirmwareGroups.Single(g => g.Id == firmware.FirmwareGroupId);
                int revision = firmware.FirmwareGroupRevisionNumber;
                Console.WriteLine($"{family.Name}, firmware group {group.Name}, revision {revision}");
    
                // A parameter is in force when it was introduced at or before the revision and was
                // either never removed or removed only after it. At revision 3, a parameter
                // introduced at 2 and removed at 3 is left out, while one removed at 4 is kept.
                // The Include calls load the category, family settings, bits and values in this
                // one query for the loops below.
                var inForce = devices.DeviceParameters
                    .Include(p => p.Category)
                    .Include(p => p.Parameter.DeviceFamilyParameters)
                    .Include(p => p.Parameter.ParameterBits)
                    .Include(p => p.Parameter.ParameterValues)
                    .Where(p => p.FirmwareGroupId == group.Id && p.IntroducedFirmwareRevisionGroupNumber <= revision
                        && (p.RemovedFirmwareRevisionGroupNumber == null || p.RemovedFirmwareRevisionGroupNumber > revision))
                    .OrderBy(p => p.CategoryId).ThenBy(p => p.Number).ToList();
                // Groups come out in the order their first element appears, so categories follow
                // the CategoryId sort and parameters keep their Number order inside each.
                foreach (var category in inForce.GroupBy(p => p.Category))
                {
                    Console.WriteLine(category.Key.Description);
                    foreach (var deviceParameter in category)
                    {
                        // A family's own setting overrides the parameter's, and null keeps the parameter's.
                        var parameter = deviceParameter.Parameter;
                        var unit = parameter.DeviceFamilyParameters.FirstOrDefault(o => o.DeviceFamilyId == family.Id)?.Unit ?? parameter.Unit;
                        Console.WriteLine($"  {deviceParameter.Number} {deviceParameter.Title} [{unit}]");
                        // Rows with no family apply to every family and are listed alongside this
                        // family's own rows. Rows of other families are dropped.
                        foreach (var bit in parameter.ParameterBits.Where(b => b.DeviceFamilyId == null || b.DeviceFamilyId == family.Id).OrderBy(b => b.Index))
                        {
                            Console.WriteLine($"    bit {bit.Index}: {bit.SetDescription} / {bit.ClearDescription}");
                        }
                        foreach (var value in parameter.ParameterValues.Where(v => v.DeviceFamilyId == null || v.DeviceFamilyId == family.Id).OrderBy(v => v.Value))
                        {
                            Console.WriteLine($"    value {value.Value}: {value.Name}");
                        }
                    }
                }
    
                // One timestamp serves as both connect and disconnect time.
                var now = DateTime.Now;
                users.DeviceConnections.Add(new DeviceConnection { SerialNumber = serialNumber, DeviceFamilyId = family.Id,
                    FirmwareVersion = firmwareVersion, ConnectedDateTime = now, DisconnectedDateTime = now });
                // Saving before the history query makes the new connection appear in the listing
                // below.
                users.SaveChanges();
                Console.WriteLine($"Connection history of {serialNumber}:");
                foreach (var connection in users.DeviceConnections.Where(c => c.SerialNumber == serialNumber).OrderBy(c => c.ConnectedDateTime))
                {
                    Console.WriteLine($"  {connection.ConnectedDateTime:yyyy-MM-dd HH:mm:ss} family {connection.DeviceFamilyId} firmware {connection.FirmwareVersion}");
                }
            }
            return 0;
        }
    }
}
