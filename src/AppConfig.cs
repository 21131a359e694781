using System.IO;

public static partial class AppConfig
{
    /// <summary>
    /// The path is built once when the type is first used; a later change to the folder from gyq is
    /// not picked up.
    /// </summary>
    private static readonly string configFilePath = Path.Combine(AppPaths2.gyq(), StringDecoder.bcq(-1572211753));

    private static readonly object syncRoot = new object();
}
