-- The export table: id, case, profile, code, text.
select ID, CASE_ID, SC_PROF, SC_CODE, SC_TEXT from CONV_EXPORT
