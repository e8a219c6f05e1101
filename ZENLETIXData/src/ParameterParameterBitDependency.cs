/*
 * Links a dependent parameter to a bit and a BitValue, carrying a description, label, abbreviated
 * label, unit text and nullable active, read-only and unit-display flags for that pairing.
 */
namespace ZENLETIX.Data
{
    using System;
    
    public partial class ParameterParameterBitDependency
    {
        public long DependentParameterId { get; set; }
        public long ParameterBitId { get; set; }
        public bool BitValue { get; set; }
        public string Description { get; set; }
        public Nullable<bool> IsActive { get; set; }
        public Nullable<bool> IsReadOnly { get; set; }
        /// <summary>
        /// DisplayUnit is only a nullable flag, while Unit holds the unit text itself.
        /// </summary>
        public Nullable<bool> DisplayUnit { get; set; }
        public string Unit { get; set; }
        public string Label { get; set; }
        public string AbbreviatedLabel { get; set; }
        public System.DateTime CreatedOn { get; set; }
        public System.DateTime ModifiedOn { get; set; }
    
        public virtual Parameter Parameter { get; set; }
        public virtual ParameterBit ParameterBit { get; set; }
    }
}
