namespace ZENLETIX.Data
{
    using System;
    using System.Collections.Generic;
    
    public partial class CategoryType
    {
        /// <summary>
        /// Lookup row naming the kind of a category.
        /// </summary>
        public CategoryType()
        {
            this.Categories = new HashSet<Category>();
        }
    
        public long Id { get; set; }
        public string Name { get; set; }
        public System.DateTime CreatedOn { get; set; }
        public System.DateTime ModifiedOn { get; set; }
    
        /// <summary>
        /// Categories whose CategoryTypeId points at this row.
        /// </summary>
        public virtual ICollection<Category> Categories { get; set; }
    }
}
