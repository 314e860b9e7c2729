-- The null records (key 1) of the maintenance schedules (part K) and of the work-management stand-in tables they
-- refer to, so that real records have keys above 1 (the code takes keys of 1 or less as "none").
INSERT INTO SMUNIT (SCHEDKEY) VALUES (1);
INSERT INTO SMGROUP (SCHEDKEY) VALUES (1);
INSERT INTO WORKORDER (WORKORDERID) VALUES (1);
INSERT INTO WOACTDEFN (ACTDEFNKEY, ACTCODE) VALUES (1, '');
INSERT INTO WOSTANDARD (STDWOKEY) VALUES (1);
INSERT INTO WOGROUPPROJECT (GRPPROJKEY) VALUES (1);
