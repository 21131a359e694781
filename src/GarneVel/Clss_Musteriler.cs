namespace GarneVel
{
    /// <summary>
    /// A customer or supplier with its credit limit and running debt.
    /// </summary>
    public sealed class Clss_Musteriler
    {
        public int idNo { get; set; }
        public string limit { get; set; }
        public decimal toplamBorcu { get; set; }
    }
}
