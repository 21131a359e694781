/// <summary>
/// The outcome of the network time check: whether the program may go on, and the warning if not.
/// </summary>
public sealed class DocumentState
{
    private readonly bool ok;
    private readonly string message;

    public DocumentState(bool ok, string message)
    {
        this.ok = ok;
        this.message = message;
    }

    public bool elj() => ok;

    public string hql() => message;
}
