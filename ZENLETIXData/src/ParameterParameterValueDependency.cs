/*
 * Links a dependent parameter to a parameter value instead of a bit and BitValue, with the same
 * description, labels, unit text and nullable active, read-only and unit-display flags as the bit
 * form.
 */
namespace ZENLETIX.Data
{
    using System;
    
    public partial class ParameterParameterValueDependency
    {
        public long DependentParameterId { get; set; }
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
    
        public virtual Parameter Parameter { get; set; }
        public virtual ParameterValue ParameterValue { get; set; }
    }
}
