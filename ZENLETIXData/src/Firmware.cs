namespace ZENLETIX.Data
{
    using System;
    
    public partial class Firmware
    {
        /// <summary>
        /// One firmware build of a firmware group, as a device reports it.
        /// </summary>
        public long Id { get; set; }
        public long FirmwareGroupId { get; set; }
        public int FirmwareCode { get; set; }
        public int Major { get; set; }
        public int Minor { get; set; }
        public int Build { get; set; }
        /// <summary>
        /// Number of the group revision this build belongs to.
        /// </summary>
        public int FirmwareGroupRevisionNumber { get; set; }
        public System.DateTime CreatedOn { get; set; }
        public System.DateTime ModifiedOn { get; set; }
    
        public virtual FirmwareGroup FirmwareGroup { get; set; }
    }
}
