-- The null record (key 1) of the average-monthly-usage runs: a run's key above 1 names a real run.
INSERT OR IGNORE INTO AverageMonthlyUsageRun (AVERAGEMONTHLYUSAGERUNKEY) VALUES (1);
