using System;
using System.Drawing;
using System.Net.Http;
using System.Threading;
using System.Windows.Forms;

internal sealed partial class ImageSearchForm
{
    /// <summary>The picture chosen, for the opener to take after DialogResult.OK.</summary>
    public Image ChosenImage { get; private set; }

    /// <summary>
    /// A client with the timeout that accepts the server only when its certificate is valid or is the
    /// trusted one.
    /// </summary>
    private static HttpClient CreateHttpClient(TimeSpan timeout)
    {
        var handler = new HttpClientHandler
        {
            ServerCertificateCustomValidationCallback = (message, certificate, chain, errors) =>
                errors == System.Net.Security.SslPolicyErrors.None
                || (certificate != null && certificate.GetCertHashString() == trustedCertificate.Value.GetCertHashString())
        };
        return new HttpClient(handler) { Timeout = timeout };
    }

    /// <summary>The status line tells whether there is something to search for.</summary>
    private void searchTextBox_TextChanged(object sender, EventArgs e)
    {
        statusLabel.Text = string.IsNullOrWhiteSpace(searchTextBox.Text) ? Translator.Translate(StringDecoder.bcq(-1572226954)) : Translator.Translate(StringDecoder.bcq(-1572226992));
    }

    /// <summary>Enter in the search box starts the search.</summary>
    private async void searchTextBox_KeyDown(object sender, KeyEventArgs e)
    {
        if (e.KeyCode != Keys.Enter)
            return;
        e.SuppressKeyPress = true;
        await SearchAsync();
    }

    /// <summary>Closing stops a running search.</summary>
    private void ImageSearchForm_FormClosing(object sender, FormClosingEventArgs e)
    {
        try { searchCancellation?.Cancel(); } catch (ObjectDisposedException) { }
    }

    /// <summary>Removes the shown thumbnails and frees their pictures.</summary>
    private void ClearThumbnails()
    {
        while (resultsPanel.Controls.Count > 0)
        {
            Control control = resultsPanel.Controls[0];
            resultsPanel.Controls.RemoveAt(0);
            (control as PictureBox)?.Image?.Dispose();
            control.Dispose();
        }
    }

    private async void searchButton_Click(object sender, EventArgs e) => await SearchAsync();

    private void ImageSearchForm_Load(object sender, EventArgs e)
    {
        searchTextBox.SelectAll();
        searchTextBox.Focus();
    }

    /// <summary>A clicked thumbnail's full picture is downloaded and chosen.</summary>
    private async void Thumbnail_Click(object sender, EventArgs e)
    {
        if (sender is PictureBox pictureBox && pictureBox.Tag is string url)
            await DownloadImageAsync(url);
    }

    /// <summary>Forgets any picture chosen before.</summary>
    private void ForgetChosenImage()
    {
        selectedImage = null;
        ChosenImage = null;
    }
}
