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

-- WPUMP: the water pump detail (Water.cs), whose usage and installation date the asset-group report reads.
CREATE TABLE IF NOT EXISTS WPUMP (
  COMPKEY INTEGER,
  INSTDATE DATETIME,
  USGTOT FLOAT,
  USGUOM VARCHAR(10),
  ADDBY VARCHAR(30),
  ADDDTTM DATETIME,
  MODBY VARCHAR(30),
  MODDTTM DATETIME,
  PRIMARY KEY (COMPKEY)
);
