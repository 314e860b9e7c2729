-- The null records (key 1) of the stand-in tables of stubs/Modules (Modules.sql), run on a new database after it: the
-- null address that empty address links point at, and the work-management records the maintenance schedules
-- refer to, so that real records have keys above 1 (the code takes keys of 1 or less as "none"). The schedule tables
-- have none: a batch loads every schedule its filters match.
INSERT OR IGNORE INTO ADDRESS (ADDRKEY, ADDRESS) VALUES (1, '');
INSERT INTO WORKORDER (WORKORDERID) VALUES (1);
INSERT INTO WOACTDEFN (ACTDEFNKEY, ACTCODE) VALUES (1, '');
INSERT INTO WOSTANDARD (STDWOKEY) VALUES (1);
INSERT INTO WOGROUPPROJECT (GRPPROJKEY) VALUES (1);
