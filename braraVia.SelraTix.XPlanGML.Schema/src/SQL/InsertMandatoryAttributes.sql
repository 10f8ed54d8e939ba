-- Each case gets a row for each mandatory attribute (ATT_MIN > 0) of its feature type that it
-- lacks, geometry excepted; its value is left to the user.
insert into CONV_ATTRIBS (ATT_ID, CASE_ID)
select a.ID, c.ID
from CONV_CASES c
join DEF_ATTSTRUC s on s.OBJ_ID = c.OBJ_ID
join DEF_ATTNAME a on a.ID = s.ATT_ID
where a.ATT_MIN > 0 and a.ATT_TYPE <> 7
and not exists (select 1 from CONV_ATTRIBS x where x.CASE_ID = c.ID and x.ATT_ID = a.ID)
order by c.ID, a.ID;
