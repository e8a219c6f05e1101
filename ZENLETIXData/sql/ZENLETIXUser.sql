-- Connection history for ZENLETIXUserEntities (SQLite), kept in a database of its own.

CREATE TABLE "DeviceConnection" (
    "Id" integer PRIMARY KEY,
    "SerialNumber" nvarchar,
    "Tag" nvarchar,
    "DisplayTitle" nvarchar,
    "IconName" nvarchar,
    "ConnectionType" integer NOT NULL,
    "ConnectionUniqueId" nvarchar,
    "DeviceFamilyId" integer NOT NULL,
    "HardwareDescription" nvarchar,
    "ModelNumber" nvarchar,
    "FirmwareVersion" nvarchar,
    "FirmwareId" int NOT NULL,
    "ConnectedDateTime" datetime NOT NULL,
    "DisconnectedDateTime" datetime NOT NULL
);
