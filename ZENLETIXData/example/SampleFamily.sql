-- A small device family for the example: run after ../sql/ZENLETIXDevice.sql on the same database.
INSERT INTO DeviceFamily VALUES (1, 'Pump drive', '2026-01-01', '2026-01-01');
INSERT INTO FirmwareGroup VALUES (1, 1, 'Main', '2026-01-01', '2026-01-01', 1);
INSERT INTO FirmwareGroupRevision VALUES (1, 1, 1, '2026-01-01', '2026-01-01'), (2, 1, 2, '2026-01-01', '2026-01-01');
INSERT INTO Firmware VALUES (1, 1, 7, 1, 0, 0, 1, '2026-01-01', '2026-01-01'), (2, 1, 7, 1, 2, 3, 2, '2026-01-01', '2026-01-01');
INSERT INTO CategoryType VALUES (1, 'Page', '2026-01-01', '2026-01-01');
INSERT INTO Category VALUES (1, 'Motor', NULL, NULL, NULL, 1, '2026-01-01', '2026-01-01');
INSERT INTO DataType VALUES (1, 'Word', '2026-01-01', '2026-01-01');
INSERT INTO UpdateType VALUES (1, 'Poll', '2026-01-01', '2026-01-01');
INSERT INTO StatusLevel VALUES (1, 'OK', '2026-01-01', '2026-01-01'), (2, 'Fault', '2026-01-01', '2026-01-01');
INSERT INTO Parameter (Id, Name, DisplayOrder, DataTypeId, UpdateTypeId, IsActive, IsReadOnly, DisplayInDeviceProperties,
    IsZENLETIXLinkSupported, IsZENLETIXLinkPassivelyMonitored, IsConfigFileLoadable, IsDataLogged, NumberOfWords, Unit,
    CreatedOn, ModifiedOn, IsModbusTCPSupported, IncludeWithUsageData, IsZENLETIXDisplaySupported)
VALUES (1, 'Speed', 1, 1, 1, 1, 0, 1, 1, 0, 1, 1, 1, 'rpm', '2026-01-01', '2026-01-01', 0, 0, 0),
    (2, 'Status', 2, 1, 1, 1, 1, 1, 1, 0, 0, 1, 1, NULL, '2026-01-01', '2026-01-01', 0, 0, 0),
    (3, 'Mode', 3, 1, 1, 1, 0, 1, 1, 0, 1, 0, 1, NULL, '2026-01-01', '2026-01-01', 0, 0, 0);
INSERT INTO DeviceFamilyParameter (DeviceFamilyId, ParameterId, Unit, CreatedOn, ModifiedOn) VALUES (1, 1, '1/min', '2026-01-01', '2026-01-01');
INSERT INTO ParameterBit (Id, ParameterId, "Index", SetDescription, ClearDescription, SetStatusLevelId, ClearStatusLevelId,
    DefaultValue, IsActive, CreatedOn, ModifiedOn, IsEnabled)
VALUES (1, 2, 0, 'Running', 'Stopped', 1, 1, 0, 1, '2026-01-01', '2026-01-01', 1),
    (2, 2, 1, 'Overload', 'No overload', 2, 1, 0, 1, '2026-01-01', '2026-01-01', 1);
INSERT INTO ParameterValue (Id, ParameterId, Value, Name, IsDefault, IsActive, CreatedOn, ModifiedOn)
VALUES (1, 3, 0, 'Manual', 1, 1, '2026-01-01', '2026-01-01'), (2, 3, 1, 'Automatic', 0, 1, '2026-01-01', '2026-01-01');
-- Mode comes in at revision 2, so firmware 1.0.0 (revision 1) shows only Speed and Status.
INSERT INTO DeviceParameter (Id, ParameterId, Number, Title, CategoryId, IntroducedFirmwareRevisionGroupNumber, FirmwareGroupId, CreatedOn, ModifiedOn)
VALUES (1, 1, 100, 'Motor speed', 1, 1, 1, '2026-01-01', '2026-01-01'), (2, 2, 101, 'Drive status', 1, 1, 1, '2026-01-01', '2026-01-01'),
    (3, 3, 102, 'Control mode', 1, 2, 1, '2026-01-01', '2026-01-01');
