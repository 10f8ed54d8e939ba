-- A case for each concrete feature type drawn by its "position" that has none yet: one with its
-- topology, or for a feature type of any geometry one for area, line and point.
insert into CONV_CASES (OBJ_ID, OBJ_TOPOL, OBJ_DESC)
select o.ID, t.TOPOL, o.OBJ_DESC
from DEF_OBJNAME o
join (select 1 as TOPOL union select 2 union select 3) t on o.OBJ_TOPOL = t.TOPOL or o.OBJ_TOPOL = 0
where o.OBJ_ABSTRACT = 0
and exists (select 1 from DEF_ATTSTRUC s join DEF_ATTNAME a on a.ID = s.ATT_ID where s.OBJ_ID = o.ID and a.ATT_TYPE = 7 and a.ATT_NAME = 'position')
and not exists (select 1 from CONV_CASES c where c.OBJ_ID = o.ID)
order by o.OBJ_NAME, t.TOPOL;
