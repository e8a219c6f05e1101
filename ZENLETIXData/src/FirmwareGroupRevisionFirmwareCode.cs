/*
 * Flat row mapping a firmware code and its major, minor and build numbers to a firmware group
 * revision, a firmware group and a device family, with no navigation properties.
 */
namespace ZENLETIX.Data
{
    public partial class FirmwareGroupRevisionFirmwareCode
    {
        public int FirmwareCode { get; set; }
        public int Major { get; set; }
        public int Build { get; set; }
        public int Minor { get; set; }
        public int FirmwareGroupRevisionNumber { get; set; }
        public long FirmwareGroupId { get; set; }
        public long DeviceFamilyId { get; set; }
        public bool IsDefaultFirmwareGroup { get; set; }
    }
}
