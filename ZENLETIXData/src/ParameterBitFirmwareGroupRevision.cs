namespace ZENLETIX.Data
{
    using System;
    
    public partial class ParameterBitFirmwareGroupRevision
    {
        public long ParameterBitId { get; set; }
        public int IntroducedFirmwareRevisionGroupNumber { get; set; }
        /// <summary>
        /// A null here means the parameter bit has not been removed in any later firmware
        /// group revision.
        /// </summary>
        public Nullable<int> RemovedFirmwareRevisionGroupNumber { get; set; }
        public long FirmwareGroupId { get; set; }
        public System.DateTime CreatedOn { get; set; }
        public System.DateTime ModifiedOn { get; set; }
    
        public virtual ParameterBit ParameterBit { get; set; }
    }
}
