using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;

public sealed partial class ReportViewer
{
    /// <summary>A stock quantity as shown: up to three decimals (weights), in the program's culture.</summary>
    public static string FormatQuantity(decimal value) => value.ToString("#,0.###", GetCulture());

    /// <summary>
    /// A copy of the picture that outlives the source (which its callers dispose), at most 800 pixels
    /// on its longer side.
    /// </summary>
    public static Image ScaledCopy(Image image)
    {
        double scale = Math.Min(1.0, 800.0 / Math.Max(image.Width, image.Height));
        int width = Math.Max(1, (int)(image.Width * scale));
        int height = Math.Max(1, (int)(image.Height * scale));
        var copy = new Bitmap(width, height);
        using (Graphics graphics = Graphics.FromImage(copy))
            graphics.DrawImage(image, 0, 0, width, height);
        return copy;
    }

    /// <summary>The picture as JPEG bytes at quality 70, to keep large pictures small.</summary>
    public static byte[] ToJpegBytes(Image image)
    {
        ImageCodecInfo jpeg = ImageCodecInfo.GetImageEncoders().First(c => c.FormatID == ImageFormat.Jpeg.Guid);
        using (var parameters = new EncoderParameters(1))
        using (var stream = new MemoryStream())
        {
            parameters.Param[0] = new EncoderParameter(Encoder.Quality, 70L);
            using (Image copy = ScaledCopy(image))
                copy.Save(stream, jpeg, parameters);
            return stream.ToArray();
        }
    }
}
