/*
 * Tests write small PDFs to temporary files and run PdfToImageConverter on them, checking the JPEG
 * size at one resolution and that bad input throws.
 */
using System;
using System.IO;
using PdfToImageKit;
using SkiaSharp;
using TELTATRO.CommonInterfacesKit;
using Xunit;

record Url(string Path) : IUrl { public string ToFileSystemPath() => Path; }

public class ConverterTests
{
    // A 144x72 point page and a 72x144 one, of which kids lists the document's pages.
    static Url Pdf(string kids)
    {
        string path = Path.GetTempFileName();
        File.WriteAllText(path, $"%PDF-1.4\n1 0 obj<</Type/Catalog/Pages 2 0 R>>endobj\n2 0 obj<</Type/Pages/Kids[{kids}]>>endobj\n3 0 obj<</Type/Page/MediaBox[0 0 144 72]>>endobj\n4 0 obj<</Type/Page/MediaBox[0 0 72 144]>>endobj\ntrailer<</Root 1 0 R>>\n%%EOF\n");
        return new Url(path);
    }

    static readonly Url Output = new(Path.GetTempFileName());

    [Fact]
    public void ConvertsFirstPageAtResolution()
    {
        var converter = new PdfToImageConverter { XResolution = 100, YResolution = 50 };

        Assert.True(converter.Convert(Pdf("3 0 R 4 0 R"), Output));
        using var codec = SKCodec.Create(Output.Path);
        Assert.Equal(SKEncodedImageFormat.Jpeg, codec.EncodedFormat);
        // The 144x72 point first page at 100 and 50 dpi gives 144*100/72 = 200 by 72*50/72 = 50
        // pixels; the 72x144 second page would give 100 by 100.
        Assert.Equal((200, 50), (codec.Info.Width, codec.Info.Height));
    }

    [Fact]
    public void FailuresThrow()
    {
        var converter = new PdfToImageConverter();
        Assert.ThrowsAny<IOException>(() => converter.Convert(new Url("/missing.pdf"), Output));
        // An empty kids list makes a document with no pages, which must also fail with some
        // exception.
        Assert.ThrowsAny<Exception>(() => converter.Convert(Pdf(""), Output));
    }
}
