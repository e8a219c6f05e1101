/*
 * Entity for a parameter definition: labels, classification, display order, data type and update
 * type keys, flags for which links, protocols and features support or log it, word count, decimal
 * places, signedness, unit, value limits and an optional write warning. Nine collections tie it to
 * the actions, device actions, device family links, device parameters, bits, values, dependency
 * rows and firmware group revisions that use it. Action, DeviceAction, DeviceFamilyParameter and
 * DeviceParameter each reach it back through a ParameterId.
 */
namespace ZENLETIX.Data
{
    using System;
    using System.Collections.Generic;
    
    public partial class Parameter
    {
        /// <summary>
        /// Starts all nine collections as empty sets so a new parameter can take related rows or be
        /// enumerated without a null check. With lazy loading off, a queried parameter's
        /// collections hold only what was included or loaded.
        /// </summary>
        public Parameter()
        {
            this.Actions = new HashSet<Action>();
            this.DeviceActions = new HashSet<DeviceAction>();
            this.DeviceFamilyParameters = new HashSet<DeviceFamilyParameter>();
            this.DeviceParameters = new HashSet<DeviceParameter>();
            this.ParameterBits = new HashSet<ParameterBit>();
            this.ParameterParameterBitDependencies = new HashSet<ParameterParameterBitDependency>();
            this.ParameterParameterValueDependencies = new HashSet<ParameterParameterValueDependency>();
            this.ParameterValues = new HashSet<ParameterValue>();
            this.ParameterFirmwareGroupRevisions = new HashSet<ParameterFirmwareGroupRevision>();
        }
    
        public long Id { get; set; }
        public string Name { get; set; }
        public string Label { get; set; }
        public string AbbreviatedLabel { get; set; }
        public string Classification { get; set; }
        public int DisplayOrder { get; set; }
        public long DataTypeId { get; set; }
        public long UpdateTypeId { get; set; }
        public bool IsActive { get; set; }
        public bool IsReadOnly { get; set; }
        public bool DisplayInDeviceProperties { get; set; }
        public bool IsZENLETIXLinkSupported { get; set; }
        public bool IsZENLETIXLinkPassivelyMonitored { get; set; }
        public bool IsConfigFileLoadable { get; set; }
        public bool IsDataLogged { get; set; }
        public Nullable<int> NumberOfDisplayLines { get; set; }
        /// <summary>
        /// NumberOfWords is required here, while DeviceFamilyParameter carries a nullable version
        /// of the same setting.
        /// </summary>
        public int NumberOfWords { get; set; }
        public Nullable<int> NumberOfDecimalPlaces { get; set; }
        public Nullable<bool> IsSigned { get; set; }
        public Nullable<bool> DisplayUnit { get; set; }
        public string Unit { get; set; }
        /// <summary>
        /// The limits and the default are nullable, so any of them may be absent for a parameter.
        /// </summary>
        public Nullable<decimal> MinValue { get; set; }
        public Nullable<decimal> MaxValue { get; set; }
        public Nullable<decimal> DefaultValue { get; set; }
        public System.DateTime CreatedOn { get; set; }
        public System.DateTime ModifiedOn { get; set; }
        public string WriteWarningMessage { get; set; }
        public bool IsModbusTCPSupported { get; set; }
        public bool IncludeWithUsageData { get; set; }
        public bool IsZENLETIXDisplaySupported { get; set; }
    
        public virtual ICollection<Action> Actions { get; set; }
        /// <summary>
        /// DataType and UpdateType are not fetched on access, because the context disables lazy
        /// loading; include them in the query when they are needed.
        /// </summary>
        public virtual DataType DataType { get; set; }
        public virtual ICollection<DeviceAction> DeviceActions { get; set; }
        public virtual ICollection<DeviceFamilyParameter> DeviceFamilyParameters { get; set; }
        public virtual ICollection<DeviceParameter> DeviceParameters { get; set; }
        public virtual UpdateType UpdateType { get; set; }
        public virtual ICollection<ParameterBit> ParameterBits { get; set; }
        public virtual ICollection<ParameterParameterBitDependency> ParameterParameterBitDependencies { get; set; }
        public virtual ICollection<ParameterParameterValueDependency> ParameterParameterValueDependencies { get; set; }
        public virtual ICollection<ParameterValue> ParameterValues { get; set; }
        public virtual ICollection<ParameterFirmwareGroupRevision> ParameterFirmwareGroupRevisions { get; set; }
    }
}
