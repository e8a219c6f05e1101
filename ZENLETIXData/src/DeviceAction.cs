/*
 * Places an action under a category for a firmware group, bounded by firmware revision group
 * numbers, and holds nullable versions of the action's reset, reload, delay, confirmation,
 * command, parameter and input settings.
 */
namespace ZENLETIX.Data
{
    using System;
    
    public partial class DeviceAction
    {
        public long Id { get; set; }
        public long ActionId { get; set; }
        public long CategoryId { get; set; }
        public int IntroducedFirmwareRevisionGroupNumber { get; set; }
        /// <summary>
        /// Only the introduced number is required; the removed number may be null.
        /// </summary>
        public Nullable<int> RemovedFirmwareRevisionGroupNumber { get; set; }
        public long FirmwareGroupId { get; set; }
        public Nullable<bool> RequiresReset { get; set; }
        public Nullable<bool> RequiresReload { get; set; }
        public Nullable<int> PostDelayInMs { get; set; }
        public Nullable<bool> ConfirmationRequired { get; set; }
        public string ConfirmationMessage { get; set; }
        public Nullable<int> CommandNumber { get; set; }
        /// <summary>
        /// Nullable, so the Parameter navigation below may be null.
        /// </summary>
        public Nullable<long> ParameterId { get; set; }
        public Nullable<int> InputValue { get; set; }
        public System.DateTime CreatedOn { get; set; }
        public System.DateTime ModifiedOn { get; set; }
    
        public virtual Action Action { get; set; }
        public virtual Category Category { get; set; }
        public virtual Parameter Parameter { get; set; }
    }
}
