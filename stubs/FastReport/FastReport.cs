// Stand-in for the FastReport reporting library, which the package registry does not serve.
// It holds only the members the program calls.
using System.Collections.Generic;

namespace FastReport
{
    /// <summary>A report object; AllObjects lists the objects it contains.</summary>
    public class Base
    {
        public IEnumerable<Base> AllObjects { get; } = new List<Base>();
    }
}

namespace FastReport.Utils
{
}
