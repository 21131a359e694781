// Placeholders for members that an open issue still owns; that issue replaces them.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.Net.Http;
using System.Text.Json;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using GarneVel;

public static partial class TableNames
{
    public static string AccessDenied;
    public static string Error;
    public static string GROUP;
    public static string INVENTORYITEM;
    public static string NOTCOUNT;
    public static string PRODUCTIONMATERIAL;
    public static string SELLINGMATERIAL;
    public static string SELLINGPRODUCT;
    public static string SERVIC;
    public static string SERVICE;
    public static string Text;
    public static string ThereIsNoRegisteredProductInTheTable;
    public static string Value;
    public static string YouDoNotHaveAuthorityTogGiveProduct;
    public const string primaryGroup = nameof(primaryGroup);
    public static string sNewSqlVersion;
    public const string secondaryGroup = nameof(secondaryGroup);
    public static string welcomeText;
}
