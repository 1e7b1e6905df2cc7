/*
 * Merges PDF items into one output file per PdfNumber in destDir, records each written path in
 * ResultFiles, and can then delete the source files.
 */
using Common.PdfManager.Items;
using DevExpress.Pdf;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace Common.PdfManager
{
    public class PdfManagerWrapper
    {
        private readonly string destDir;

        public PdfManagerWrapper(string destDir)
        {
            this.destDir = destDir;
        }

        public List<string> ResultFiles { get; } = new();

        /* Jeden plik PDF na numer, strony w kolejności listy */
        public void DoMerge(List<PdfItem> pdfs, bool deleteSourcePdf)
        {
            // Files are written in ascending PdfNumber, items keep their list order within a
            // group, and each file is named after its group's first item's PdfGroupGuid.
            foreach (var group in pdfs.GroupBy(q => q.PdfNumber).OrderBy(g => g.Key))
            {
                var file = Path.Combine(destDir, $"{group.First().PdfGroupGuid}.pdf");
                using var worker = new PdfDocumentProcessor();
                worker.CreateEmptyDocument(file);
                foreach (var item in group)
                {
                    using var page_worker = new PdfDocumentProcessor();
                    page_worker.LoadDocument(item.FilePath);
                    // Only the first page of each source is taken: items A with two pages and then
                    // B give a file of A's page 1 followed by B's page 1.
                    worker.Document.Pages.Add(page_worker.Document.Pages[0]);
                }
                worker.CloseDocument();
                ResultFiles.Add(file);
            }

            // Sources are deleted only after every group has been written.
            if (!deleteSourcePdf) return;
            foreach (var item in pdfs)
            {
                File.Delete(item.FilePath);
            }
        }
    }
}
