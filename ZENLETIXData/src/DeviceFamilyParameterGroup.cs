/*
 * Names a span of parameter numbers within a device family, from StartParameterNumber to
 * EndParameterNumber, with optional flags that mark calibration groups and whether they may be
 * picked for a calibration load.
 */
namespace ZENLETIX.Data
{
    using System;
    
    public partial class DeviceFamilyParameterGroup
    {
        public long Id { get; set; }
        public long DeviceFamilyId { get; set; }
        public string Name { get; set; }
        public string DisplayName { get; set; }
        public int StartParameterNumber { get; set; }
        public int EndParameterNumber { get; set; }
        public Nullable<bool> IsCalibration { get; set; }
        public Nullable<bool> AllowSelectionForCalibrationLoad { get; set; }
        public System.DateTime CreatedOn { get; set; }
        public System.DateTime ModifiedOn { get; set; }
    
        public virtual DeviceFamily DeviceFamily { get; set; }
    }
}
