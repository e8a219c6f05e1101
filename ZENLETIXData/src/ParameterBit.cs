/*
 * Describes one bit of a parameter record, with texts and status-level ids for its set and clear
 * states, and links it to its parameter, device family, status levels and each dependency and
 * firmware-revision row that refers to it. The constructor fills every collection with an empty
 * HashSet, so code can add to a new instance at once, though the setters still accept null. Scalar
 * ids sit beside the matching navigation properties, so ParameterId and Parameter describe the
 * same link and should agree.
 */
namespace ZENLETIX.Data
{
    using System;
    using System.Collections.Generic;
    
    public partial class ParameterBit
    {
        /// <summary>
        /// Each HashSet keeps one entry per instance, so adding the same dependency object twice
        /// leaves the collection unchanged.
        /// </summary>
        public ParameterBit()
        {
            this.ActionParameterBitDependencies = new HashSet<ActionParameterBitDependency>();
            this.CategoryParameterBitDependencies = new HashSet<CategoryParameterBitDependency>();
            this.DeviceParameterParameterBitDependencies = new HashSet<DeviceParameterParameterBitDependency>();
            this.ParameterBitFirmwareGroupRevisions = new HashSet<ParameterBitFirmwareGroupRevision>();
            this.ParameterBitParameterBitDependencies = new HashSet<ParameterBitParameterBitDependency>();
            // A bit can take either of the two ParameterBit roles in a bit-to-bit dependency,
            // which is why the same dependency type gets two collections here.
            this.ParameterBitParameterBitDependencies1 = new HashSet<ParameterBitParameterBitDependency>();
            this.ParameterBitParameterValueDependencies = new HashSet<ParameterBitParameterValueDependency>();
            this.ParameterParameterBitDependencies = new HashSet<ParameterParameterBitDependency>();
        }
    
        public long Id { get; set; }
        public long ParameterId { get; set; }
        public Nullable<long> DeviceFamilyId { get; set; }
        public int Index { get; set; }
        public string SetDescription { get; set; }
        public string ClearDescription { get; set; }
        public Nullable<long> SetStatusLevelId { get; set; }
        public Nullable<long> ClearStatusLevelId { get; set; }
        /// <summary>
        /// Nullable, so this flag can be unset as well as true or false, and readers must handle
        /// all three states.
        /// </summary>
        public Nullable<bool> IncludeInCombinedStatus { get; set; }
        public bool DefaultValue { get; set; }
        public bool IsActive { get; set; }
        public System.DateTime CreatedOn { get; set; }
        public System.DateTime ModifiedOn { get; set; }
        public string Heading { get; set; }
        public bool IsEnabled { get; set; }
    
        public virtual ICollection<ActionParameterBitDependency> ActionParameterBitDependencies { get; set; }
        public virtual ICollection<CategoryParameterBitDependency> CategoryParameterBitDependencies { get; set; }
        public virtual DeviceFamily DeviceFamily { get; set; }
        public virtual ICollection<DeviceParameterParameterBitDependency> DeviceParameterParameterBitDependencies { get; set; }
        public virtual Parameter Parameter { get; set; }
        public virtual StatusLevel StatusLevel { get; set; }
        /// <summary>
        /// A second StatusLevel reference, one for each of the two status-level ids above.
        /// </summary>
        public virtual StatusLevel StatusLevel1 { get; set; }
        public virtual ICollection<ParameterBitFirmwareGroupRevision> ParameterBitFirmwareGroupRevisions { get; set; }
        public virtual ICollection<ParameterBitParameterBitDependency> ParameterBitParameterBitDependencies { get; set; }
        public virtual ICollection<ParameterBitParameterBitDependency> ParameterBitParameterBitDependencies1 { get; set; }
        public virtual ICollection<ParameterBitParameterValueDependency> ParameterBitParameterValueDependencies { get; set; }
        public virtual ICollection<ParameterParameterBitDependency> ParameterParameterBitDependencies { get; set; }
    }
}
