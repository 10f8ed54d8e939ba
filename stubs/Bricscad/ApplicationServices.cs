// Stand-in for the CAD host's application API (Bricscad.ApplicationServices): the open drawings,
// each a document with its database and editor; the last one added is the active one.
using Bricscad.EditorInput;
using Teigha.DatabaseServices;

namespace Bricscad.ApplicationServices
{
    public static class Application
    {
        public static DocumentCollection DocumentManager { get; } = new DocumentCollection();
    }

    public class DocumentCollection
    {
        public Document MdiActiveDocument { get; set; }

        /// <summary>Opens a new, empty drawing and makes it the active one (the template is not read).</summary>
        public Document Add(string templateFileName)
        {
            return MdiActiveDocument = new Document();
        }
    }

    /// <summary>An open drawing.</summary>
    public class Document
    {
        internal Document()
        {
            Database = new Database();
            Editor = new Editor(Database);
        }

        public Database Database { get; }
        public Editor Editor { get; }
    }
}
