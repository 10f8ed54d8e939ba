-- Flaechenschluss: each case of a feature type with the attribute "flaechenschluss" gets it,
-- true for feature types derived from a Flaechenschlussobjekt, else false, unless it has a value.
insert into CONV_ATTRIBS (ATT_ID, CASE_ID)
select a.ID, c.ID
from CONV_CASES c
join DEF_ATTSTRUC s on s.OBJ_ID = c.OBJ_ID
join DEF_ATTNAME a on a.ID = s.ATT_ID
where a.ATT_NAME = 'flaechenschluss'
and not exists (select 1 from CONV_ATTRIBS x where x.CASE_ID = c.ID and x.ATT_ID = a.ID);

update CONV_ATTRIBS set ATT_VALUE =
  case when exists (select 1 from CONV_CASES c
                    join DEF_OBJREFS_ALL r on r.OBJ_ID = c.OBJ_ID
                    join DEF_OBJNAME p on p.ID = r.REF_ID
                    where c.ID = CONV_ATTRIBS.CASE_ID and p.OBJ_NAME like '%Flaechenschlussobjekt')
  then 'true' else 'false' end
where ATT_VALUE is null and ATT_VALID is null
and ATT_ID in (select ID from DEF_ATTNAME where ATT_NAME = 'flaechenschluss');

update CONV_ATTRIBS set ATT_VALID =
  (select v.ID from DEF_ATTVALUE v join DEF_ATTLIST l on l.ID = v.LIST_ID
   where l.ATT_LIST = 'Boolean' and v.ATT_VALUE = CONV_ATTRIBS.ATT_VALUE)
where ATT_VALID is null
and ATT_ID in (select ID from DEF_ATTNAME where ATT_NAME = 'flaechenschluss');
