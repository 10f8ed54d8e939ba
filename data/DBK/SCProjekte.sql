-- SCProjekte: the values of the projects' drawings. BILANZWERTE holds a drawing's balance sums per
-- object code, as dlgBalance shows them: ART 1 areas (SUMFLAECHE, m²), 2 lines (SUMLAENGE, m),
-- 3 quantities (ANZAHL).
CREATE TABLE BILANZWERTE (
  ID INTEGER PRIMARY KEY AUTOINCREMENT,
  ART INTEGER,
  PROJEKT_ID INTEGER,
  ZEICHNUNG_ID INTEGER,
  CODE_NR TEXT,
  BEZEICHNUNG TEXT,
  LFD_NR INTEGER,
  SUMFLAECHE REAL,
  SUMLAENGE REAL,
  ANZAHL INTEGER
);

-- Example values: project 1, drawings 1 and 2.
INSERT INTO BILANZWERTE (ART, PROJEKT_ID, ZEICHNUNG_ID, CODE_NR, BEZEICHNUNG, LFD_NR, SUMFLAECHE) VALUES
  (1, 1, 1, 'WA', 'Allgemeines Wohngebiet', 1, 12500.5),
  (1, 1, 1, 'MI', 'Mischgebiet', 2, 4300),
  (1, 1, 1, 'VS', 'Straßenverkehrsfläche', 3, 2150.25),
  (1, 1, 1, 'VF', 'Fuß- und Radweg', 4, 640),
  (1, 1, 1, 'GO', 'Öffentliche Grünfläche', 5, 1800),
  (1, 1, 1, 'AS', 'Streuobstwiese', 6, 950),
  (1, 1, 2, 'WA', 'Allgemeines Wohngebiet', 1, 800),
  (1, 1, 2, 'GO', 'Öffentliche Grünfläche', 2, 200);
INSERT INTO BILANZWERTE (ART, PROJEKT_ID, ZEICHNUNG_ID, CODE_NR, BEZEICHNUNG, SUMLAENGE) VALUES
  (2, 1, 1, 'HE', 'Hecke', 120.5),
  (2, 1, 1, 'ZA', 'Zaun', 340),
  (2, 1, 2, 'HE', 'Hecke', 45);
INSERT INTO BILANZWERTE (ART, PROJEKT_ID, ZEICHNUNG_ID, CODE_NR, BEZEICHNUNG, ANZAHL) VALUES
  (3, 1, 1, 'BA', 'Baum', 14),
  (3, 1, 1, 'ST', 'Strauch', 35),
  (3, 1, 2, 'BA', 'Baum', 3);
