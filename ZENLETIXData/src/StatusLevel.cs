/*
 * A named status level that parameter bits and both bit-dependency kinds point to. ParameterBit
 * and each of those dependency classes hold two StatusLevel references alongside their set and
 * clear status-level ids, so every relation here comes as a pair of collections. The constructor
 * sets all six to empty HashSets, so a new level can be linked without null checks.
 */
namespace ZENLETIX.Data
{
    using System;
    using System.Collections.Generic;
    
    public partial class StatusLevel
    {
        public StatusLevel()
        {
            this.ParameterBits = new HashSet<ParameterBit>();
            this.ParameterBits1 = new HashSet<ParameterBit>();
            this.ParameterBitParameterBitDependencies = new HashSet<ParameterBitParameterBitDependency>();
            this.ParameterBitParameterBitDependencies1 = new HashSet<ParameterBitParameterBitDependency>();
            this.ParameterBitParameterValueDependencies = new HashSet<ParameterBitParameterValueDependency>();
            this.ParameterBitParameterValueDependencies1 = new HashSet<ParameterBitParameterValueDependency>();
        }
    
        public long Id { get; set; }
        public string Name { get; set; }
        public System.DateTime CreatedOn { get; set; }
        public System.DateTime ModifiedOn { get; set; }
    
        public virtual ICollection<ParameterBit> ParameterBits { get; set; }
        /// <summary>
        /// Two ParameterBit collections, because a bit holds two separate StatusLevel references.
        /// </summary>
        public virtual ICollection<ParameterBit> ParameterBits1 { get; set; }
        public virtual ICollection<ParameterBitParameterBitDependency> ParameterBitParameterBitDependencies { get; set; }
        public virtual ICollection<ParameterBitParameterBitDependency> ParameterBitParameterBitDependencies1 { get; set; }
        public virtual ICollection<ParameterBitParameterValueDependency> ParameterBitParameterValueDependencies { get; set; }
        public virtual ICollection<ParameterBitParameterValueDependency> ParameterBitParameterValueDependencies1 { get; set; }
    }
}
