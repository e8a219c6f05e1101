namespace ZENLETIX.Data
{
    using System;
    
    public partial class FirmwareGroupRevision
    {
        /// <summary>
        /// A numbered revision of a firmware group.
        /// </summary>
        public long Id { get; set; }
        public long FirmwareGroupId { get; set; }
        /// <summary>
        /// The number that IntroducedFirmwareRevisionGroupNumber and
        /// RemovedFirmwareRevisionGroupNumber refer to within the group.
        /// </summary>
        public int RevisionNumber { get; set; }
        public System.DateTime CreatedOn { get; set; }
        public System.DateTime ModifiedOn { get; set; }
    
        public virtual FirmwareGroup FirmwareGroup { get; set; }
    }
}
