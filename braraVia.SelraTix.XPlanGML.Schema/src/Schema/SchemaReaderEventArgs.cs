using System;

namespace braraVia.SelraTix.XPlanGML.Schema
{
    /// <summary>
    /// A progress message of the SchemaReader.
    /// </summary>
    public class SchemaReaderEventArgs : EventArgs
    {
        public string Message { get; private set; }

        public SchemaReaderEventArgs(string message)
        {
            Message = message;
        }
    }
}
