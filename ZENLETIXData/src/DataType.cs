namespace ZENLETIX.Data
{
    using System;
    using System.Collections.Generic;
    
    public partial class DataType
    {
        /// <summary>
        /// Lookup row naming how a parameter's value is encoded.
        /// </summary>
        public DataType()
        {
            this.Parameters = new HashSet<Parameter>();
        }
    
        public long Id { get; set; }
        public string Name { get; set; }
        public System.DateTime CreatedOn { get; set; }
        public System.DateTime ModifiedOn { get; set; }
    
        /// <summary>
        /// Parameters whose DataTypeId points at this row.
        /// </summary>
        public virtual ICollection<Parameter> Parameters { get; set; }
    }
}
