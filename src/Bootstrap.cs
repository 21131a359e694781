/// <summary>
/// Declares an empty internal sealed class with no members or behaviour.
/// </summary>
internal sealed class Bootstrap
{
}
