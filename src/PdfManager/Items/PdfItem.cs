/*
 * Holds one PDF file of the manager's list, with its path, group guid and numbers, plus a
 * thumbnail rendered from page 1 of the file, 140 pixels on its longer edge.
 */
using DevExpress.Pdf;
using System.Drawing;
using System.IO;

namespace Common.PdfManager.Items
{
    public class PdfItem
    {
        private Image thumbnail;

        public string FilePath { get; set; }
        public string PdfGroupGuid { get; set; }
        public int PdfNumber { get; set; }
        public int PageNumber { get; set; }
        public int TmpPageNr { get; set; }

        public string Name => Path.GetFileName(FilePath);

        /// <summary>
        /// Rendered on first read and then kept, so changing FilePath later does not refresh it.
        /// </summary>
        public Image Thumbnail => thumbnail ??= CreateThumbnail();

        private Image CreateThumbnail()
        {
            using var worker = new PdfDocumentProcessor();
            worker.LoadDocument(FilePath);
            return worker.CreateBitmap(1, 140);
        }
    }
}
