/*
 * Holds one product's barcode, stock id, name, purchase price, three sale prices and an image
 * flag. Each public property reads or writes its private field directly, with no checks. Prices
 * start at zero, the image flag starts false and the strings start null until set.
 */
using System.Diagnostics;

public sealed class ProductItem
{
    /// <summary>
    /// Every backing field is hidden from the debugger, so only the public properties appear when
    /// an instance is inspected.
    /// </summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private string barcodeNo;

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private string stockId;

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private string productName;

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private decimal purchasePrice = decimal.Zero;

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private decimal salePrice1 = decimal.Zero;

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private decimal salePrice2 = decimal.Zero;

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private decimal salePrice3 = decimal.Zero;

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private bool hasImage = false;

    public string barkodNo
    {
        get
        {
            return barcodeNo;
        }
        set
        {
            barcodeNo = value;
        }
    }

    public string stokId
    {
        get
        {
            return stockId;
        }
        set
        {
            stockId = value;
        }
    }

    public string urunAdi
    {
        get
        {
            return productName;
        }
        set
        {
            productName = value;
        }
    }

    public decimal alisFiyati
    {
        get
        {
            return purchasePrice;
        }
        set
        {
            purchasePrice = value;
        }
    }

    public decimal satisFiyati1
    {
        get
        {
            return salePrice1;
        }
        set
        {
            salePrice1 = value;
        }
    }

    public decimal satisFiyati2
    {
        get
        {
            return salePrice2;
        }
        set
        {
            salePrice2 = value;
        }
    }

    public decimal satisFiyati3
    {
        get
        {
            return salePrice3;
        }
        set
        {
            salePrice3 = value;
        }
    }

    public bool isResimVar
    {
        get
        {
            return hasImage;
        }
        set
        {
            hasImage = value;
        }
    }
}
