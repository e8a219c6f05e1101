/*
 * Entity Framework entity for one action definition row, holding the action's display, timing and
 * confirmation settings plus foreign keys to its data type and an optional parameter. Its three
 * collections link it to bit-based and value-based dependency rows and to the per-category
 * placements in DeviceAction, each of which points back through its own Action property.
 */
namespace ZENLETIX.Data
{
    using System;
    using System.Collections.Generic;
    
    public partial class Action
    {
        /// <summary>
        /// Starts every collection as an empty HashSet so code can add to or enumerate them on a
        /// new instance without a null check. The context turns lazy loading off, so on a queried
        /// instance these sets hold only what a query included or explicitly loaded.
        /// </summary>
        public Action()
        {
            this.ActionParameterBitDependencies = new HashSet<ActionParameterBitDependency>();
            this.ActionParameterValueDependencies = new HashSet<ActionParameterValueDependency>();
            this.DeviceActions = new HashSet<DeviceAction>();
        }
    
        public long Id { get; set; }
        public string Name { get; set; }
        public string Label { get; set; }
        public long ActionDataTypeId { get; set; }
        public bool DisplayOnDeviceDashboard { get; set; }
        public bool IsEnabled { get; set; }
        public bool IsZENLETIXLinkSupported { get; set; }
        public bool IsVisible { get; set; }
        public int DisplayOrder { get; set; }
        public bool RequiresReset { get; set; }
        public bool RequiresReload { get; set; }
        public int PostDelayInMs { get; set; }
        public bool RefreshParametersBefore { get; set; }
        public bool ConfirmationRequired { get; set; }
        public string ConfirmationMessage { get; set; }
        public Nullable<int> ReadTimeoutInMs { get; set; }
        public Nullable<int> CommandNumber { get; set; }
        public string IconResourceName { get; set; }
        public Nullable<long> ParameterId { get; set; }
        public Nullable<int> InputValue { get; set; }
        public System.DateTime CreatedOn { get; set; }
        public System.DateTime ModifiedOn { get; set; }
        public bool IsModbusTCPSupported { get; set; }
        public bool DisplayInDeviceProperties { get; set; }
        public bool IsZENLETIXDisplaySupported { get; set; }
    
        public virtual Parameter Parameter { get; set; }
        public virtual ActionDataType ActionDataType { get; set; }
        public virtual ICollection<ActionParameterBitDependency> ActionParameterBitDependencies { get; set; }
        public virtual ICollection<ActionParameterValueDependency> ActionParameterValueDependencies { get; set; }
        public virtual ICollection<DeviceAction> DeviceActions { get; set; }
    }
}
