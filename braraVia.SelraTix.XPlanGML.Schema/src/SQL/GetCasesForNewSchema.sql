-- The conversion cases of the source database: id, feature type name, name of the attribute a
-- presentation object shows, its style sheet value, topology, description, group.
select c.ID, o.OBJ_NAME, a.ATT_NAME, v.ATT_VALUE, c.OBJ_TOPOL, c.OBJ_DESC, c.PARENT_ID
from CONV_CASES c
left join DEF_OBJNAME o on o.ID = c.OBJ_ID
left join DEF_ATTNAME a on a.ID = c.OBJ_PPOATTID
left join DEF_ATTVALUE v on v.ID = c.OBJ_PPOSTYLE
order by c.ID
