/*
 * Keeps a report viewer's shared state: margin, scale, offset and zoom fields, the grid and tool
 * bar it works on, WinINet FTP imports, list caches, and font and image caches. Dispose frees
 * every cached font and image once, and GridBlinker flashes a grid between red and white.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Threading.Tasks;
using System.Windows.Forms;

public sealed partial class ReportViewer : IDisposable
{
    private string statusText;

    private decimal totalAmount;

    private GroupBox groupBox;

    public double LeftMargin;

    public double RightMargin;

    public double TopMargin;

    public double BottomMargin;

    public DataGridView ReportGrid;

    public ToolStrip ToolBar;

    public double ScaleX;

    public double ScaleY;

    public double OffsetX;

    public double OffsetY;

    public float ZoomFactor;

    /// <summary>
    /// WinINet entry points for an FTP upload: open a session, connect to a server, set the remote
    /// directory, put a local file and close a handle; SetLastError keeps the Win32 error code
    /// readable through Marshal.GetLastWin32Error.
    /// </summary>
    [DllImport("wininet.dll", EntryPoint = "InternetOpen", CharSet = CharSet.Ansi, SetLastError = true)]
    private static extern nint InternetOpen(string agent, int accessType, string proxyName, string proxyBypass, int flags);

    [DllImport("wininet.dll", EntryPoint = "InternetConnect", CharSet = CharSet.Ansi, SetLastError = true)]
    private static extern nint InternetConnect(nint internetHandle, string serverName, int serverPort, string userName, string password, int service, int flags, nint context);

    [DllImport("wininet.dll", EntryPoint = "FtpSetCurrentDirectory", CharSet = CharSet.Ansi, SetLastError = true)]
    private static extern bool FtpSetCurrentDirectory(nint connectHandle, string directory);

    [DllImport("wininet.dll", EntryPoint = "FtpPutFile", CharSet = CharSet.Ansi, SetLastError = true)]
    private static extern bool FtpPutFile(nint connectHandle, string localFile, string remoteFile, int flags, nint context);

    [DllImport("wininet.dll", EntryPoint = "InternetCloseHandle", SetLastError = true)]
    private static extern bool InternetCloseHandle(nint handle);

    private ArrayList firstList = new ArrayList();

    private ArrayList secondList = new ArrayList();

    private ArrayList thirdList = new ArrayList();

    private List<ProductMetrics> metrics = new List<ProductMetrics>();

    private List<ProductMetrics> filteredMetrics = new List<ProductMetrics>();

    private ProductMetrics currentMetrics = new ProductMetrics();

    private ArrayList extraList = new ArrayList();

    /// <summary>
    /// Images cached by string key; Dispose disposes each one, so an image taken from here is
    /// invalid once the viewer is disposed.
    /// </summary>
    private Dictionary<string, Image> imageCache = new Dictionary<string, Image>();

    private bool disposed;

    private bool isLoaded;

    private bool isBusy;

    private readonly Dictionary<Control, Font> fontCache = new Dictionary<Control, Font>();

    private readonly Dictionary<Button, Image> buttonImages = new Dictionary<Button, Image>();

    private static readonly char[] trimCharacters = new char[4] { ' ', '\t', '*', '%' };

    public void Dispose()
    {
        if (!this.disposed)
        {
            // The flag is set before anything is freed, so a repeated Dispose call does nothing
            // and no font or image is disposed twice.
            this.disposed = true;
            foreach (Font font in this.fontCache.Values)
            {
                font.Dispose();
            }
            this.fontCache.Clear();
            foreach (Image image in this.buttonImages.Values)
            {
                image.Dispose();
            }
            this.buttonImages.Clear();
            foreach (Image image in this.imageCache.Values)
            {
                image.Dispose();
            }
            this.imageCache.Clear();
        }
    }

    /// <summary>
    /// Runs nine steps 250 ms apart, about 2.25 seconds in all: odd steps set a red background with
    /// white text, even steps white with black. Each await resumes on the caller's context, so when
    /// started from the UI thread the grid is changed only there.
    /// </summary>
    public async Task GridBlinker(DataGridView grid)
    {
        int count = 0;
        while (count < 9)
        {
            count++;
            if (count % 2 == 1)
            {
                grid.DefaultCellStyle.BackColor = Color.Red;
                grid.ForeColor = Color.White;
            }
            else
            {
                grid.DefaultCellStyle.BackColor = Color.White;
                grid.ForeColor = Color.Black;
            }
            await Task.Delay(250);
        }
        // Step nine is odd and leaves the grid red, so this restores white and black.
        grid.DefaultCellStyle.BackColor = Color.White;
        grid.ForeColor = Color.Black;
    }
}
