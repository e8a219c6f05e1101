namespace ZENLETIX.Data
{
    using System;
    using System.Collections.Generic;
    
    public partial class UpdateType
    {
        /// <summary>
        /// Lookup row naming how a parameter's value is refreshed from the device.
        /// </summary>
        public UpdateType()
        {
            this.Parameters = new HashSet<Parameter>();
        }
    
        public long Id { get; set; }
        public string Name { get; set; }
        public System.DateTime CreatedOn { get; set; }
        public System.DateTime ModifiedOn { get; set; }
    
        /// <summary>
        /// Parameters whose UpdateTypeId points at this row.
        /// </summary>
        public virtual ICollection<Parameter> Parameters { get; set; }
    }
}
