/// <summary>
/// Declares two static classes, FuncCacheHost and SqlDelegateCache, neither with any members.
/// </summary>
internal static class FuncCacheHost
{
}

public static class SqlDelegateCache
{
}
