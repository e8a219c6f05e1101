/*
 * Records one device connection: identifying and display details, connection type and id,
 * hardware, model and firmware details, and connect and disconnect times. It is exposed by
 * ZENLETIXUserEntities and not by the device context.
 */
namespace ZENLETIX.Data
{
    using System;
    
    public partial class DeviceConnection
    {
        public long Id { get; set; }
        public string SerialNumber { get; set; }
        public string Tag { get; set; }
        public string DisplayTitle { get; set; }
        public string IconName { get; set; }
        public long ConnectionType { get; set; }
        public string ConnectionUniqueId { get; set; }
        public long DeviceFamilyId { get; set; }
        public string HardwareDescription { get; set; }
        public string ModelNumber { get; set; }
        public string FirmwareVersion { get; set; }
        public int FirmwareId { get; set; }
        public System.DateTime ConnectedDateTime { get; set; }
        public System.DateTime DisconnectedDateTime { get; set; }
    }
}
