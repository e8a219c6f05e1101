/*
 * Links a dependent action to a parameter bit and the BitValue it is tied to, with optional label,
 * input value, visibility and enabled settings.
 */
namespace ZENLETIX.Data
{
    using System;
    
    public partial class ActionParameterBitDependency
    {
        public long DependentActionId { get; set; }
        /// <summary>
        /// Nullable, so a row may name no bit, and its ParameterBit navigation is then null.
        /// </summary>
        public Nullable<long> ParameterBitId { get; set; }
        public bool BitValue { get; set; }
        public string Description { get; set; }
        public string Label { get; set; }
        public Nullable<int> InputValue { get; set; }
        public Nullable<bool> IsVisible { get; set; }
        public Nullable<bool> IsEnabled { get; set; }
        public System.DateTime CreatedOn { get; set; }
        public System.DateTime ModifiedOn { get; set; }
    
        public virtual Action Action { get; set; }
        public virtual ParameterBit ParameterBit { get; set; }
    }
}
