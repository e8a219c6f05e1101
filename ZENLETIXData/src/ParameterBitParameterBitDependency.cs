/*
 * Ties a dependent bit, named by DependentParameterBitId, to another bit and the BitValue it is
 * checked against, with its own set and clear texts, heading and status-level ids; the row carries
 * no Id of its own.
 */
namespace ZENLETIX.Data
{
    using System;
    
    public partial class ParameterBitParameterBitDependency
    {
        public long DependentParameterBitId { get; set; }
        public long ParameterBitId { get; set; }
        public bool BitValue { get; set; }
        public string Notes { get; set; }
        public string SetDescription { get; set; }
        public string ClearDescription { get; set; }
        /// <summary>
        /// Holds a status-level id rather than a level object; StatusLevel and StatusLevel1 below
        /// are the matching references.
        /// </summary>
        public Nullable<long> SetStatusLevel { get; set; }
        public Nullable<long> ClearStatusLevel { get; set; }
        public Nullable<bool> IsActive { get; set; }
        public System.DateTime CreatedOn { get; set; }
        public System.DateTime ModifiedOn { get; set; }
        public string Heading { get; set; }
        public Nullable<bool> IsEnabled { get; set; }
    
        public virtual ParameterBit ParameterBit { get; set; }
        public virtual ParameterBit ParameterBit1 { get; set; }
        public virtual StatusLevel StatusLevel { get; set; }
        public virtual StatusLevel StatusLevel1 { get; set; }
    }
}
