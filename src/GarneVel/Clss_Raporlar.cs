namespace GarneVel
{
    /// <summary>
    /// One row of a sales or movement report.
    /// </summary>
    public sealed class Clss_Raporlar
    {
    }
}
