// Stand-in for the CAD host's runtime API (Teigha.Runtime): the class of a drawing object and the
// progress meter of the CAD's status bar, here written to the console.
using System;

namespace Teigha.Runtime
{
    /// <summary>The class of a drawing object: its class name (e.g. AcDbPolyline) and DXF name (e.g. LWPOLYLINE).</summary>
    public class RXClass
    {
        public string Name { get; }
        public string DxfName { get; }

        public RXClass(string name, string dxfName)
        {
            Name = name;
            DxfName = dxfName;
        }
    }

    /// <summary>The progress meter: Start writes its message, Stop the count of steps made.</summary>
    public class ProgressMeter : IDisposable
    {
        private int _Limit;
        private int _Position;

        public void SetLimit(int max)
        {
            _Limit = max;
        }

        public void Start(string displayString)
        {
            _Position = 0;
            Console.WriteLine(displayString);
        }

        public void MeterProgress()
        {
            _Position++;
        }

        public void Stop()
        {
            Console.WriteLine(_Position + "/" + _Limit);
        }

        public void Dispose()
        {
        }
    }
}
