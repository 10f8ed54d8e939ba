-- SCObjects: the object profiles, their objects and the balance schemes.
CREATE TABLE PROFILE (
  UNIQUEID TEXT PRIMARY KEY,
  PNAME TEXT,
  INFO TEXT,
  LEG1 TEXT,
  LEG2 TEXT,
  WERT1 TEXT,
  WERT2 TEXT,
  WERT3 TEXT
);

CREATE TABLE OBJEKTE (
  ID INTEGER PRIMARY KEY AUTOINCREMENT,
  CODE_NR TEXT,
  UNIQUEID TEXT,
  PARENT_ID TEXT,
  POSITION INTEGER,
  TYPUS TEXT,
  PREVIEW TEXT,
  USERMOD INTEGER DEFAULT 0,
  FLAECHE INTEGER,
  MITSYMB TEXT,
  INSEL_KENN TEXT
);

CREATE TABLE BILANZEN (
  ID INTEGER PRIMARY KEY AUTOINCREMENT,
  NAME TEXT
);

CREATE TABLE BILANZDEFINITION (
  ID INTEGER PRIMARY KEY AUTOINCREMENT,
  BILANZ_ID INTEGER,
  PARENT_ID INTEGER,
  POSITION INTEGER,
  CODE_NR TEXT,
  NAME TEXT
);

-- The starting profile.
INSERT INTO PROFILE (UNIQUEID, PNAME, INFO) VALUES ('STANDARD01', 'Standard', 'Objektprofil zum Start');

-- A profile for the drawing examples (Example.exe islands / objects): areas (an area that
-- recognises islands, an island, an overlay, an exclusion area), a line and a point.
INSERT INTO PROFILE (UNIQUEID, PNAME, INFO) VALUES ('BEISPIEL01', 'Beispielzeichnung', 'Objekte der Zeichnungsbeispiele');
INSERT INTO OBJEKTE (CODE_NR, UNIQUEID, PARENT_ID, POSITION, TYPUS, FLAECHE, MITSYMB, INSEL_KENN) VALUES
  ('1000000000', 'BEISPIEL01', '0000000000', 1, 'Flächen', 0, '0', '0'),
  ('1000000001', 'BEISPIEL01', '1000000000', 1, 'Wiese', 1, '0', '1'),
  ('1000000002', 'BEISPIEL01', '1000000000', 2, 'Gehölz', 1, '0', '0'),
  ('1000000003', 'BEISPIEL01', '1000000000', 3, 'Schutzgebiet', 1, '0', '0'),
  ('1000000004', 'BEISPIEL01', '1000000000', 4, 'Gewässer', 1, '0', '0'),
  ('2000000000', 'BEISPIEL01', '0000000000', 2, 'Linien', 0, '0', '0'),
  ('2000000001', 'BEISPIEL01', '2000000000', 1, 'Hecke', 2, '0', '0'),
  ('3000000000', 'BEISPIEL01', '0000000000', 3, 'Punkte', 0, '0', '0'),
  ('3000000001', 'BEISPIEL01', '3000000000', 1, 'Einzelbaum', 3, '1', '0');
-- The profile dialogs (copy, delete) read the legend and value texts of a profile as text.
UPDATE PROFILE SET LEG1 = '', LEG2 = '', WERT1 = '', WERT2 = '', WERT3 = '' WHERE UNIQUEID = 'STANDARD01';
-- Balance schemes (dlgBalance, tab "Schema"): groups have an empty CODE_NR, areas the code of their object.
INSERT INTO BILANZEN (ID, NAME) VALUES (1, 'Flächenbilanz Bebauungsplan'), (2, 'Ausgleichsflächen');
INSERT INTO BILANZDEFINITION (ID, BILANZ_ID, PARENT_ID, POSITION, CODE_NR, NAME) VALUES
  (1, 1, 0, 1, '', 'Bauflächen'),
  (2, 1, 1, 1, '', 'Wohnbauflächen'),
  (3, 1, 2, 1, 'WA', 'Allgemeines Wohngebiet'),
  (4, 1, 2, 2, 'WR', 'Reines Wohngebiet'),
  (5, 1, 1, 2, 'MI', 'Mischgebiet'),
  (6, 1, 0, 2, '', 'Verkehrsflächen'),
  (7, 1, 6, 1, 'VS', 'Straßenverkehrsfläche'),
  (8, 1, 6, 2, 'VF', 'Fuß- und Radweg'),
  (9, 1, 0, 3, '', 'Grünflächen'),
  (10, 1, 9, 1, 'GO', 'Öffentliche Grünfläche'),
  (11, 1, 9, 2, 'GP', 'Private Grünfläche'),
  (12, 2, 0, 1, '', 'Ausgleichsflächen'),
  (13, 2, 12, 1, 'AS', 'Streuobstwiese'),
  (14, 2, 12, 2, 'AF', 'Feldgehölz');
