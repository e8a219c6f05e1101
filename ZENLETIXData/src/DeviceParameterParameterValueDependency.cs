/*
 * Ties a device parameter to a parameter value, carrying nullable active, read-only and
 * unit-display flags, unit and label text. It differs from the bit variant by having no BitValue
 * and by an optional decimal place count.
 */
namespace ZENLETIX.Data
{
    using System;
    
    public partial class DeviceParameterParameterValueDependency
    {
        public long DeviceParameterId { get; set; }
        public long ParameterValueId { get; set; }
        public string Description { get; set; }
        public Nullable<bool> IsActive { get; set; }
        public Nullable<bool> IsReadOnly { get; set; }
        public Nullable<bool> DisplayUnit { get; set; }
        public string Unit { get; set; }
        public string Label { get; set; }
        public string AbbreviatedLabel { get; set; }
        public System.DateTime CreatedOn { get; set; }
        public System.DateTime ModifiedOn { get; set; }
        public Nullable<long> NumberOfDecimalPlaces { get; set; }
    
        public virtual DeviceParameter DeviceParameter { get; set; }
        public virtual ParameterValue ParameterValue { get; set; }
    }
}
