using System.CodeDom.Compiler;
using System.Diagnostics;
using System.Globalization;
using System.Resources;

[GeneratedCode("System.Resources.Tools.StronglyTypedResourceBuilder", "17.0.0.0")]
[DebuggerNonUserCode]
internal sealed class LocalizedResources
{
    private static ResourceManager resourceManager;
    private static CultureInfo resourceCulture;
    internal LocalizedResources() { }
}
