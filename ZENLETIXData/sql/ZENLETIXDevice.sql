-- Device definitions for ZENLETIXDeviceEntities1 (SQLite): one table per entity of ZENLETIXDeviceModel.

CREATE TABLE "Action" (
    "Id" integer PRIMARY KEY,
    "Name" nvarchar,
    "Label" nvarchar,
    "ActionDataTypeId" integer NOT NULL REFERENCES "ActionDataType",
    "DisplayOnDeviceDashboard" bit NOT NULL,
    "IsEnabled" bit NOT NULL,
    "IsZENLETIXLinkSupported" bit NOT NULL,
    "IsVisible" bit NOT NULL,
    "DisplayOrder" int NOT NULL,
    "RequiresReset" bit NOT NULL,
    "RequiresReload" bit NOT NULL,
    "PostDelayInMs" int NOT NULL,
    "RefreshParametersBefore" bit NOT NULL,
    "ConfirmationRequired" bit NOT NULL,
    "ConfirmationMessage" nvarchar,
    "ReadTimeoutInMs" int,
    "CommandNumber" int,
    "IconResourceName" nvarchar,
    "ParameterId" integer REFERENCES "Parameter",
    "InputValue" int,
    "CreatedOn" datetime NOT NULL,
    "ModifiedOn" datetime NOT NULL,
    "IsModbusTCPSupported" bit NOT NULL,
    "DisplayInDeviceProperties" bit NOT NULL,
    "IsZENLETIXDisplaySupported" bit NOT NULL
);

CREATE TABLE "ActionDataType" (
    "Id" integer PRIMARY KEY,
    "Name" nvarchar,
    "CreatedOn" datetime NOT NULL,
    "ModifiedOn" datetime NOT NULL
);

CREATE TABLE "ActionParameterBitDependency" (
    "DependentActionId" integer NOT NULL REFERENCES "Action",
    "BitValue" bit NOT NULL,
    "CreatedOn" datetime NOT NULL,
    "ParameterBitId" integer REFERENCES "ParameterBit",
    "Description" nvarchar,
    "Label" nvarchar,
    "InputValue" int,
    "IsVisible" bit,
    "IsEnabled" bit,
    "ModifiedOn" datetime NOT NULL,
    PRIMARY KEY ("DependentActionId", "BitValue", "CreatedOn")
);

CREATE TABLE "ParameterBit" (
    "Id" integer PRIMARY KEY,
    "ParameterId" integer NOT NULL REFERENCES "Parameter",
    "DeviceFamilyId" integer REFERENCES "DeviceFamily",
    "Index" int NOT NULL,
    "SetDescription" nvarchar,
    "ClearDescription" nvarchar,
    "SetStatusLevelId" integer REFERENCES "StatusLevel",
    "ClearStatusLevelId" integer REFERENCES "StatusLevel",
    "IncludeInCombinedStatus" bit,
    "DefaultValue" bit NOT NULL,
    "IsActive" bit NOT NULL,
    "CreatedOn" datetime NOT NULL,
    "ModifiedOn" datetime NOT NULL,
    "Heading" nvarchar,
    "IsEnabled" bit NOT NULL
);

CREATE TABLE "CategoryParameterBitDependency" (
    "Id" integer PRIMARY KEY,
    "CategoryId" integer NOT NULL REFERENCES "Category",
    "ParameterBitId" integer NOT NULL REFERENCES "ParameterBit",
    "Description" nvarchar,
    "BitValue" bit NOT NULL,
    "IsVisible" bit,
    "ParametersAreReadOnly" bit,
    "CreatedOn" datetime NOT NULL,
    "ModifiedOn" datetime NOT NULL
);

CREATE TABLE "Category" (
    "Id" integer PRIMARY KEY,
    "Description" nvarchar,
    "ParentCategoryId" integer REFERENCES "Category",
    "Qualifier" int,
    "QualifierDisplay" nvarchar,
    "CategoryTypeId" integer NOT NULL REFERENCES "CategoryType",
    "CreatedOn" datetime NOT NULL,
    "ModifiedOn" datetime NOT NULL
);

CREATE TABLE "CategoryParameterValueDependency" (
    "Id" integer PRIMARY KEY,
    "CategoryId" integer NOT NULL REFERENCES "Category",
    "ParameterValueId" integer NOT NULL REFERENCES "ParameterValue",
    "Description" nvarchar,
    "IsVisible" bit,
    "ParametersAreReadOnly" bit,
    "CreatedOn" datetime NOT NULL,
    "ModifiedOn" datetime NOT NULL
);

CREATE TABLE "ParameterValue" (
    "Id" integer PRIMARY KEY,
    "ParameterId" integer NOT NULL REFERENCES "Parameter",
    "DeviceFamilyId" integer REFERENCES "DeviceFamily",
    "Value" int NOT NULL,
    "Name" nvarchar,
    "IsDefault" bit NOT NULL,
    "IsActive" bit NOT NULL,
    "CreatedOn" datetime NOT NULL,
    "ModifiedOn" datetime NOT NULL
);

CREATE TABLE "ActionParameterValueDependency" (
    "DependentActionId" integer NOT NULL REFERENCES "Action",
    "ParameterValueId" integer NOT NULL REFERENCES "ParameterValue",
    "Description" nvarchar,
    "Label" nvarchar,
    "InputValue" int,
    "IsEnabled" bit,
    "IsVisible" bit,
    "CreatedOn" datetime NOT NULL,
    "ModifiedOn" datetime NOT NULL,
    PRIMARY KEY ("DependentActionId", "ParameterValueId")
);

CREATE TABLE "DeviceFamily" (
    "Id" integer PRIMARY KEY,
    "Name" nvarchar,
    "CreatedOn" datetime NOT NULL,
    "ModifiedOn" datetime NOT NULL
);

CREATE TABLE "DeviceFamilyParameterGroup" (
    "Id" integer PRIMARY KEY,
    "DeviceFamilyId" integer NOT NULL REFERENCES "DeviceFamily",
    "Name" nvarchar,
    "DisplayName" nvarchar,
    "StartParameterNumber" int NOT NULL,
    "EndParameterNumber" int NOT NULL,
    "IsCalibration" bit,
    "AllowSelectionForCalibrationLoad" bit,
    "CreatedOn" datetime NOT NULL,
    "ModifiedOn" datetime NOT NULL
);

CREATE TABLE "DeviceFamilyParameter" (
    "DeviceFamilyId" integer NOT NULL REFERENCES "DeviceFamily",
    "ParameterId" integer NOT NULL REFERENCES "Parameter",
    "DisplayOrder" int,
    "UpdateTypeId" integer,
    "IsActive" bit,
    "IsReadOnly" bit,
    "NumberOfWords" int,
    "ShowOnPreview" bit,
    "IsSigned" bit,
    "NumberOfDecimalPlaces" int,
    "Unit" nvarchar,
    "MinValue" decimal(18,2),
    "MaxValue" decimal(18,2),
    "DefaultValue" decimal(18,2),
    "CreatedOn" datetime NOT NULL,
    "ModifiedOn" datetime NOT NULL,
    PRIMARY KEY ("DeviceFamilyId", "ParameterId")
);

CREATE TABLE "Parameter" (
    "Id" integer PRIMARY KEY,
    "Name" nvarchar,
    "Label" nvarchar,
    "AbbreviatedLabel" nvarchar,
    "Classification" nvarchar,
    "DisplayOrder" int NOT NULL,
    "DataTypeId" integer NOT NULL REFERENCES "DataType",
    "UpdateTypeId" integer NOT NULL REFERENCES "UpdateType",
    "IsActive" bit NOT NULL,
    "IsReadOnly" bit NOT NULL,
    "DisplayInDeviceProperties" bit NOT NULL,
    "IsZENLETIXLinkSupported" bit NOT NULL,
    "IsZENLETIXLinkPassivelyMonitored" bit NOT NULL,
    "IsConfigFileLoadable" bit NOT NULL,
    "IsDataLogged" bit NOT NULL,
    "NumberOfDisplayLines" int,
    "NumberOfWords" int NOT NULL,
    "NumberOfDecimalPlaces" int,
    "IsSigned" bit,
    "DisplayUnit" bit,
    "Unit" nvarchar,
    "MinValue" decimal(18,2),
    "MaxValue" decimal(18,2),
    "DefaultValue" decimal(18,2),
    "CreatedOn" datetime NOT NULL,
    "ModifiedOn" datetime NOT NULL,
    "WriteWarningMessage" nvarchar,
    "IsModbusTCPSupported" bit NOT NULL,
    "IncludeWithUsageData" bit NOT NULL,
    "IsZENLETIXDisplaySupported" bit NOT NULL
);

CREATE TABLE "DataType" (
    "Id" integer PRIMARY KEY,
    "Name" nvarchar,
    "CreatedOn" datetime NOT NULL,
    "ModifiedOn" datetime NOT NULL
);

CREATE TABLE "DeviceAction" (
    "Id" integer PRIMARY KEY,
    "ActionId" integer NOT NULL REFERENCES "Action",
    "CategoryId" integer NOT NULL REFERENCES "Category",
    "IntroducedFirmwareRevisionGroupNumber" int NOT NULL,
    "RemovedFirmwareRevisionGroupNumber" int,
    "FirmwareGroupId" integer NOT NULL,
    "RequiresReset" bit,
    "RequiresReload" bit,
    "PostDelayInMs" int,
    "ConfirmationRequired" bit,
    "ConfirmationMessage" nvarchar,
    "CommandNumber" int,
    "ParameterId" integer REFERENCES "Parameter",
    "InputValue" int,
    "CreatedOn" datetime NOT NULL,
    "ModifiedOn" datetime NOT NULL
);

CREATE TABLE "DeviceParameter" (
    "Id" integer PRIMARY KEY,
    "ParameterId" integer NOT NULL REFERENCES "Parameter",
    "Number" int NOT NULL,
    "Title" nvarchar,
    "CategoryId" integer NOT NULL REFERENCES "Category",
    "ParameterQualifier" int,
    "ParameterQualifierDisplay" nvarchar,
    "IntroducedFirmwareRevisionGroupNumber" int NOT NULL,
    "RemovedFirmwareRevisionGroupNumber" int,
    "FirmwareGroupId" integer NOT NULL,
    "IsActive" bit,
    "IsReadOnly" bit,
    "CreatedOn" datetime NOT NULL,
    "ModifiedOn" datetime NOT NULL,
    "DefaultValue" decimal(18,2)
);

CREATE TABLE "DeviceParameterParameterBitDependency" (
    "DeviceParameterId" integer NOT NULL REFERENCES "DeviceParameter",
    "ParameterBitId" integer NOT NULL REFERENCES "ParameterBit",
    "BitValue" bit NOT NULL,
    "Description" nvarchar,
    "IsActive" bit,
    "IsReadOnly" bit,
    "DisplayUnit" bit,
    "Unit" nvarchar,
    "Label" nvarchar,
    "AbbreviatedLabel" nvarchar,
    "CreatedOn" datetime NOT NULL,
    "ModifiedOn" datetime NOT NULL,
    PRIMARY KEY ("DeviceParameterId", "ParameterBitId")
);

CREATE TABLE "DeviceParameterParameterValueDependency" (
    "DeviceParameterId" integer NOT NULL REFERENCES "DeviceParameter",
    "ParameterValueId" integer NOT NULL REFERENCES "ParameterValue",
    "Description" nvarchar,
    "IsActive" bit,
    "IsReadOnly" bit,
    "DisplayUnit" bit,
    "Unit" nvarchar,
    "Label" nvarchar,
    "AbbreviatedLabel" nvarchar,
    "CreatedOn" datetime NOT NULL,
    "ModifiedOn" datetime NOT NULL,
    "NumberOfDecimalPlaces" integer,
    PRIMARY KEY ("DeviceParameterId", "ParameterValueId")
);

CREATE TABLE "ParameterFirmwareGroupRevision" (
    "ParameterId" integer NOT NULL REFERENCES "Parameter",
    "FirmwareGroupId" integer NOT NULL,
    "IntroducedFirmwareRevisionGroupNumber" int NOT NULL,
    "RemovedFirmwareRevisionGroupNumber" int,
    "NumberOfDecimalPlaces" int,
    "CreatedOn" datetime NOT NULL,
    "ModifiedOn" datetime NOT NULL,
    PRIMARY KEY ("ParameterId", "FirmwareGroupId", "IntroducedFirmwareRevisionGroupNumber")
);

CREATE TABLE "ParameterParameterBitDependency" (
    "DependentParameterId" integer NOT NULL REFERENCES "Parameter",
    "ParameterBitId" integer NOT NULL REFERENCES "ParameterBit",
    "BitValue" bit NOT NULL,
    "Description" nvarchar,
    "IsActive" bit,
    "IsReadOnly" bit,
    "DisplayUnit" bit,
    "Unit" nvarchar,
    "Label" nvarchar,
    "AbbreviatedLabel" nvarchar,
    "CreatedOn" datetime NOT NULL,
    "ModifiedOn" datetime NOT NULL,
    PRIMARY KEY ("DependentParameterId", "ParameterBitId")
);

CREATE TABLE "ParameterParameterValueDependency" (
    "DependentParameterId" integer NOT NULL REFERENCES "Parameter",
    "ParameterValueId" integer NOT NULL REFERENCES "ParameterValue",
    "Description" nvarchar,
    "IsActive" bit,
    "IsReadOnly" bit,
    "DisplayUnit" bit,
    "Unit" nvarchar,
    "Label" nvarchar,
    "AbbreviatedLabel" nvarchar,
    "CreatedOn" datetime NOT NULL,
    "ModifiedOn" datetime NOT NULL,
    PRIMARY KEY ("DependentParameterId", "ParameterValueId")
);

CREATE TABLE "UpdateType" (
    "Id" integer PRIMARY KEY,
    "Name" nvarchar,
    "CreatedOn" datetime NOT NULL,
    "ModifiedOn" datetime NOT NULL
);

CREATE TABLE "FirmwareGroup" (
    "Id" integer PRIMARY KEY,
    "DeviceFamilyId" integer NOT NULL REFERENCES "DeviceFamily",
    "Name" nvarchar,
    "CreatedOn" datetime NOT NULL,
    "ModifiedOn" datetime NOT NULL,
    "IsDefault" bit NOT NULL
);

CREATE TABLE "FirmwareGroupRevision" (
    "Id" integer PRIMARY KEY,
    "FirmwareGroupId" integer NOT NULL REFERENCES "FirmwareGroup",
    "RevisionNumber" int NOT NULL,
    "CreatedOn" datetime NOT NULL,
    "ModifiedOn" datetime NOT NULL
);

CREATE TABLE "Firmware" (
    "Id" integer PRIMARY KEY,
    "FirmwareGroupId" integer NOT NULL REFERENCES "FirmwareGroup",
    "FirmwareCode" int NOT NULL,
    "Major" int NOT NULL,
    "Minor" int NOT NULL,
    "Build" int NOT NULL,
    "FirmwareGroupRevisionNumber" int NOT NULL,
    "CreatedOn" datetime NOT NULL,
    "ModifiedOn" datetime NOT NULL
);

CREATE TABLE "ParameterBitParameterValueDependency" (
    "DependentParameterBitId" integer NOT NULL REFERENCES "ParameterBit",
    "ParameterValueId" integer NOT NULL REFERENCES "ParameterValue",
    "Notes" nvarchar,
    "SetDescription" nvarchar,
    "ClearDescription" nvarchar,
    "SetStatusLevel" integer REFERENCES "StatusLevel",
    "ClearStatusLevel" integer REFERENCES "StatusLevel",
    "IsActive" bit,
    "CreatedOn" datetime NOT NULL,
    "ModifiedOn" datetime NOT NULL,
    "Heading" nvarchar,
    "IsEnabled" bit,
    PRIMARY KEY ("DependentParameterBitId", "ParameterValueId")
);

CREATE TABLE "StatusLevel" (
    "Id" integer PRIMARY KEY,
    "Name" nvarchar,
    "CreatedOn" datetime NOT NULL,
    "ModifiedOn" datetime NOT NULL
);

CREATE TABLE "ParameterBitParameterBitDependency" (
    "DependentParameterBitId" integer NOT NULL REFERENCES "ParameterBit",
    "ParameterBitId" integer NOT NULL REFERENCES "ParameterBit",
    "BitValue" bit NOT NULL,
    "Notes" nvarchar,
    "SetDescription" nvarchar,
    "ClearDescription" nvarchar,
    "SetStatusLevel" integer REFERENCES "StatusLevel",
    "ClearStatusLevel" integer REFERENCES "StatusLevel",
    "IsActive" bit,
    "CreatedOn" datetime NOT NULL,
    "ModifiedOn" datetime NOT NULL,
    "Heading" nvarchar,
    "IsEnabled" bit,
    PRIMARY KEY ("DependentParameterBitId", "ParameterBitId")
);

CREATE TABLE "ParameterValueFirmwareGroupRevision" (
    "ParameterValueId" integer NOT NULL REFERENCES "ParameterValue",
    "FirmwareGroupId" integer NOT NULL,
    "IntroducedFirmwareRevisionGroupNumber" int NOT NULL,
    "RemovedFirmwareRevisionGroupNumber" int,
    "CreatedOn" datetime NOT NULL,
    "ModifiedOn" datetime NOT NULL,
    PRIMARY KEY ("ParameterValueId", "FirmwareGroupId", "IntroducedFirmwareRevisionGroupNumber")
);

CREATE TABLE "ParameterValueParameterValueDependency" (
    "DependentParameterValueId" integer NOT NULL REFERENCES "ParameterValue",
    "ParameterValueId" integer NOT NULL REFERENCES "ParameterValue",
    "Notes" nvarchar,
    "Name" nvarchar,
    "IsActive" bit,
    "CreatedOn" datetime NOT NULL,
    "ModifiedOn" datetime NOT NULL,
    PRIMARY KEY ("DependentParameterValueId", "ParameterValueId")
);

CREATE TABLE "CategoryType" (
    "Id" integer PRIMARY KEY,
    "Name" nvarchar,
    "CreatedOn" datetime NOT NULL,
    "ModifiedOn" datetime NOT NULL
);

CREATE TABLE "ParameterBitFirmwareGroupRevision" (
    "ParameterBitId" integer NOT NULL REFERENCES "ParameterBit",
    "FirmwareGroupId" integer NOT NULL,
    "IntroducedFirmwareRevisionGroupNumber" int NOT NULL,
    "RemovedFirmwareRevisionGroupNumber" int,
    "CreatedOn" datetime NOT NULL,
    "ModifiedOn" datetime NOT NULL,
    PRIMARY KEY ("ParameterBitId", "FirmwareGroupId", "IntroducedFirmwareRevisionGroupNumber")
);

-- Read-only: flattens each firmware build with its group revision and group.
CREATE VIEW "FirmwareGroupRevisionFirmwareCode" AS
SELECT f."FirmwareCode", f."Major", f."Minor", f."Build", r."RevisionNumber" AS "FirmwareGroupRevisionNumber",
    g."Id" AS "FirmwareGroupId", g."DeviceFamilyId", g."IsDefault" AS "IsDefaultFirmwareGroup"
FROM "Firmware" f
JOIN "FirmwareGroup" g ON g."Id" = f."FirmwareGroupId"
JOIN "FirmwareGroupRevision" r ON r."FirmwareGroupId" = f."FirmwareGroupId" AND r."RevisionNumber" = f."FirmwareGroupRevisionNumber";
