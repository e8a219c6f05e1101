namespace ZENLETIX.Data
{
    using System;
    using System.Collections.Generic;
    
    public partial class ActionDataType
    {
        /// <summary>
        /// Lookup row naming the kind of data an action sends.
        /// </summary>
        public ActionDataType()
        {
            this.Actions = new HashSet<Action>();
        }
    
        public long Id { get; set; }
        public string Name { get; set; }
        public System.DateTime CreatedOn { get; set; }
        public System.DateTime ModifiedOn { get; set; }
    
        /// <summary>
        /// Actions whose ActionDataTypeId points at this row.
        /// </summary>
        public virtual ICollection<Action> Actions { get; set; }
    }
}
