/*
 * Drives PdfManagerForm end to end: each test builds PDFs of known page widths in its own
 * temporary folder, opens a form on them, then reaches the form's private fields and handlers by
 * reflection. Rows come from the form's binding source, and tiles come from its explorer view.
 * Results are checked by reading page widths back with PDFsharp. Test parallelization is turned
 * off because every form shares the fixed MobThumbnail folder under the system temp path, and one
 * test expects closing a form to remove that folder.
 */
using Common.PdfManager;
using Common.PdfManager.Items;
using Common.PdfManager.UI;
using DevExpress.Utils;
using DevExpress.XtraBars.Navigation;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.WinExplorer;
using PdfSharp.Pdf.IO;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace PdfManager.Tests
{
    // The pages of a.pdf and b.pdf are told apart by their widths: 100 for a.pdf, 201, 202 and 203 for b.pdf.
    public class PdfManagerFormTests : IDisposable
    {
        /// <summary>
        /// A fresh Guid folder per test instance keeps runs apart, and Dispose deletes the whole
        /// tree.
        /// </summary>
        private readonly string dir = Path.Combine(Path.GetTempPath(), "PdfManagerTests", Guid.NewGuid().ToString());
        private readonly string destDir;
        private readonly string aPdf;
        private readonly PdfManagerForm form;

        public PdfManagerFormTests()
        {
            destDir = Path.Combine(dir, "out");
            aPdf = MakePdf("a.pdf", 100);
            // The out folder does not exist yet, so the first test can check that the form creates
            // it.
            form = new PdfManagerForm(new() { aPdf, MakePdf("b.pdf", 201, 202, 203) }, destDir);
        }

        public void Dispose()
        {
            form.Dispose();
            Directory.Delete(dir, true);
        }

        /// <summary>
        /// One PdfItem per page, in display order; PdfNumber is the group the page belongs to.
        /// </summary>
        private List<PdfItem> Rows => Field<BindingSource>("pdfItemBindingSource").List.Cast<PdfItem>().ToList();
        private WinExplorerView View => Field<WinExplorerView>("pdfItemsView");

        [Fact]
        public void OpeningGroupsThePagesByFileAndSplitsMultiPageFiles()
        {
            Assert.Equal(new[] { 1, 2, 2, 2 }, Rows.Select(r => r.PdfNumber));
            Assert.Equal(aPdf, Rows[0].FilePath);
            Assert.Equal(new[] { 201, 202, 203 }, Rows.Skip(1).Select(r => Widths(r.FilePath).Single()));
            Assert.True(Directory.Exists(destDir));
            Assert.Equal(destDir, Field<ButtonEdit>("openDirButton").Text);

            // A second file also named b.pdf, in another folder. Its split pages must not
            // overwrite those of dir/b.pdf, which the first form still lists.
            var sameName = MakePdf(Path.Combine("other", "b.pdf"), 301, 302);
            using var second = new PdfManagerForm(new() { Path.Combine(dir, "b.pdf"), sameName }, destDir);
            var rows = Field<BindingSource>("pdfItemBindingSource", second).List.Cast<PdfItem>();
            Assert.Equal(new[] { 201, 202, 203, 301, 302 }, rows.Select(r => Widths(r.FilePath).Single()));
            Assert.Equal(new[] { 201, 202, 203 }, Rows.Skip(1).Select(r => Widths(r.FilePath).Single()));
        }

        [Fact]
        public void PressingATileShowsItsFileInTheViewer()
        {
            Show();
            Press(2);
            // The viewer's first child control carries the text that names the loaded file.
            Assert.Contains(Path.GetFileName(Rows[2].FilePath), Field<Control>("pdfViewer").Controls[0].Text);
        }

        [Fact]
        public void DropMovesThePageAfterTheTargetAndIntoItsGroup()
        {
            Show();
            // Row 3 (width 203) dropped on tile 0 (width 100) lands after it and takes group 1:
            // [100, 203, 201, 202] with numbers [1, 1, 2, 2].
            Drop(3, Center(Tile(0)));
            Assert.Equal(new[] { 100, 203, 201, 202 }, Rows.Select(r => Widths(r.FilePath).Single()));
            Assert.Equal(new[] { 1, 1, 2, 2 }, Rows.Select(r => r.PdfNumber));

            // A point just right of tile 2 is in the gap between tiles. The test expects the
            // dropped page to land after 201 and join group 2, which leaves 203 alone in group 1.
            var gapAfterTile201 = new Point(Tile(2).Right + 1, Tile(2).Top + 10);
            Drop(0, gapAfterTile201);
            Assert.Equal(new[] { 203, 201, 100, 202 }, Rows.Select(r => Widths(r.FilePath).Single()));
            Assert.Equal(new[] { 1, 2, 2, 2 }, Rows.Select(r => r.PdfNumber));
        }

        [Fact]
        public void UsunRemovesTheFocusedRow()
        {
            Show();
            // Focusing row 2 first matters because usun acts on the focused row.
            Press(2);
            var removed = Rows[2];
            ClickContextButton("usun", 2);
            Assert.Equal(3, Rows.Count);
            Assert.DoesNotContain(removed, Rows);
        }

        [Fact]
        public void RozlaczDetachesAPageFromTheMiddleOfItsGroup()
        {
            Show();
            Press(2);
            // Row 2 sits between rows 1 and 3 of group 2. It gets the new number 3, while row 3
            // keeps 2.
            ClickContextButton("rozlacz", 2);
            Assert.Equal(new[] { 1, 2, 3, 2 }, Rows.Select(r => r.PdfNumber));
        }

        [Fact]
        public void SplittingAllGivesEveryPageItsOwnPdf()
        {
            Invoke("NavButton2_ElementClick", null, new NavElementEventArgs());
            Assert.Equal(new[] { 1, 2, 3, 4 }, Rows.Select(r => r.PdfNumber));
        }

        [Fact]
        public void HideDestDirEditorHidesTheEditor()
        {
            // Visible only reports true once the form is shown, so the first assertion needs Show.
            Show();
            Assert.True(Field<ButtonEdit>("openDirButton").Visible);
            form.HideDestDirEditor();
            Assert.False(Field<ButtonEdit>("openDirButton").Visible);
        }

        [Fact]
        public void OkWritesOnePdfPerGroupAndDeletesTheSources()
        {
            form.DeleteSourcePdf = true;
            Invoke("OnOkClick");
            Assert.Equal(DialogResult.OK, form.DialogResult);
            // Group 2's three split pages are rejoined in their original order into one file.
            Assert.Equal(new[] { "100", "201 202 203" }, form.PdfFiles.Select(f => string.Join(" ", Widths(f))));
            Assert.All(form.PdfFiles, f => Assert.Equal(destDir, Path.GetDirectoryName(f)));
            Assert.False(File.Exists(aPdf));
        }

        [Fact]
        public void ClosingRemovesTheTemporaryFolder()
        {
            // The form's constructor has already created this folder.
            var tmpDir = Path.Combine(Path.GetTempPath(), "MobThumbnail");
            Assert.True(Directory.Exists(tmpDir));
            Show();
            form.Close();
            Assert.False(Directory.Exists(tmpDir));
        }

        [Fact]
        public void RozlaczIsAlwaysShownOnlyOnAOnePageGroup()
        {
            // Passes a fresh button tagged rozlacz to the customize handler and reads back the
            // visibility the handler leaves on it.
            ContextItemVisibility Visibility(int rowHandle)
            {
                var button = new ContextButton { Tag = "rozlacz" };
                Invoke("PdfItemsView_ContextButtonCustomize", View, new WinExplorerViewContextButtonCustomizeEventArgs(button, rowHandle));
                return button.Visibility;
            }

            // Row 0 is group 1's only page. Row 1 belongs to the three-page group 2.
            Assert.Equal(ContextItemVisibility.Visible, Visibility(0));
            Assert.Equal(ContextItemVisibility.Auto, Visibility(1));
        }

        [Fact]
        public void DoMergeJoinsTheRowsOfOneNumberThatStandApart()
        {
            // After this change, the rows numbered 2 are rows 1 and 3, which are not adjacent, and
            // row 2 has its own number and guid.
            var rows = Rows;
            rows[2].PdfNumber = 3;
            rows[2].PdfGroupGuid = Guid.NewGuid().ToString();
            var wrapper = new PdfManagerWrapper(destDir);
            // With false, the source a.pdf is expected to stay on disk.
            wrapper.DoMerge(rows, false);
            Assert.Equal(new[] { "100", "201 203", "202" }, wrapper.ResultFiles.Select(f => string.Join(" ", Widths(f))));
            Assert.True(File.Exists(aPdf));
        }

        /// <summary>
        /// Adds one page per width, set in points, under dir. It creates any subfolder in the name,
        /// such as other/b.pdf.
        /// </summary>
        private string MakePdf(string name, params int[] widths)
        {
            using var document = new PdfSharp.Pdf.PdfDocument();
            foreach (var width in widths)
            {
                document.AddPage().Width = PdfSharp.Drawing.XUnit.FromPoint(width);
            }
            var path = Path.Combine(dir, name);
            Directory.CreateDirectory(Path.GetDirectoryName(path));
            document.Save(path);
            return path;
        }

        private static IEnumerable<int> Widths(string path)
        {
            using var document = PdfReader.Open(path, PdfDocumentOpenMode.Import);
            // ToList runs before the using block disposes the document. A lazy Select would only
            // read the pages after they were gone.
            return document.Pages.Cast<PdfSharp.Pdf.PdfPage>().Select(p => (int)p.Width.Point).ToList();
        }

        /// <summary>
        /// Reads a private instance field, from the test's own form unless another form is given.
        /// </summary>
        private T Field<T>(string name, PdfManagerForm of = null) => (T)typeof(PdfManagerForm).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(of ?? form);

        private void Invoke(string method, params object[] args) =>
            typeof(PdfManagerForm).GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, args);

        /// <summary>
        /// DoEvents lets layout run so the view has tile bounds for Tile and Press.
        /// </summary>
        private void Show()
        {
            form.Show();
            Application.DoEvents();
        }

        /// <summary>
        /// Takes the bounds of the page tile, not a group header. Single throws if the row is not
        /// currently visible.
        /// </summary>
        private Rectangle Tile(int rowHandle) => View.GetViewInfo().VisibleItems.Single(i => !i.IsGroupItem && i.Row.RowHandle == rowHandle).Bounds;

        private static Point Center(Rectangle bounds) => new(bounds.X + bounds.Width / 2, bounds.Y + bounds.Height / 2);

        // A left press in the middle of a tile, as the grid hands it to its view.
        private void Press(int rowHandle)
        {
            var center = Center(Tile(rowHandle));
            // OnMouseDown is protected on Control, so it is reached by reflection and called on
            // the grid itself.
            typeof(Control).GetMethod("OnMouseDown", BindingFlags.NonPublic | BindingFlags.Instance)
                .Invoke(Field<GridControl>("gridControl1"), new object[] { new MouseEventArgs(MouseButtons.Left, 1, center.X, center.Y, 0) });
        }

        private void Drop(int sourceRow, Point target)
        {
            var grid = Field<GridControl>("gridControl1");
            // The drag data is the hit info at the source tile's center, as if the drag had
            // started there. The target point goes to screen coordinates because DragEventArgs
            // carry screen positions.
            var data = new DataObject(View.CalcHitInfo(Center(Tile(sourceRow))));
            var screen = grid.PointToScreen(target);
            Invoke("GridControl1_DragDrop", grid, new DragEventArgs(data, 0, screen.X, screen.Y, DragDropEffects.All, DragDropEffects.Move));
        }

        private void ClickContextButton(string tag, int rowHandle)
        {
            // Single throws unless exactly one context button has this tag.
            var button = View.ContextButtons.Single(b => Equals(b.Tag, tag));
            Invoke("WinExplorerView1_ContextButtonClick", View, new ContextItemClickEventArgs(button, rowHandle));
        }
    }
}
