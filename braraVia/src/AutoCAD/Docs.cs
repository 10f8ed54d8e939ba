using Bricscad.ApplicationServices;
using Bricscad.EditorInput;

namespace braraVia.AutoCAD
{
    /// <summary>
    /// The active drawing of the CAD and its editor.
    /// </summary>
    public static class Docs
    {
        public static Document CurrentDoc
        {
            get { return Application.DocumentManager.MdiActiveDocument; }
        }

        public static Editor CurrentEd
        {
            get { return CurrentDoc.Editor; }
        }
    }
}
