-- The null records that empty asset links point at (key 1): the null asset and the null asset type. The null address is a stand-in record
-- (stubs/Modules/Records.sql).
INSERT OR IGNORE INTO COMP (COMPKEY, COMPTYPE, UNITID, ADDBY, ADDDTTM, MODBY, MODDTTM) VALUES (1, 1, '', 'setup', '2020-01-01 00:00:00.000', 'setup', '2020-01-01 00:00:00.000');
INSERT OR IGNORE INTO COMPTYPE (COMPTYPE, COMPCODE, COMPDESC, ADDBY, ADDDTTM, MODBY, MODDTTM) VALUES (1, '', '', 'setup', '2020-01-01 00:00:00.000', 'setup', '2020-01-01 00:00:00.000');
