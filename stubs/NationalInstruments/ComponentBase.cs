// Stand-in for NI Measurement Studio, written from the callers in 001, 002 and 004 (not the vendor's code).
// ComponentBase: the component base of the graph items that carries a user Tag (XYCursor.Tag holds a marker index).
using System.ComponentModel;

namespace NationalInstruments
{
    public class ComponentBase : Component
    {
        public object Tag { get; set; }
    }
}
