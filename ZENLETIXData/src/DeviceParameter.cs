/*
 * Places a parameter under a category at a given Number and Title for a firmware group, bounded by
 * firmware revision group numbers, with optional qualifier, active, read-only and default-value
 * settings. Bit-based and value-based dependency rows refer to it through their DeviceParameterId
 * and hang from its two collections.
 */
namespace ZENLETIX.Data
{
    using System;
    using System.Collections.Generic;
    
    public partial class DeviceParameter
    {
        /// <summary>
        /// Starts both dependency collections empty so a new instance can be filled or enumerated
        /// without a null check.
        /// </summary>
        public DeviceParameter()
        {
            this.DeviceParameterParameterBitDependencies = new HashSet<DeviceParameterParameterBitDependency>();
            this.DeviceParameterParameterValueDependencies = new HashSet<DeviceParameterParameterValueDependency>();
        }
    
        public long Id { get; set; }
        public long ParameterId { get; set; }
        public int Number { get; set; }
        public string Title { get; set; }
        public long CategoryId { get; set; }
        public Nullable<int> ParameterQualifier { get; set; }
        public string ParameterQualifierDisplay { get; set; }
        public int IntroducedFirmwareRevisionGroupNumber { get; set; }
        /// <summary>
        /// Nullable, unlike the required introduced number.
        /// </summary>
        public Nullable<int> RemovedFirmwareRevisionGroupNumber { get; set; }
        public long FirmwareGroupId { get; set; }
        public Nullable<bool> IsActive { get; set; }
        public Nullable<bool> IsReadOnly { get; set; }
        public System.DateTime CreatedOn { get; set; }
        public System.DateTime ModifiedOn { get; set; }
        public Nullable<decimal> DefaultValue { get; set; }
    
        public virtual Category Category { get; set; }
        public virtual Parameter Parameter { get; set; }
        public virtual ICollection<DeviceParameterParameterBitDependency> DeviceParameterParameterBitDependencies { get; set; }
        public virtual ICollection<DeviceParameterParameterValueDependency> DeviceParameterParameterValueDependencies { get; set; }
    }
}
