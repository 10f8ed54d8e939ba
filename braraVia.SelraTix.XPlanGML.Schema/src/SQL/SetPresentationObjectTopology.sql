-- The cases of presentation objects (derived from XP_AbstraktesPraesentationsobjekt) take the
-- topology of their feature type where it has one.
update CONV_CASES set OBJ_TOPOL = (select o.OBJ_TOPOL from DEF_OBJNAME o where o.ID = CONV_CASES.OBJ_ID)
where OBJ_ID in (select r.OBJ_ID from DEF_OBJREFS_ALL r join DEF_OBJNAME p on p.ID = r.REF_ID
                 where p.OBJ_NAME = 'XP_AbstraktesPraesentationsobjekt')
and (select o.OBJ_TOPOL from DEF_OBJNAME o where o.ID = CONV_CASES.OBJ_ID) > 0;
