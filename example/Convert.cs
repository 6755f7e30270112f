/*
 * Converts the PDF at the first argument into the image at the second; an optional third sets both
 * resolutions.
 */
#:project ../src/PdfToImageKit.csproj
// Usage: dotnet run example/Convert.cs -- in.pdf out.jpg [dpi]
using PdfToImageKit;
using TELTATRO.CommonInterfacesKit;

var converter = new PdfToImageConverter();
if (args.Length > 2)
    converter.XResolution = converter.YResolution = int.Parse(args[2]);
converter.Convert(new Url(args[0]), new Url(args[1]));

record Url(string Path) : IUrl { public string ToFileSystemPath() => Path; }
