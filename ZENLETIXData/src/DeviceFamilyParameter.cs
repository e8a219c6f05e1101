/*
 * Joins a device family to a parameter, with no Id of its own. It holds nullable per-family values
 * for settings that Parameter also carries, such as display order, update type, word count,
 * signedness, decimal places, unit and value limits.
 */
namespace ZENLETIX.Data
{
    using System;
    
    public partial class DeviceFamilyParameter
    {
        public long DeviceFamilyId { get; set; }
        public long ParameterId { get; set; }
        public Nullable<int> DisplayOrder { get; set; }
        public Nullable<long> UpdateTypeId { get; set; }
        public Nullable<bool> IsActive { get; set; }
        public Nullable<bool> IsReadOnly { get; set; }
        public Nullable<int> NumberOfWords { get; set; }
        public Nullable<bool> ShowOnPreview { get; set; }
        public Nullable<bool> IsSigned { get; set; }
        public Nullable<int> NumberOfDecimalPlaces { get; set; }
        public string Unit { get; set; }
        /// <summary>
        /// Min, max and default are nullable decimals; a null leaves that value unset at this
        /// level.
        /// </summary>
        public Nullable<decimal> MinValue { get; set; }
        public Nullable<decimal> MaxValue { get; set; }
        public Nullable<decimal> DefaultValue { get; set; }
        public System.DateTime CreatedOn { get; set; }
        public System.DateTime ModifiedOn { get; set; }
    
        public virtual DeviceFamily DeviceFamily { get; set; }
        public virtual Parameter Parameter { get; set; }
    }
}
