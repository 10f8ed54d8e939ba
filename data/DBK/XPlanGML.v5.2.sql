-- XPlanGML.v5.2: the schema database of XPlanGML 5.2 (a small part of it) with a few conversion
-- cases. It is the source database that the schema import copies to XPlanGML.v<version>.db, and
-- the database the object dialogs read for the XPlanung assignment.

-- The schema version this database holds (one row).
CREATE TABLE conv_version (
  VERSION REAL,
  VERSION_NAME TEXT,
  NAMESPACE TEXT,
  SCHEMA_LOCATION TEXT
);

-- Code lists and enumerations (DEF_ATTLIST) with their values (DEF_ATTVALUE).
CREATE TABLE DEF_ATTLIST (
  ID INTEGER PRIMARY KEY AUTOINCREMENT,
  ATT_LIST TEXT,
  LIST_DESC TEXT
);

CREATE TABLE DEF_ATTVALUE (
  ID INTEGER PRIMARY KEY AUTOINCREMENT,
  LIST_ID INTEGER,
  ATT_VALUE TEXT,
  VALUE_DESC TEXT
);

-- Feature types; OBJ_TOPOL 1 area, 2 line, 3 point, 0 any or none.
CREATE TABLE DEF_OBJNAME (
  ID INTEGER PRIMARY KEY AUTOINCREMENT,
  OBJ_NAME TEXT,
  OBJ_DESC TEXT,
  OBJ_TOPOL INTEGER DEFAULT 0,
  OBJ_ABSTRACT INTEGER DEFAULT 0,
  OBJ_TYPE TEXT
);

-- The direct base type (substitution group) of each feature type, and all its base types.
CREATE TABLE DEF_OBJREFS (
  ID INTEGER PRIMARY KEY AUTOINCREMENT,
  OBJ_ID INTEGER,
  REF_ID INTEGER
);

CREATE TABLE DEF_OBJREFS_ALL (
  ID INTEGER PRIMARY KEY AUTOINCREMENT,
  OBJ_ID INTEGER,
  REF_ID INTEGER
);

-- Attributes declared by a feature type. ATT_TYPE: 1 text, 2 integer, 3 decimal, 4 date,
-- 5 code list or enumeration (LIST_ID), 6 reference to a feature (REF_ID), 7 geometry,
-- 8 data type (REF_ID). ATT_MIN/ATT_MAX: occurrences (-1 unbounded).
CREATE TABLE DEF_ATTNAME (
  ID INTEGER PRIMARY KEY AUTOINCREMENT,
  OBJ_ID INTEGER,
  ATT_NAME TEXT,
  ATT_DESC TEXT,
  ATT_TYPE INTEGER,
  LIST_ID INTEGER,
  REF_ID INTEGER,
  ATT_MIN INTEGER DEFAULT 0,
  ATT_MAX INTEGER DEFAULT 1
);

-- All attributes of each feature type, its own and the inherited ones.
CREATE TABLE DEF_ATTSTRUC (
  ID INTEGER PRIMARY KEY AUTOINCREMENT,
  OBJ_ID INTEGER,
  ATT_ID INTEGER
);

-- The plan types (feature types derived from XP_Plan).
CREATE TABLE CONV_PLANART (
  ID INTEGER PRIMARY KEY AUTOINCREMENT,
  OBJ_ID INTEGER,
  PLANART TEXT,
  PLAN_DESC TEXT
);

-- Groups of conversion cases (a tree); they are kept by the schema import.
CREATE TABLE CONV_GROUPS (
  ID INTEGER PRIMARY KEY AUTOINCREMENT,
  NAME TEXT,
  PARENT_ID INTEGER DEFAULT 0
);

-- Conversion cases: a feature type with fixed attribute values (CONV_ATTRIBS), the geometry it is
-- drawn with, and for presentation objects the attribute shown (OBJ_PPOATTID) and the style
-- sheet (OBJ_PPOSTYLE, a value of XP_StylesheetListe).
CREATE TABLE CONV_CASES (
  ID INTEGER PRIMARY KEY AUTOINCREMENT,
  OBJ_ID INTEGER,
  OBJ_PPOATTID INTEGER,
  OBJ_PPOSTYLE INTEGER,
  OBJ_TOPOL INTEGER,
  OBJ_DESC TEXT,
  PARENT_ID INTEGER
);

CREATE TABLE CONV_ATTRIBS (
  ID INTEGER PRIMARY KEY AUTOINCREMENT,
  ATT_ID INTEGER,
  ATT_VALID INTEGER,
  ATT_VALUE TEXT,
  CASE_ID INTEGER
);

-- Which case an object (profile SC_PROF, code SC_CODE) is exported as, and which object a case of
-- an import schema (SCHEMA_ID, a plan type of CONV_PLANART) is imported as.
CREATE TABLE CONV_EXPORT (
  ID INTEGER PRIMARY KEY AUTOINCREMENT,
  CASE_ID INTEGER,
  SC_CODE TEXT,
  SC_PROF TEXT,
  SC_TEXT TEXT
);

CREATE TABLE CONV_IMPORT (
  ID INTEGER PRIMARY KEY AUTOINCREMENT,
  SCHEMA_ID INTEGER,
  CASE_ID INTEGER,
  SC_CODE TEXT,
  SC_PROF TEXT,
  SC_TEXT TEXT
);

CREATE VIEW qry_CASES_GROUPS AS
  SELECT c.ID, c.OBJ_ID, o.OBJ_NAME, c.OBJ_DESC, c.OBJ_TOPOL, c.PARENT_ID, g.NAME AS GROUP_NAME,
    c.OBJ_PPOATTID, c.OBJ_PPOSTYLE
  FROM CONV_CASES c JOIN DEF_OBJNAME o ON o.ID = c.OBJ_ID LEFT JOIN CONV_GROUPS g ON g.ID = c.PARENT_ID;

CREATE VIEW qry_CASE_ATTRIBS AS
  SELECT a.ID, a.CASE_ID, a.ATT_ID, n.ATT_NAME, n.ATT_DESC, a.ATT_VALID,
    COALESCE(v.ATT_VALUE, a.ATT_VALUE) AS ATT_VALUE, v.VALUE_DESC
  FROM CONV_ATTRIBS a LEFT JOIN DEF_ATTNAME n ON n.ID = a.ATT_ID LEFT JOIN DEF_ATTVALUE v ON v.ID = a.ATT_VALID;

INSERT INTO conv_version VALUES (5.2, '5.20', 'http://www.xplanung.de/xplangml/5/2', 'XPlanung-Operationen.xsd');

INSERT INTO DEF_ATTLIST (ID, ATT_LIST, LIST_DESC) VALUES
  (1, 'Boolean', 'Wahrheitswert'),
  (2, 'BP_Rechtscharakter', 'Rechtscharakter'),
  (3, 'XP_AllgArtDerBaulNutzung', 'Allgemeine Art der baulichen Nutzung'),
  (4, 'XP_BesondereArtDerBaulNutzung', 'Besondere Art der baulichen Nutzung'),
  (5, 'XP_ABEMassnahmenTypen', 'Maßnahmen zum Anpflanzen, Binden und Erhalten'),
  (6, 'XP_StylesheetListe', 'Darstellungsvorschriften');

INSERT INTO DEF_ATTVALUE (ID, LIST_ID, ATT_VALUE, VALUE_DESC) VALUES
  (1, 1, 'true', 'ja'),
  (2, 1, 'false', 'nein'),
  (3, 2, '1000', 'Festsetzung'),
  (4, 2, '3000', 'Hinweis'),
  (5, 3, '1000', 'WohnBauflaeche'),
  (6, 3, '2000', 'GemischteBauflaeche'),
  (7, 4, '1300', 'AllgWohngebiet'),
  (8, 4, '1500', 'Mischgebiet'),
  (9, 5, '1000', 'BindungErhaltung'),
  (10, 5, '2000', 'Anpflanzung'),
  (11, 6, 'Nutzungsschablone', 'Nutzungsschablone');

INSERT INTO DEF_OBJNAME (ID, OBJ_NAME, OBJ_DESC, OBJ_TOPOL, OBJ_ABSTRACT, OBJ_TYPE) VALUES
  (1, 'XP_Objekt', 'Basisklasse aller Fachobjekte', 0, 1, 'xplan:XP_ObjektType'),
  (2, 'XP_Plan', 'Basisklasse aller Pläne', 0, 1, 'xplan:XP_PlanType'),
  (3, 'BP_Plan', 'Bebauungsplan', 0, 0, 'xplan:BP_PlanType'),
  (4, 'BP_Bereich', 'Bereich eines Bebauungsplans', 0, 0, 'xplan:BP_BereichType'),
  (5, 'BP_Objekt', 'Basisklasse der Fachobjekte des Bebauungsplans', 0, 1, 'xplan:BP_ObjektType'),
  (6, 'BP_Flaechenobjekt', 'Flächenobjekt', 1, 1, 'xplan:BP_FlaechenobjektType'),
  (7, 'BP_Geometrieobjekt', 'Objekt beliebiger Geometrie', 0, 1, 'xplan:BP_GeometrieobjektType'),
  (8, 'BP_BaugebietsTeilFlaeche', 'Teil eines Baugebiets', 1, 0, 'xplan:BP_BaugebietsTeilFlaecheType'),
  (9, 'BP_StrassenVerkehrsFlaeche', 'Straßenverkehrsfläche', 1, 0, 'xplan:BP_StrassenVerkehrsFlaecheType'),
  (10, 'BP_AnpflanzungBindungErhaltung', 'Anpflanzen, Binden und Erhalten', 0, 0, 'xplan:BP_AnpflanzungBindungErhaltungType'),
  (11, 'XP_AbstraktesPraesentationsobjekt', 'Basisklasse der Präsentationsobjekte', 0, 1, 'xplan:XP_AbstraktesPraesentationsobjektType'),
  (12, 'XP_PPO', 'Punktförmiges Präsentationsobjekt', 3, 0, 'xplan:XP_PPOType'),
  (13, 'XP_Nutzungsschablone', 'Nutzungsschablone', 3, 0, 'xplan:XP_NutzungsschabloneType');

INSERT INTO DEF_OBJREFS (OBJ_ID, REF_ID) VALUES
  (3, 2), (5, 1), (6, 5), (7, 5), (8, 6), (9, 6), (10, 7), (12, 11), (13, 12);

INSERT INTO DEF_OBJREFS_ALL (OBJ_ID, REF_ID) VALUES
  (3, 2), (5, 1), (6, 5), (6, 1), (7, 5), (7, 1), (8, 6), (8, 5), (8, 1), (9, 6), (9, 5), (9, 1),
  (10, 7), (10, 5), (10, 1), (12, 11), (13, 12), (13, 11);

INSERT INTO DEF_ATTNAME (ID, OBJ_ID, ATT_NAME, ATT_DESC, ATT_TYPE, LIST_ID, REF_ID, ATT_MIN, ATT_MAX) VALUES
  (1, 1, 'text', 'Beliebiger Text', 1, NULL, NULL, 0, 1),
  (2, 2, 'name', 'Name des Plans', 1, NULL, NULL, 1, 1),
  (3, 5, 'rechtscharakter', 'Rechtliche Charakterisierung', 5, 2, NULL, 1, 1),
  (4, 5, 'gehoertZuBereich', 'Bereich, zu dem das Objekt gehört', 6, NULL, 4, 0, 1),
  (5, 6, 'position', 'Flächenhafter Raumbezug', 7, NULL, NULL, 1, 1),
  (6, 6, 'flaechenschluss', 'Zeigt an, ob das Objekt zum Flächenschluss gehört', 5, 1, NULL, 1, 1),
  (7, 7, 'position', 'Raumbezug', 7, NULL, NULL, 1, 1),
  (8, 8, 'allgArtDerBaulNutzung', 'Allgemeine Art der baulichen Nutzung', 5, 3, NULL, 0, 1),
  (9, 8, 'besondereArtDerBaulNutzung', 'Besondere Art der baulichen Nutzung', 5, 4, NULL, 0, 1),
  (10, 10, 'massnahme', 'Art der Maßnahme', 5, 5, NULL, 0, 1),
  (11, 11, 'art', 'Name des Attributs, das dargestellt wird', 1, NULL, NULL, 0, -1),
  (12, 11, 'stylesheetId', 'Darstellungsvorschrift', 5, 6, NULL, 0, 1),
  (13, 12, 'position', 'Punktförmiger Raumbezug', 7, NULL, NULL, 1, 1);

INSERT INTO DEF_ATTSTRUC (OBJ_ID, ATT_ID) VALUES
  (1, 1), (2, 2), (3, 2), (5, 1), (5, 3), (5, 4), (6, 1), (6, 3), (6, 4), (6, 5), (6, 6),
  (7, 1), (7, 3), (7, 4), (7, 7), (8, 1), (8, 3), (8, 4), (8, 5), (8, 6), (8, 8), (8, 9),
  (9, 1), (9, 3), (9, 4), (9, 5), (9, 6), (10, 1), (10, 3), (10, 4), (10, 7), (10, 10),
  (11, 11), (11, 12), (12, 11), (12, 12), (12, 13), (13, 11), (13, 12), (13, 13);

INSERT INTO CONV_PLANART (ID, OBJ_ID, PLANART, PLAN_DESC) VALUES (1, 3, 'BP_Plan', 'Bebauungsplan');

INSERT INTO CONV_GROUPS (ID, NAME, PARENT_ID) VALUES
  (1, 'Bebauungsplan', 0),
  (2, 'Art der baulichen Nutzung', 1),
  (3, 'Verkehrsflächen', 1),
  (4, 'Grünordnung', 1);

-- The conversion cases; case 5 names a feature type under its former name (see the mapping file
-- ScObjectMapping.txt beside the program), case 6 is a presentation object.
INSERT INTO CONV_CASES (ID, OBJ_ID, OBJ_PPOATTID, OBJ_PPOSTYLE, OBJ_TOPOL, OBJ_DESC, PARENT_ID) VALUES
  (1, 8, NULL, NULL, 1, 'Allgemeines Wohngebiet', 2),
  (2, 8, NULL, NULL, 1, 'Mischgebiet', 2),
  (3, 9, NULL, NULL, 1, 'Straßenverkehrsfläche', 3),
  (4, 10, NULL, NULL, 3, 'Baum erhalten', 4),
  (5, 14, NULL, NULL, 3, 'Baum anpflanzen', 4),
  (6, 13, 11, 11, 3, 'Nutzungsschablone', 0);

INSERT INTO DEF_OBJNAME (ID, OBJ_NAME, OBJ_DESC, OBJ_TOPOL, OBJ_ABSTRACT, OBJ_TYPE) VALUES
  (14, 'BP_Anpflanzung', 'Anpflanzung (früherer Name)', 0, 0, 'xplan:BP_AnpflanzungType');
INSERT INTO DEF_ATTNAME (ID, OBJ_ID, ATT_NAME, ATT_DESC, ATT_TYPE, LIST_ID, REF_ID, ATT_MIN, ATT_MAX) VALUES
  (14, 14, 'massnahmeTyp', 'Art der Maßnahme (früherer Name)', 5, 5, NULL, 0, 1);

INSERT INTO CONV_ATTRIBS (ATT_ID, ATT_VALID, ATT_VALUE, CASE_ID) VALUES
  (3, 3, '1000', 1),
  (8, 5, '1000', 1),
  (9, 7, '1300', 1),
  (3, 3, '1000', 2),
  (8, 6, '2000', 2),
  (9, 8, '1500', 2),
  (3, 3, '1000', 3),
  (3, 3, '1000', 4),
  (10, 9, '1000', 4),
  (14, 10, '2000', 5),
  (11, NULL, 'besondereArtDerBaulNutzung', 6);

INSERT INTO CONV_EXPORT (CASE_ID, SC_CODE, SC_PROF, SC_TEXT) VALUES
  (1, '1300', 'STANDARD01', 'WA'),
  (2, '1500', 'STANDARD01', 'MI'),
  (3, '2100', 'STANDARD01', NULL),
  (4, '3100', 'STANDARD01', NULL),
  (5, '3200', 'STANDARD01', NULL);

INSERT INTO CONV_IMPORT (SCHEMA_ID, CASE_ID, SC_CODE, SC_PROF, SC_TEXT) VALUES
  (1, 1, '1300', 'STANDARD01', 'WA'),
  (1, 2, '1500', 'STANDARD01', 'MI'),
  (1, 3, '2100', 'STANDARD01', NULL);
