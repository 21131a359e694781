namespace GarneVel
{
    /// <summary>
    /// One product line entered from a purchase invoice.
    /// </summary>
    public sealed class Clss_FaturaliUrunGirisi
    {
    }
}
