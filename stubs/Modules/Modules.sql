-- The tables of the other modules' stand-ins (stubs/Modules) that jobs touch.
-- COMP: the asset table, as the agency-defined asset stand-ins (AgencyDefined.cs) use it.
CREATE TABLE IF NOT EXISTS COMP (
  ADDBY VARCHAR(30),
  ADDDTTM DATETIME,
  COMPKEY INTEGER,
  COMPTYPE INTEGER,
  UNITID VARCHAR(40),
  EXPDATE DATETIME,
  EXPBY VARCHAR(30),
  MODBY VARCHAR(30),
  MODDTTM DATETIME,
  PRIMARY KEY (COMPKEY)
);

-- CNTCT: A contact person or company (Welririx.Resources.Contact, stubs/Modules).
CREATE TABLE IF NOT EXISTS CNTCT (
  CNTCTKEY INTEGER,
  NAME VARCHAR(255),
  PHONE VARCHAR(255),
  PRIMARY KEY (CNTCTKEY)
);

-- MFG: A manufacturer (Welririx.Resources.Manufacturer, stubs/Modules).
CREATE TABLE IF NOT EXISTS MFG (
  MFGKEY INTEGER,
  NAME VARCHAR(255),
  PRIMARY KEY (MFGKEY)
);

-- PRTCAT: A part of the inventory's part catalog (Welririx.Inventory.PartCatalog, stubs/Modules).
CREATE TABLE IF NOT EXISTS PRTCAT (
  PRTKEY INTEGER,
  PRTID VARCHAR(255),
  DESCRIPT VARCHAR(255),
  PRIMARY KEY (PRTKEY)
);

-- PROP: A property (parcel record) of the property module (Welririx.Property.PropertyInformation, stubs/Modules).
CREATE TABLE IF NOT EXISTS PROP (
  PROPKEY INTEGER,
  PROPID VARCHAR(255),
  PRIMARY KEY (PROPKEY)
);

-- STDWO: A standard work order (a template of work orders) (Welririx.WorkManagement.StandardWorkOrder, stubs/Modules).
CREATE TABLE IF NOT EXISTS STDWO (
  STDWOKEY INTEGER,
  DESCRIPT VARCHAR(255),
  PRIMARY KEY (STDWOKEY)
);

-- ACTDEFN: An activity definition of work management (Welririx.WorkManagement.ActivityDefinition, stubs/Modules).
CREATE TABLE IF NOT EXISTS ACTDEFN (
  ACTDEFNKEY INTEGER,
  DESCRIPT VARCHAR(255),
  PRIMARY KEY (ACTDEFNKEY)
);

-- ADDRESS: An address of the property module (Welririx.Property.Address, stubs/Modules).
CREATE TABLE IF NOT EXISTS ADDRESS (
  ADDRKEY INTEGER,
  ADDRESS VARCHAR(255),
  PRIMARY KEY (ADDRKEY)
);
