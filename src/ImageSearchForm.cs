/*
 * Provides a dialog that searches the web for images and lets the user pick one. SearchAsync
 * fetches a results page, SearchImageLinksAsync pulls image links out of its HTML, and
 * LoadThumbnailsAsync downloads up to 40 of them into clickable thumbnails. DownloadImageAsync
 * fetches a full image, stores it as ChosenImage and closes the dialog with OK. Only one search is
 * live at a time: searchCancellation holds its token source, and each new search or Dispose swaps
 * it out and cancels it. Awaits that touch controls resume on the UI thread.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.Net;
using System.Net.Http;
using System.Text.RegularExpressions;
using System.Threading;
using System.Windows.Forms;
using System.Linq;
using System.Threading.Tasks;
using System.IO;

internal sealed partial class ImageSearchForm : BaseForm
{
    private readonly Panel topPanel;
    private readonly TextBox searchTextBox;
    private readonly Button searchButton;
    private readonly FlowLayoutPanel resultsPanel;
    private readonly Label statusLabel;
    /// <summary>
    /// Token source of the running search; replaced by each SearchAsync and taken out by Dispose
    /// through Interlocked.Exchange, so only one caller cancels and disposes a given source.
    /// </summary>
    private CancellationTokenSource? searchCancellation;
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private Image? selectedImage;
    // Read on first use: a certificate that cannot be read fails the search, which reports it.
    private readonly static Lazy<System.Security.Cryptography.X509Certificates.X509Certificate2> trustedCertificate = new Lazy<System.Security.Cryptography.X509Certificates.X509Certificate2>(() => new System.Security.Cryptography.X509Certificates.X509Certificate2(Convert.FromBase64String(StringDecoder.bcq(-1572226932))));

    /// <summary>
    /// The text in s fills the search box, and whether it is blank picks the starting status
    /// message.
    /// </summary>
    public ImageSearchForm(string s)
    {
        // --- Form Settings ---
        Text = Translator.Translate(StringDecoder.bcq(-1572227036));
        StartPosition = FormStartPosition.CenterParent;
        Size = new Size(900, 620);
        MinimizeBox = false;
        MaximizeBox = true;
        ShowInTaskbar = false;

        // --- Top Panel (search, button) ---
        topPanel = new Panel
        {
            Dock = DockStyle.Top,
            Height = 48,
            Padding = new Padding(8)
        };

        TableLayoutPanel searchLayout = new TableLayoutPanel
        {
            Dock = DockStyle.Fill,
            ColumnCount = 2,
            RowCount = 1,
            Margin = new Padding(0),
            Padding = new Padding(0)
        };
        searchLayout.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100f));
        // The button column is fixed at 130 pixels and the text box takes all remaining width.
        searchLayout.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 130F));
        searchLayout.RowStyles.Add(new RowStyle(SizeType.Percent, 100f));

        searchTextBox = new TextBox
        {
            Dock = DockStyle.Fill,
            Margin = new Padding(0, 2, 8, 2),
            Text = s ?? string.Empty
        };
        searchTextBox.TextChanged += searchTextBox_TextChanged;
        searchTextBox.KeyDown += searchTextBox_KeyDown;



        searchButton = new Button
        {
            Dock = DockStyle.Fill,
            Margin = new Padding(0),
            Text = Translator.Translate(StringDecoder.bcq(-1572227014))
        };
        searchButton.UseVisualStyleBackColor = true;
        searchButton.Click += searchButton_Click;

        searchLayout.Controls.Add(searchTextBox, 0, 0);
        searchLayout.Controls.Add(searchButton, 1, 0);
        topPanel.Controls.Add(searchLayout);
        ForgetChosenImage();
        // --- Status Label ---
        statusLabel = new Label
        {
            Dock = DockStyle.Top,
            Height = 28,
            TextAlign = ContentAlignment.MiddleLeft,
            Padding = new Padding(8, 0, 0, 0),
            Text = string.IsNullOrWhiteSpace(s) ? Translator.Translate(StringDecoder.bcq(-1572226954)) : Translator.Translate(StringDecoder.bcq(-1572226992))
        };

        // --- FlowLayoutPanel (results area) ---
        resultsPanel = new FlowLayoutPanel
        {
            Dock = DockStyle.Fill,
            AutoScroll = true,
            Padding = new Padding(8),
            WrapContents = true
        };

        // --- Add controls ---
        Controls.Add(resultsPanel);
        // Docked controls are laid out in reverse order of adding, so topPanel takes the top edge,
        // statusLabel sits under it and resultsPanel, added first, fills what is left.
        Controls.Add(statusLabel);
        Controls.Add(topPanel);

        Load += ImageSearchForm_Load;
        FormClosing += this.ImageSearchForm_FormClosing;
    }
    protected override void Dispose(bool disposing)
    {
        if (disposing)
        {
            // Taking the source out of the field before cancelling keeps a search that ends later
            // from seeing it; Cancel on an already disposed source throws ObjectDisposedException,
            // which is ignored.
            CancellationTokenSource? cts = Interlocked.Exchange(ref searchCancellation, null);
            if (cts != null)
            {
                try { cts.Cancel(); } catch (ObjectDisposedException) { }
                cts.Dispose();
            }
            ClearThumbnails();
        }

        base.Dispose(disposing);
    }

    /// <summary>
    /// Disables the whole form while downloading. On success the dialog closes, so the form is not
    /// enabled again; only the failure path restores Enabled and the cursor.
    /// </summary>
    private async Task DownloadImageAsync(string url)
    {
        Cursor = Cursors.WaitCursor;
        Enabled = false;
        try
        {
            using (HttpClient client = CreateHttpClient(TimeSpan.FromSeconds(30)))
            {
                // ConfigureAwait(true) brings the continuation back to the UI thread, which
                // setting ChosenImage, DialogResult and calling Close need.
                byte[] data = await client.GetByteArrayAsync(url).ConfigureAwait(true);
                using (MemoryStream stream = new MemoryStream(data))
                using (Image image = Image.FromStream(stream))
                {
                    // 204800 bytes is 200 KiB. Files up to that size are used as they are; larger
                    // files go through ReportViewer.ToJpegBytes and are decoded again from the result.
                    if (data.Length <= 204800)
                    {
                        ChosenImage = ReportViewer.ScaledCopy(image);
                    }
                    else
                    {
                        // For example, a 150,000-byte file takes the direct branch, while a
                        // 500,000-byte file is first converted and then decoded again from
                        // compressedStream.
                        byte[] compressed = ReportViewer.ToJpegBytes(image);
                        using (MemoryStream compressedStream = new MemoryStream(compressed))
                        using (Image compressedImage = Image.FromStream(compressedStream))
                        {
                            ChosenImage = ReportViewer.ScaledCopy(compressedImage);
                        }
                    }
                    // DialogResult is set before Close so the code that showed the dialog reads
                    // OK.
                    DialogResult = DialogResult.OK;
                    Close();
                }
            }
        }
        catch (Exception ex)
        {
            MessageBox.Show(this, Translator.Format(StringDecoder.bcq(-1572225286), new object[] { ex.Message }), Translator.Translate(StringDecoder.bcq(-1572098562)), MessageBoxButtons.OK, MessageBoxIcon.Error);
            Enabled = true;
            Cursor = Cursors.Default;
        }
    }

    private async Task SearchAsync()
    {
        string query = searchTextBox.Text.Trim();
        // The previous choice is dropped even when the query turns out to be empty.
        ForgetChosenImage();
        if (string.IsNullOrWhiteSpace(query))
        {
            MessageBox.Show(this, Translator.Translate(StringDecoder.bcq(-1572225494)), Translator.Translate(StringDecoder.bcq(-1572166907)), MessageBoxButtons.OK, MessageBoxIcon.Warning);
            return;
        }

        // Cancelling the old search makes its LoadThumbnailsAsync throw at the next check, and its
        // finally block then leaves the controls disabled, because this search has just disabled
        // them and will enable them again itself.
        CancellationTokenSource? previous = Interlocked.Exchange(ref searchCancellation, null);
        if (previous != null)
        {
            try { previous.Cancel(); } catch (ObjectDisposedException) { }
            previous.Dispose();
        }
        searchCancellation = new CancellationTokenSource();
        // The token is kept in a local so every later check refers to this search even after
        // another search replaces the field.
        CancellationToken token = searchCancellation.Token;
        ClearThumbnails();
        searchButton.Enabled = false;
        searchTextBox.Enabled = false;
        Cursor = Cursors.WaitCursor;
        statusLabel.Text = Translator.Format(StringDecoder.bcq(-1572225472), new object[] { query });

        try
        {
            // SearchImageLinksAsync takes no token, so cancellation during the page fetch is only
            // noticed on the next line, after the page has arrived.
            List<string> links = await SearchImageLinksAsync(query).ConfigureAwait(true);
            token.ThrowIfCancellationRequested();
            if (links.Count == 0)
            {
                statusLabel.Text = Translator.Format(StringDecoder.bcq(-1572225434), new object[] { query });
                MessageBox.Show(this, Translator.Format(StringDecoder.bcq(-1572225434), new object[] { query }), Translator.Translate(StringDecoder.bcq(-1572159736)), MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            await LoadThumbnailsAsync(links, token).ConfigureAwait(true);
        }
        catch (OperationCanceledException) when (token.IsCancellationRequested)
        {
        }
        catch (Exception ex)
        {
            // Also reached by an OperationCanceledException that did not come from this search's
            // token, such as a request timeout, which is therefore reported as an error.
            statusLabel.Text = Translator.Translate(StringDecoder.bcq(-1572225412));
            MessageBox.Show(this, Translator.Format(StringDecoder.bcq(-1572225390), new object[] { ex.Message }), Translator.Translate(StringDecoder.bcq(-1572098562)), MessageBoxButtons.OK, MessageBoxIcon.Error);
        }
        finally
        {
            // When the token is cancelled, either a newer search owns the controls or the form is
            // being disposed, so nothing is enabled again here.
            if (!token.IsCancellationRequested)
            {
                searchButton.Enabled = true;
                searchTextBox.Enabled = true;
                Cursor = Cursors.Default;
            }
        }
    }

    /// <summary>
    /// Static and touching no controls, so its awaits can resume on any thread. Links are kept in
    /// page order, without duplicates, compared without regard to case after rewriting, so two
    /// matches that differ only in the replaced parts count as one.
    /// </summary>
    private static async Task<List<string>> SearchImageLinksAsync(string query)
    {
        string url = StringDecoder.bcq(-1572225264) + Uri.EscapeDataString(query) + StringDecoder.bcq(-1572225216);
        using (HttpClient client = CreateHttpClient(TimeSpan.FromSeconds(30)))
        {
            client.DefaultRequestHeaders.Accept.ParseAdd(StringDecoder.bcq(-1572225185));
            client.DefaultRequestHeaders.AcceptLanguage.ParseAdd(StringDecoder.bcq(-1572225159));
            string html = await client.GetStringAsync(url).ConfigureAwait(false);
            // Decoding entities first lets the pattern and the replacements see plain characters
            // instead of encoded ones.
            html = WebUtility.HtmlDecode(html);
            MatchCollection matches = Regex.Matches(html, StringDecoder.bcq(-1572225105), RegexOptions.IgnoreCase);
            HashSet<string> seen = new HashSet<string>(StringComparer.OrdinalIgnoreCase);
            List<string> links = new List<string>();
            foreach (Match match in matches)
            {
                string link = match.Groups[1].Value
                    .Replace(StringDecoder.bcq(-1572225068), StringDecoder.bcq(-1572225061))
                    .Replace(StringDecoder.bcq(-1572225053), StringDecoder.bcq(-1572225034))
                    .Replace(StringDecoder.bcq(-1572225026), StringDecoder.bcq(-1572225034), StringComparison.OrdinalIgnoreCase);
                // A link is kept only if it contains the required text, was not seen before and
                // lacks the excluded text. seen.Add runs before the exclusion test, so an excluded
                // link is also recorded as seen.
                if (!link.Contains(StringDecoder.bcq(-1572227070), StringComparison.OrdinalIgnoreCase))
                    continue;
                if (!seen.Add(link))
                    continue;
                if (link.Contains(StringDecoder.bcq(-1572227049), StringComparison.OrdinalIgnoreCase))
                    continue;
                links.Add(link);
            }
            return links;
        }
    }

    /// <summary>
    /// Downloads run one after another on a single client with a 20-second timeout. A link that
    /// fails to download or decode is skipped, and the status line counts only successes. For
    /// example, 55 links with 3 failures among the first 40 give 37 thumbnails.
    /// </summary>
    private async Task LoadThumbnailsAsync(List<string> urls, CancellationToken cancellationToken)
    {
        int loaded = 0;
        using (HttpClient client = CreateHttpClient(TimeSpan.FromSeconds(20)))
        {
            // At most the first 40 links are tried; a list of 12 is tried in full.
            foreach (string url in urls.Take(40))
            {
                cancellationToken.ThrowIfCancellationRequested();
                try
                {
                    // ConfigureAwait(true) keeps the following control and label updates on the UI
                    // thread.
                    byte[] data = await client.GetByteArrayAsync(url, cancellationToken).ConfigureAwait(true);
                    using (MemoryStream stream = new MemoryStream(data))
                    using (Image image = Image.FromStream(stream))
                    {
                        // The PictureBox keeps the result of ScaledCopy, not the decoded image
                        // that is disposed at the end of this using block.
                        Image thumbnail = ReportViewer.ScaledCopy(image);
                        PictureBox pictureBox = new PictureBox
                        {
                            Width = 140,
                            Height = 140,
                            SizeMode = PictureBoxSizeMode.Zoom,
                            BorderStyle = BorderStyle.FixedSingle,
                            Cursor = Cursors.Hand,
                            Margin = new Padding(6),
                            Image = thumbnail,
                            Tag = url
                        };
                        pictureBox.Click += Thumbnail_Click;
                        resultsPanel.Controls.Add(pictureBox);
                        loaded++;
                        statusLabel.Text = Translator.Format(StringDecoder.bcq(-1572225368), new object[] { loaded });
                    }
                }
                catch (OperationCanceledException) when (cancellationToken.IsCancellationRequested)
                {
                    // Rethrown so the bare catch below cannot swallow it and the loop really
                    // stops; a download that only timed out is skipped like any other failure.
                    throw;
                }
                catch
                {
                }
            }

            // Reached when every attempted download failed. A cancelled run never gets here,
            // because the rethrown exception leaves the method first.
            if (loaded == 0)
            {
                statusLabel.Text = Translator.Translate(StringDecoder.bcq(-1572225330));
                MessageBox.Show(this, Translator.Translate(StringDecoder.bcq(-1572225308)), Translator.Translate(StringDecoder.bcq(-1572166907)), MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }
    }
}
