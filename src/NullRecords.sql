-- The null records that empty links point at (key 1): the null asset and the null address.
INSERT OR IGNORE INTO COMP (COMPKEY, COMPTYPE, UNITID, ADDBY, ADDDTTM, MODBY, MODDTTM) VALUES (1, 1, '', 'setup', '2020-01-01 00:00:00.000', 'setup', '2020-01-01 00:00:00.000');
INSERT OR IGNORE INTO ADDRESS (ADDRKEY, ADDRESS) VALUES (1, '');
