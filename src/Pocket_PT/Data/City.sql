-- City.sdf: the places Form7 can export for; exactly one row is Selected.
CREATE TABLE Location (ID INTEGER PRIMARY KEY, Lat REAL, Lon REAL, Zone REAL, Selected INTEGER);
INSERT INTO Location VALUES (1, 36.7538, 3.0588, 1, 1);    -- Algiers
INSERT INTO Location VALUES (2, 21.4225, 39.8262, 3, 0);   -- Mecca
INSERT INTO Location VALUES (3, 30.0444, 31.2357, 2, 0);   -- Cairo
INSERT INTO Location VALUES (4, 36.8065, 10.1815, 1, 0);   -- Tunis
INSERT INTO Location VALUES (5, 33.5731, -7.5898, 1, 0);   -- Casablanca
