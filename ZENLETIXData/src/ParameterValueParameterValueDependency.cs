/*
 * Links a dependent parameter value to another value through ParameterValue and ParameterValue1,
 * with a name, notes and a nullable active flag.
 */
namespace ZENLETIX.Data
{
    using System;
    
    public partial class ParameterValueParameterValueDependency
    {
        public long DependentParameterValueId { get; set; }
        public long ParameterValueId { get; set; }
        public string Notes { get; set; }
        public string Name { get; set; }
        public Nullable<bool> IsActive { get; set; }
        public System.DateTime CreatedOn { get; set; }
        public System.DateTime ModifiedOn { get; set; }
    
        public virtual ParameterValue ParameterValue { get; set; }
        public virtual ParameterValue ParameterValue1 { get; set; }
    }
}
