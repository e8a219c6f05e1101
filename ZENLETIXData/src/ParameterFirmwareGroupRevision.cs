/*
 * Records, for one parameter within one firmware group, the revision group number where it
 * appears, an optional number where it is removed, and an optional decimal-place count.
 */
namespace ZENLETIX.Data
{
    using System;
    
    public partial class ParameterFirmwareGroupRevision
    {
        public long ParameterId { get; set; }
        public int IntroducedFirmwareRevisionGroupNumber { get; set; }
        /// <summary>
        /// Nullable, unlike the introduced number, so a row can hold a start with no end.
        /// </summary>
        public Nullable<int> RemovedFirmwareRevisionGroupNumber { get; set; }
        public long FirmwareGroupId { get; set; }
        public Nullable<int> NumberOfDecimalPlaces { get; set; }
        public System.DateTime CreatedOn { get; set; }
        public System.DateTime ModifiedOn { get; set; }
    
        public virtual Parameter Parameter { get; set; }
    }
}
