/*
 * Represents one named integer value of a parameter, optionally tied to a device family, and links
 * it to every dependency and firmware-revision row that refers to it. The constructor sets each of
 * the eight collections to an empty HashSet, so a new instance can be added to straight away;
 * assigning null through a setter is still possible. ParameterId and DeviceFamilyId sit beside the
 * Parameter and DeviceFamily references that describe the same links.
 */
namespace ZENLETIX.Data
{
    using System;
    using System.Collections.Generic;
    
    public partial class ParameterValue
    {
        public ParameterValue()
        {
            this.ActionParameterValueDependencies = new HashSet<ActionParameterValueDependency>();
            this.CategoryParameterValueDependencies = new HashSet<CategoryParameterValueDependency>();
            this.DeviceParameterParameterValueDependencies = new HashSet<DeviceParameterParameterValueDependency>();
            this.ParameterBitParameterValueDependencies = new HashSet<ParameterBitParameterValueDependency>();
            this.ParameterParameterValueDependencies = new HashSet<ParameterParameterValueDependency>();
            this.ParameterValueFirmwareGroupRevisions = new HashSet<ParameterValueFirmwareGroupRevision>();
            this.ParameterValueParameterValueDependencies = new HashSet<ParameterValueParameterValueDependency>();
            this.ParameterValueParameterValueDependencies1 = new HashSet<ParameterValueParameterValueDependency>();
        }
    
        public long Id { get; set; }
        public long ParameterId { get; set; }
        /// <summary>
        /// Nullable, so a value need not belong to any device family.
        /// </summary>
        public Nullable<long> DeviceFamilyId { get; set; }
        /// <summary>
        /// An int with no range check in this class, and nothing here stops two values of one
        /// parameter from sharing the same number.
        /// </summary>
        public int Value { get; set; }
        public string Name { get; set; }
        /// <summary>
        /// A plain flag; nothing in this class limits a parameter to a single default value.
        /// </summary>
        public bool IsDefault { get; set; }
        public bool IsActive { get; set; }
        public System.DateTime CreatedOn { get; set; }
        public System.DateTime ModifiedOn { get; set; }
    
        public virtual ICollection<ActionParameterValueDependency> ActionParameterValueDependencies { get; set; }
        public virtual ICollection<CategoryParameterValueDependency> CategoryParameterValueDependencies { get; set; }
        public virtual DeviceFamily DeviceFamily { get; set; }
        public virtual ICollection<DeviceParameterParameterValueDependency> DeviceParameterParameterValueDependencies { get; set; }
        public virtual Parameter Parameter { get; set; }
        public virtual ICollection<ParameterBitParameterValueDependency> ParameterBitParameterValueDependencies { get; set; }
        public virtual ICollection<ParameterParameterValueDependency> ParameterParameterValueDependencies { get; set; }
        public virtual ICollection<ParameterValueFirmwareGroupRevision> ParameterValueFirmwareGroupRevisions { get; set; }
        public virtual ICollection<ParameterValueParameterValueDependency> ParameterValueParameterValueDependencies { get; set; }
        /// <summary>
        /// A value can take either ParameterValue role in a value-to-value dependency, hence two
        /// collections of the same type.
        /// </summary>
        public virtual ICollection<ParameterValueParameterValueDependency> ParameterValueParameterValueDependencies1 { get; set; }
    }
}
