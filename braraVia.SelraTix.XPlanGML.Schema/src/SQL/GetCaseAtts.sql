-- The attribute values of a case (the caller appends " where case_id=n"): name, value.
select ATT_NAME, ATT_VALUE from qry_CASE_ATTRIBS
