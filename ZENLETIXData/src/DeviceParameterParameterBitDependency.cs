/*
 * Ties a device parameter to a parameter bit and the BitValue it depends on, carrying nullable
 * active, read-only and unit-display flags plus unit, label and abbreviated label text. It has no
 * Id property of its own.
 */
namespace ZENLETIX.Data
{
    using System;
    
    public partial class DeviceParameterParameterBitDependency
    {
        public long DeviceParameterId { get; set; }
        public long ParameterBitId { get; set; }
        public bool BitValue { get; set; }
        public string Description { get; set; }
        public Nullable<bool> IsActive { get; set; }
        public Nullable<bool> IsReadOnly { get; set; }
        public Nullable<bool> DisplayUnit { get; set; }
        public string Unit { get; set; }
        public string Label { get; set; }
        public string AbbreviatedLabel { get; set; }
        public System.DateTime CreatedOn { get; set; }
        public System.DateTime ModifiedOn { get; set; }
    
        public virtual DeviceParameter DeviceParameter { get; set; }
        public virtual ParameterBit ParameterBit { get; set; }
    }
}
