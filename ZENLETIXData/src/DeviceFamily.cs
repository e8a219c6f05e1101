/*
 * Entity for a device family, holding only a name and timestamps besides five collections of
 * related rows. The parameter links, parameter groups and firmware groups point back to it through
 * their DeviceFamilyId.
 */
namespace ZENLETIX.Data
{
    using System;
    using System.Collections.Generic;
    
    public partial class DeviceFamily
    {
        /// <summary>
        /// Starts each collection as an empty set so related rows can be added before the family is
        /// saved, and enumeration on a new instance never meets null.
        /// </summary>
        public DeviceFamily()
        {
            this.DeviceFamilyParameters = new HashSet<DeviceFamilyParameter>();
            this.DeviceFamilyParameterGroups = new HashSet<DeviceFamilyParameterGroup>();
            this.FirmwareGroups = new HashSet<FirmwareGroup>();
            this.ParameterBits = new HashSet<ParameterBit>();
            this.ParameterValues = new HashSet<ParameterValue>();
        }
    
        public long Id { get; set; }
        public string Name { get; set; }
        public System.DateTime CreatedOn { get; set; }
        public System.DateTime ModifiedOn { get; set; }
    
        public virtual ICollection<DeviceFamilyParameter> DeviceFamilyParameters { get; set; }
        public virtual ICollection<DeviceFamilyParameterGroup> DeviceFamilyParameterGroups { get; set; }
        public virtual ICollection<FirmwareGroup> FirmwareGroups { get; set; }
        public virtual ICollection<ParameterBit> ParameterBits { get; set; }
        public virtual ICollection<ParameterValue> ParameterValues { get; set; }
    }
}
