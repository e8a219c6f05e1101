/*
 * Groups firmware for one device family, with a name, an IsDefault flag, and collections of the
 * firmwares and firmware group revisions that belong to it.
 */
namespace ZENLETIX.Data
{
    using System;
    using System.Collections.Generic;
    
    public partial class FirmwareGroup
    {
        /// <summary>
        /// Starts both collections empty so a new group can take firmwares and revisions at once.
        /// </summary>
        public FirmwareGroup()
        {
            this.Firmwares = new HashSet<Firmware>();
            this.FirmwareGroupRevisions = new HashSet<FirmwareGroupRevision>();
        }
    
        public long Id { get; set; }
        public long DeviceFamilyId { get; set; }
        public string Name { get; set; }
        public System.DateTime CreatedOn { get; set; }
        public System.DateTime ModifiedOn { get; set; }
        public bool IsDefault { get; set; }
    
        public virtual DeviceFamily DeviceFamily { get; set; }
        public virtual ICollection<Firmware> Firmwares { get; set; }
        public virtual ICollection<FirmwareGroupRevision> FirmwareGroupRevisions { get; set; }
    }
}
