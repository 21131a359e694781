// Stand-in for the FastReport reporting library, which the package registry does not serve.
// It holds only the members the program calls.
using System.Collections;
using System.Collections.Generic;
using System.IO;

namespace FastReport
{
    /// <summary>A report object; AllObjects lists the objects it contains.</summary>
    public class Base
    {
        public IEnumerable<Base> AllObjects { get; } = new List<Base>();
    }

    /// <summary>A report: its file's text, the data registered for it, and whether it was prepared.</summary>
    public class Report : Base
    {
        private readonly Dictionary<string, IEnumerable> data = new Dictionary<string, IEnumerable>();

        public string ReportResourceString { get; private set; }

        /// <summary>Reads the report file's text; a missing file throws, as the library does.</summary>
        public void Load(string fileName) => ReportResourceString = File.ReadAllText(fileName);

        public void RegisterData(IEnumerable rows, string name) => data[name] = rows;

        /// <summary>Prepares the loaded report over the registered data; false when no report is loaded.</summary>
        public bool Prepare() => !string.IsNullOrEmpty(ReportResourceString);
    }
}
