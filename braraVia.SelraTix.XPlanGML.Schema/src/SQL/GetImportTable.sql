-- The import table: id, import schema (plan type), case, profile, code, text.
select ID, SCHEMA_ID, CASE_ID, SC_PROF, SC_CODE, SC_TEXT from CONV_IMPORT
