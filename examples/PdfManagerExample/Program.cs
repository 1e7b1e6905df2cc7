/*
 * Opens the PDF manager dialog on the command-line files, with the first argument as the output
 * folder, and prints each entry of its PdfFiles if the dialog closes with OK.
 */
using Common.PdfManager.UI;
using System;
using System.Linq;
using System.Windows.Forms;

namespace PdfManagerExample
{
    internal static class Program
    {
        // PdfManagerExample.exe DEST_DIR FILE.pdf [FILE.pdf ...]
        [STAThread]
        private static void Main(string[] args)
        {
            using var form = new PdfManagerForm(args.Skip(1).ToList(), args[0]);
            if (form.ShowDialog() != DialogResult.OK) return;

            foreach (var file in form.PdfFiles)
            {
                Console.WriteLine(file);
            }
        }
    }
}
