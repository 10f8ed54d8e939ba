using System.Collections.Generic;

namespace braraVia.Common
{
    /// <summary>
    /// One record read from a table: the values by field name (null where the field is NULL).
    /// </summary>
    public class DataRecord : Dictionary<string, object>
    {
    }
}
