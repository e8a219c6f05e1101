/*
 * Entity for a category row: a description, an optional qualifier with display text, a required
 * category type, and the device actions, device parameters and bit- or value-based dependencies
 * filed under it.
 */
namespace ZENLETIX.Data
{
    using System;
    using System.Collections.Generic;
    
    public partial class Category
    {
        /// <summary>
        /// Starts all five collections empty so they can be added to or enumerated on a new
        /// instance without a null check.
        /// </summary>
        public Category()
        {
            this.Category1 = new HashSet<Category>();
            this.CategoryParameterBitDependencies = new HashSet<CategoryParameterBitDependency>();
            this.CategoryParameterValueDependencies = new HashSet<CategoryParameterValueDependency>();
            this.DeviceActions = new HashSet<DeviceAction>();
            this.DeviceParameters = new HashSet<DeviceParameter>();
        }
    
        public long Id { get; set; }
        public string Description { get; set; }
        /// <summary>
        /// Nullable, so a category need not name a parent.
        /// </summary>
        public Nullable<long> ParentCategoryId { get; set; }
        public Nullable<int> Qualifier { get; set; }
        public string QualifierDisplay { get; set; }
        public long CategoryTypeId { get; set; }
        public System.DateTime CreatedOn { get; set; }
        public System.DateTime ModifiedOn { get; set; }
    
        /// <summary>
        /// Category1 and Category2 both point back to Category itself, linking categories to one
        /// another.
        /// </summary>
        public virtual ICollection<Category> Category1 { get; set; }
        public virtual Category Category2 { get; set; }
        public virtual CategoryType CategoryType { get; set; }
        public virtual ICollection<CategoryParameterBitDependency> CategoryParameterBitDependencies { get; set; }
        public virtual ICollection<CategoryParameterValueDependency> CategoryParameterValueDependencies { get; set; }
        public virtual ICollection<DeviceAction> DeviceActions { get; set; }
        public virtual ICollection<DeviceParameter> DeviceParameters { get; set; }
    }
}
