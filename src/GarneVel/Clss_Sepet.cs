namespace GarneVel
{
    /// <summary>
    /// One line of the till's basket.
    /// </summary>
    public sealed class Clss_Sepet
    {
        public decimal adet { get; set; }
    }
}
