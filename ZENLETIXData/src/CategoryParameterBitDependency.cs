/*
 * Ties a category to a parameter bit and the BitValue it depends on, with its own Id and nullable
 * flags for visibility and for making the category's parameters read-only.
 */
namespace ZENLETIX.Data
{
    using System;
    
    public partial class CategoryParameterBitDependency
    {
        public long Id { get; set; }
        public long CategoryId { get; set; }
        public long ParameterBitId { get; set; }
        public string Description { get; set; }
        public bool BitValue { get; set; }
        public Nullable<bool> IsVisible { get; set; }
        public Nullable<bool> ParametersAreReadOnly { get; set; }
        public System.DateTime CreatedOn { get; set; }
        public System.DateTime ModifiedOn { get; set; }
    
        public virtual Category Category { get; set; }
        public virtual ParameterBit ParameterBit { get; set; }
    }
}
