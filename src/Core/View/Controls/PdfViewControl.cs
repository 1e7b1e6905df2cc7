/*
 * A user control that fills itself with a DevExpress PDF viewer and shows the PDF at a given path
 * through LoadFile.
 */
using DevExpress.XtraPdfViewer;
using System.Windows.Forms;

namespace Common.Core.View.Controls
{
    public class PdfViewControl : UserControl
    {
        private readonly PdfViewer pdfViewer = new() { Dock = DockStyle.Fill };

        public PdfViewControl()
        {
            Controls.Add(pdfViewer);
        }

        public bool OpenPdfVisible { get; set; }
        public bool SavePdfVisible { get; set; }

        public void LoadFile(string path)
        {
            pdfViewer.LoadDocument(path);
        }
    }
}
