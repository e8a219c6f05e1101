namespace ZENLETIX.Data
{
    using System;
    
    public partial class ParameterValueFirmwareGroupRevision
    {
        public long ParameterValueId { get; set; }
        public int IntroducedFirmwareRevisionGroupNumber { get; set; }
        /// <summary>
        /// A null here means the parameter value has not been removed in any later firmware
        /// group revision.
        /// </summary>
        public Nullable<int> RemovedFirmwareRevisionGroupNumber { get; set; }
        public long FirmwareGroupId { get; set; }
        public System.DateTime CreatedOn { get; set; }
        public System.DateTime ModifiedOn { get; set; }
    
        public virtual ParameterValue ParameterValue { get; set; }
    }
}
