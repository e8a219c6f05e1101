/*
 * Links a dependent action to a parameter value, carrying optional label, input value, enabled and
 * visibility settings; unlike the bit variant, ParameterValueId is required, so every row names a
 * ParameterValue.
 */
namespace ZENLETIX.Data
{
    using System;
    
    public partial class ActionParameterValueDependency
    {
        public long DependentActionId { get; set; }
        public long ParameterValueId { get; set; }
        public string Description { get; set; }
        public string Label { get; set; }
        public Nullable<int> InputValue { get; set; }
        public Nullable<bool> IsEnabled { get; set; }
        public Nullable<bool> IsVisible { get; set; }
        public System.DateTime CreatedOn { get; set; }
        public System.DateTime ModifiedOn { get; set; }
    
        public virtual Action Action { get; set; }
        public virtual ParameterValue ParameterValue { get; set; }
    }
}
