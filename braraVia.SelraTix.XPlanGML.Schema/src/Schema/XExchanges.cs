using System;
using System.Collections.Generic;
using System.Linq;

namespace braraVia.SelraTix.XPlanGML.Schema
{
    /// <summary>
    /// A row of the export table (CONV_EXPORT: an object, given by profile and code, is
    /// exported as a case) or of the import table (CONV_IMPORT: a case of an import schema, a
    /// plan type, is imported as an object).
    /// </summary>
    public class XExchange
    {
        public int Id { get; private set; }

        public XCase Case { get; private set; }

        public ScCode Code { get; private set; }

        public string Text { get; private set; }

        /// <summary>the plan type of an import row; null for an export row</summary>
        public Plan ImportSchema { get; private set; }

        public XExchange(int id, int caseId, string prof, string code, string text)
        {
            Id = id;
            Case = new XCase(caseId, null, default(GeometryType), null, null);
            Code = new ScCode(prof, code);
            Text = text;
        }

        public XExchange(int id, int schemaId, int caseId, string prof, string code, string text)
            : this(id, caseId, prof, code, text)
        {
            ImportSchema = new Plan(schemaId);
        }
    }

    /// <summary>
    /// The rows of the export or the import table.
    /// </summary>
    public class XExchanges : List<XExchange>
    {
        /// <summary>
        /// An object is exported as one case: of the rows of the same profile and code the first
        /// stays.
        /// </summary>
        public void RemoveDoublesForExportTable()
        {
            var kept = this.GroupBy(x => x.Code).Select(g => g.First()).ToList();
            Clear();
            AddRange(kept);
        }

        /// <summary>
        /// A case of an import schema is imported as one object: of the rows of the same schema
        /// and case the first stays.
        /// </summary>
        public void RemoveDoublesForImportTable()
        {
            var kept = this.GroupBy(x => new { Schema = x.ImportSchema.Id, Case = x.Case.Id }).Select(g => g.First()).ToList();
            Clear();
            AddRange(kept);
        }
    }
}
