using System.Linq;

public static partial class ProgressPoller
{
    private sealed partial class PollingContext
    {
        /// <summary>
        /// One poll: a code that is no barcode ends the polling; otherwise it succeeds once a
        /// product with that barcode is stored, and goes on while there is none.
        /// </summary>
        private PollResult PollOnce()
        {
            if (string.IsNullOrEmpty(code) || !BarcodePattern.IsMatch(code))
                return new PollResult(false, false, "Geçersiz barkod: " + code);
            bool stored = SessionStore.GetDataService().GetProducts().Any(product => product.barkodNo == code);
            return stored ? new PollResult(true, false, name) : new PollResult(false, true, "Ürün bekleniyor: " + name);
        }
    }
}
