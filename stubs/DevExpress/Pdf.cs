// Stand-in for DevExpress (Pdf, XtraPdfViewer), written from this project's calls. The PDF work is handed on to PDFsharp;
// rendering is a plain stand-in: pages are drawn blank, with no content.
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using PdfSharp.Pdf;
using PdfSharp.Pdf.IO;

namespace DevExpress.Pdf
{
    public class PdfDocumentProcessor : IDisposable
    {
        private string savePath;

        public PdfDocument Document { get; private set; }

        public void LoadDocument(string path) => Document = PdfReader.Open(path, PdfDocumentOpenMode.Import);

        // A new document, saved to the path when it is closed.
        public void CreateEmptyDocument(string path)
        {
            Document = new PdfDocument();
            savePath = path;
        }

        public void CloseDocument()
        {
            var path = savePath;
            savePath = null;
            if (path != null) Document.Save(path);
            Document = null;
        }

        // A white page in the page's proportions with a thin border: no content is rendered.
        public Bitmap CreateBitmap(int pageNumber, int largestEdgeLength)
        {
            var page = Document.Pages[pageNumber - 1];
            var scale = largestEdgeLength / Math.Max(page.Width.Point, page.Height.Point);
            var bitmap = new Bitmap(Math.Max(1, (int)(page.Width.Point * scale)), Math.Max(1, (int)(page.Height.Point * scale)));
            using var graphics = Graphics.FromImage(bitmap);
            graphics.Clear(Color.White);
            graphics.DrawRectangle(Pens.Gray, 0, 0, bitmap.Width - 1, bitmap.Height - 1);
            return bitmap;
        }

        public void Dispose() => CloseDocument();
    }
}

namespace DevExpress.XtraPdfViewer
{
    // Shows the file's name and page count; no page content is drawn.
    public class PdfViewer : Label
    {
        public PdfViewer() => TextAlign = ContentAlignment.MiddleCenter;

        public void LoadDocument(string path)
        {
            using var processor = new Pdf.PdfDocumentProcessor();
            processor.LoadDocument(path);
            Text = $"{Path.GetFileName(path)}\nStron: {processor.Document.Pages.Count}";
        }
    }
}
