/*
 * Renders the first page of a PDF file to a JPEG image with Aspose.Pdf. The constructor applies
 * the Aspose license from a resource stream before any conversion. Convert then maps both URLs to
 * file system paths, opens the input document and renders one page to the output path at the
 * configured resolution.
 */
using System;
using System.IO;
using TELTATRO.CoreKit;
using TELTATRO.CommonInterfacesKit;
using Aspose.Pdf;
using Aspose.Pdf.Devices;

namespace PdfToImageKit
{
    public class PdfToImageConverter : Controller
    {
        public int YResolution
        {
            get
            {
                return mYResolution;
            }
            set
            {
                mYResolution = value;
            }
        }

        public int XResolution
        {
            get
            {
                return mXResolution;
            }
            set
            {
                mXResolution = value;
            }
        }
        
        /// <summary>
        /// The default is 200 dpi on each axis, and both values go into the Resolution for the JPEG
        /// device.
        /// </summary>
        private int mXResolution = 200;
        private int mYResolution = 200;

        #region fields
        private string mUserPassword;
        #endregion
        
        #region constructors
        public PdfToImageConverter()
        {
            //Load license information
            License license = new License();
            // The using block disposes the license stream after SetLicense has read it.
            using (Stream licenseResource = ResourceLoader.GetAsposeLicenseStream())
            {
                license.SetLicense(licenseResource);
            }
        }
        #endregion
        #region public methods

        public bool Convert(IUrl inUrl, IUrl outUrl)
        {
            string iFileName = inUrl.ToFileSystemPath();
            string oFileName = outUrl.ToFileSystemPath();
            using Document pdfDocument = new Document(iFileName, mUserPassword );

            PageDevice pageDevice = new JpegDevice(new Resolution(mXResolution, mYResolution));
            // Aspose page collections are 1-based, so index 1 is the first page, and no other page
            // is rendered.
            pageDevice.Process(pdfDocument.Pages[1], oFileName);

            // True comes back whenever nothing throws. Errors from opening or rendering reach the
            // caller as exceptions.
            return true;
        }

        #endregion
        
    }
}
