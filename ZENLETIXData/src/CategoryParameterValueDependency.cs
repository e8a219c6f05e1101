namespace ZENLETIX.Data
{
    using System;
    
    public partial class CategoryParameterValueDependency
    {
        /// <summary>
        /// Rule applying to the parameters of a category when a parameter holds the referenced value.
        /// </summary>
        public long Id { get; set; }
        public long CategoryId { get; set; }
        public long ParameterValueId { get; set; }
        public string Description { get; set; }
        /// <summary>
        /// Null leaves the category's visibility as it is.
        /// </summary>
        public Nullable<bool> IsVisible { get; set; }
        /// <summary>
        /// Null leaves the parameters' read-only state as it is.
        /// </summary>
        public Nullable<bool> ParametersAreReadOnly { get; set; }
        public System.DateTime CreatedOn { get; set; }
        public System.DateTime ModifiedOn { get; set; }
    
        public virtual Category Category { get; set; }
        public virtual ParameterValue ParameterValue { get; set; }
    }
}
