// Stand-in for the paid Aspose.Pdf library, which no registry here serves: only the members
// PdfToImageConverter calls, rendering through PDFtoImage (PDFium). It is never licensed.
using System;
using System.Collections.Generic;
using System.IO;
using PDFtoImage;

namespace Aspose.Pdf
{
    public class License
    {
        // No licence is shipped: a null stream leaves the library unlicensed; any given licence is refused.
        public void SetLicense(Stream licenseStream)
        {
            if (licenseStream != null)
                throw new InvalidOperationException("This stand-in accepts no licence.");
        }
    }

    public record Page(byte[] Pdf, string Password, int Index);

    public class Document : IDisposable
    {
        // Pages by number, counted from 1.
        public Dictionary<int, Page> Pages { get; } = new();

        public Document(string fileName, string password)
        {
            byte[] pdf = File.ReadAllBytes(fileName);
            int count = Conversion.GetPageCount(pdf, password);
            for (int i = 0; i < count; i++)
                Pages[i + 1] = new Page(pdf, password, i);
        }

        public void Dispose() => Pages.Clear();
    }
}

namespace Aspose.Pdf.Devices
{
    public record Resolution(int X, int Y);

    public abstract class PageDevice
    {
        public abstract void Process(Page page, string outputFileName);
    }

    public class JpegDevice(Resolution resolution) : PageDevice
    {
        public override void Process(Page page, string outputFileName)
        {
            var size = Conversion.GetPageSize(page.Pdf, page.Index, page.Password);
            Conversion.SaveJpeg(outputFileName, page.Pdf, page.Index, page.Password, new RenderOptions(
                Width: (int)Math.Round(size.Width * resolution.X / 72),
                Height: (int)Math.Round(size.Height * resolution.Y / 72), WithAspectRatio: false));
        }
    }
}
