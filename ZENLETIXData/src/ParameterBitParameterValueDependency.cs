/*
 * Ties a dependent bit to a parameter value, carrying the same set and clear texts, heading, notes
 * and status-level ids as the bit-to-bit link but no BitValue.
 */
namespace ZENLETIX.Data
{
    using System;
    
    public partial class ParameterBitParameterValueDependency
    {
        public long DependentParameterBitId { get; set; }
        public long ParameterValueId { get; set; }
        public string Notes { get; set; }
        public string SetDescription { get; set; }
        public string ClearDescription { get; set; }
        public Nullable<long> SetStatusLevel { get; set; }
        public Nullable<long> ClearStatusLevel { get; set; }
        /// <summary>
        /// IsActive and IsEnabled are nullable here, while both are plain bools on ParameterBit, so
        /// a null must be handled.
        /// </summary>
        public Nullable<bool> IsActive { get; set; }
        public System.DateTime CreatedOn { get; set; }
        public System.DateTime ModifiedOn { get; set; }
        public string Heading { get; set; }
        public Nullable<bool> IsEnabled { get; set; }
    
        public virtual ParameterBit ParameterBit { get; set; }
        public virtual StatusLevel StatusLevel { get; set; }
        public virtual StatusLevel StatusLevel1 { get; set; }
        public virtual ParameterValue ParameterValue { get; set; }
    }
}
