/*
 * Takes a list of PDF files and shows every page as a tile in a WinExplorer grid, grouped and
 * sorted by PdfNumber, with the focused page previewed in pdfViewer. Multi-page files are first
 * split into single-page temporary PDFs under a temp folder. Pages are regrouped by dragging:
 * MouseDown and MouseMove start a drag carrying the hit info, DragOver picks a target tile, Paint
 * marks it, and DragDrop moves the row and renumbers. Context buttons remove a page or move it
 * into its own group, and the nav button does the latter for every page. OK hands the items to
 * PdfManagerWrapper and exposes its result files; closing deletes the temp folder.
 */
using Common.PdfManager.Items;
using Common.UI;
using Common.UI.Dialogs;
using DevExpress.Pdf;
using DevExpress.Utils.Drawing;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.WinExplorer;
using DevExpress.XtraGrid.Views.WinExplorer.ViewInfo;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace Common.PdfManager.UI
{
    public partial class PdfManagerForm : BaseOkCancelDialog
    {
        /// <summary>
        /// Filled from wrapper.ResultFiles only when the merge in OnOkClick returns without
        /// throwing; otherwise it stays an empty list.
        /// </summary>
        public List<string> PdfFiles { get; private set; } = new();
        public bool DeleteSourcePdf { get; set; }
        /// <summary>
        /// Set on a plain left press over an item; it is the data object the drag carries, and it
        /// is cleared on every new press and once the drag has run.
        /// </summary>
        private WinExplorerViewHitInfo downHitInfo = null;
        /// <summary>
        /// Tile that a drop would land after; while non-null, GridControl1_Paint draws a vertical
        /// line at its right edge.
        /// </summary>
        private WinExplorerItemViewInfo dragItemInfo = null;
        private readonly string tmpDir = string.Empty;

        /// <summary>
        /// A new list built on each access, holding the same PdfItem references as the binding
        /// source; adding to it or removing from it does not change the grid.
        /// </summary>
        private List<PdfItem> Pdfs => pdfItemBindingSource.List.Cast<PdfItem>().ToList();

        private PdfItem SelectedItem => pdfItemsView.GetFocusedRow() as PdfItem;


        /// <summary>
        /// The temp folder must exist before LoadThumbnail writes page files into it. dest_dir is
        /// also created so the folder shown in openDirButton already exists.
        /// </summary>
        public PdfManagerForm(List<string> files, string dest_dir)
        {
            tmpDir = Path.Combine(Path.GetTempPath(), "MobThumbnail");
            Directory.CreateDirectory(tmpDir);

            InitializeComponent();
            gridControl1.Paint += GridControl1_Paint;

            LoadThumbnail(files);
            Directory.CreateDirectory(dest_dir);
            openDirButton.Text = dest_dir;
        }

        public void HideDestDirEditor()
        {
            layoutControlItem3.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
        }

        #region Loading
        /// <summary>
        /// Each input file gets the next PdfNumber, starting at 1. A one-page file is used in place
        /// with a fresh group guid. A multi-page file is copied page by page to
        /// tmpDir/guid/name_i.pdf, and all its pages share that guid. Example: a.pdf (1 page) and
        /// b.pdf (3 pages) give a.pdf in group 1, then b_0, b_1 and b_2 in group 2 with TmpPageNr
        /// 0, 1, 2. A file that fails to load throws out of the constructor.
        /// </summary>
        private void LoadThumbnail(List<string> files)
        {
            var pdfs = new List<PdfItem>();
            int pdfnr = 1;
            foreach (var file in files)
            {
                using var worker = new PdfDocumentProcessor();

                worker.LoadDocument(file);

                int count = worker.Document.Pages.Count;
                if (count == 1)
                {
                    pdfs.Add(new PdfItem() { FilePath = file, PdfGroupGuid = Guid.NewGuid().ToString(), PdfNumber = pdfnr, PageNumber = 1 });
                }
                else
                {
                    var fi = new FileInfo(file);
                    var guid = Guid.NewGuid().ToString();
                    Directory.CreateDirectory(Path.Combine(tmpDir, guid));
                    for (int i = 0; i < count; i++)
                    {
                        var tmpfile = Path.Combine(tmpDir, guid, $"{fi.Name.Replace(fi.Extension, "")}_{i}.pdf");
                        using var page_worker = new PdfDocumentProcessor();
                        page_worker.CreateEmptyDocument(tmpfile);
                        page_worker.Document.Pages.Add(worker.Document.Pages[i]);
                        page_worker.CloseDocument();

                        pdfs.Add(new PdfItem() { FilePath = tmpfile, PdfGroupGuid = guid, PdfNumber = pdfnr , TmpPageNr = i});
                    }
                }
                pdfnr++;
            }
            // The data source is assigned only once, after every file has been processed.
            pdfItemBindingSource.DataSource = pdfs;
        }

        #endregion


        private void WinExplorerView1_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            // Group rows return no PdfItem from GetRow, so focusing a group header leaves the
            // preview unchanged.
            if (pdfItemsView.GetRow(e.FocusedRowHandle) is not PdfItem item) return;

            pdfViewer.LoadFile(item.FilePath);
        }

        #region DragAndDrop

        /// <summary>
        /// Returns the tile under the point. Otherwise, when the point falls in the gap between two
        /// neighbouring tiles in the same row, it returns the left tile; if neither applies, it
        /// returns null. The loop stops one item early so that index i+1 always exists. Pairs that
        /// include a group header are skipped.
        /// </summary>
        private WinExplorerItemViewInfo GetTargetItem(WinExplorerView view, Point point)
        {
            WinExplorerViewHitInfo info = view.CalcHitInfo(point);
            if (info.InItem) return info.ItemInfo;
            var vi = view.GetViewInfo() as WinExplorerViewInfo;
            for (int i = 0; i < vi.VisibleItems.Count - 1; i++)
            {
                var item1 = vi.VisibleItems[i];
                var item2 = vi.VisibleItems[i + 1];
                if (item1.IsGroupItem || item2.IsGroupItem) continue;
                if (item1.Bounds.Y == item2.Bounds.Y)
                {
                    if (item1.Bounds.Top <= point.Y && point.Y < item1.Bounds.Bottom)
                    {
                        if (item1.Bounds.Right <= point.X && point.X < item2.Bounds.Left)
                        {
                            return item1;
                        }
                    }
                }
            }
            return null;
        }

        private void GridControl1_DragOver(object sender, DragEventArgs e)
        {
            // Only drags started by WinExplorerView1_MouseMove carry a WinExplorerViewHitInfo; any
            // other drag gets the default effect.
            if (!e.Data.GetDataPresent(typeof(WinExplorerViewHitInfo))) return;

            var hitinfo = e.Data.GetData(typeof(WinExplorerViewHitInfo)) as WinExplorerViewHitInfo;
            if (hitinfo == null) return;

            var grid = sender as DevExpress.XtraGrid.GridControl;
            var view = grid.MainView as WinExplorerView;
            var info = GetTargetItem(view, grid.PointToClient(new Point(e.X, e.Y)));
            // Dropping onto the dragged tile itself, or onto handle -2147483647 (the same handle
            // MouseDown refuses), is rejected with None.
            if (info != null && info.Row.RowHandle != hitinfo.RowHandle && info.Row.RowHandle != -2147483647)
            {
                e.Effect = DragDropEffects.Move;
                dragItemInfo = info;
                view.Invalidate();
            }
            else
            {
                e.Effect = DragDropEffects.None;
                dragItemInfo = null;
            }
        }

        private void GridControl1_DragDrop(object sender, DragEventArgs e)
        {
            // Cleared first so the next paint no longer draws the insertion line.
            dragItemInfo = null;

            var grid = sender as DevExpress.XtraGrid.GridControl;
            var view = grid.MainView as WinExplorerView;

            var hitinfoSource = e.Data.GetData(typeof(WinExplorerViewHitInfo)) as WinExplorerViewHitInfo;
            var hitinfoDest = GetTargetItem(view, grid.PointToClient(new Point(e.X, e.Y)));
            var src_row = hitinfoSource.RowHandle;
            var dst_row = hitinfoDest.Row.RowHandle;

            MoveRow(src_row, dst_row);
        }

        /// <summary>
        /// Puts the source page into the target's group, directly after the target in list order,
        /// and then lets RenumeringPages recompute all numbers. The target's index is looked up
        /// after the removal because removing shifts later indexes. Example: [A,B,C,D], move A
        /// after C: removing A gives [B,C,D], IndexOf(C)+1 is 2, and inserting gives [B,C,A,D].
        /// </summary>
        private void MoveRow(int sourceRow, int targetRow)
        {
            var view = pdfItemsView;

            var srcItem = view.GetRow(sourceRow) as PdfItem;
            var dstItem = view.GetRow(targetRow) as PdfItem;

            // This count-based TmpPageNr is only provisional; RenumeringPages overwrites it from
            // list order.
            var groupPageCount = Pdfs.Count(q => q.PdfGroupGuid == dstItem.PdfGroupGuid);

            /* Update source pdf value*/
            srcItem.PdfNumber = dstItem.PdfNumber;
            srcItem.TmpPageNr = groupPageCount + 1;
            srcItem.PdfGroupGuid = dstItem.PdfGroupGuid;

            pdfItemBindingSource.RemoveAt(sourceRow);

            int index = pdfItemBindingSource.IndexOf(dstItem) + 1; // wstaw po elemencie docelowym
            // Keeps the insert index within 0..Count so that Insert cannot go past the end.
            if (pdfItemBindingSource.Count < index)
                index = pdfItemBindingSource.Count;

            pdfItemBindingSource.Insert(index, srcItem);

            RenumeringPages();

            view.RefreshData();
        }

        /// <summary>
        /// Walks the bound list in order. Each guid seen for the first time gets the next
        /// PdfNumber, starting at 1, and pages count 1, 2, 3… within their guid. Example: guids X,
        /// X, Y, X give PdfNumber 1, 1, 2, 1 and TmpPageNr 1, 2, 1, 3, so a group's pages need not
        /// sit next to each other.
        /// </summary>
        private void RenumeringPages()
        {

            var page_numbers = new Dictionary<string, int>();
            var pdf_numbers = new Dictionary<string, int>();
            int index = 0;
            foreach (PdfItem row in pdfItemBindingSource.List)
            {
                if (!page_numbers.ContainsKey(row.PdfGroupGuid))
                {
                    page_numbers.Add(row.PdfGroupGuid, 1);
                    index++;
                    pdf_numbers.Add(row.PdfGroupGuid, index);
                }
                row.PdfNumber = pdf_numbers[row.PdfGroupGuid];
                row.TmpPageNr = page_numbers[row.PdfGroupGuid];
                page_numbers[row.PdfGroupGuid]++;
            }
        }
        #endregion

        private void WinExplorerView1_MouseDown(object sender, MouseEventArgs e)
        {
            var view = sender as WinExplorerView;

            downHitInfo = null;

            // Pressing with Ctrl, Shift or another modifier never starts a drag, which leaves
            // those clicks to multi-selection.
            if (ModifierKeys != Keys.None) return;

            var hitInfo = view.CalcHitInfo(new Point(e.X, e.Y));

            if (e.Button == MouseButtons.Left && hitInfo.InItem && hitInfo.RowHandle != -2147483647)
                downHitInfo = hitInfo;
        }

        private void WinExplorerView1_MouseMove(object sender, MouseEventArgs e)
        {
            var view = sender as WinExplorerView;

            if (e.Button == MouseButtons.Left && downHitInfo != null)
            {
                Size dragSize = SystemInformation.DragSize;
                var dragRect = new Rectangle(new Point(downHitInfo.HitPoint.X - dragSize.Width / 2, downHitInfo.HitPoint.Y - dragSize.Height / 2), dragSize);
                // The drag starts only once the pointer leaves the system drag rectangle centred
                // on the press point. The pressed item is cleared before DoDragDrop, which blocks
                // until the drop or cancel.
                if (!dragRect.Contains(new Point(e.X, e.Y)))
                {
                    (view.GetViewInfo() as WinExplorerViewInfo).PressedInfo = null;
                    view.GridControl.DoDragDrop(downHitInfo, DragDropEffects.All);
                    downHitInfo = null;
                }
            }
        }

        private void WinExplorerView1_CustomDrawGroupItem(object sender, WinExplorerViewCustomDrawGroupItemEventArgs e)
        {
            // Paints an aqua background and lets the default drawing run with empty text. It then
            // writes "Faktura nr. N" from the text's left edge. Handled stops the view from
            // painting the header again.
            e.Cache.FillRectangle(e.Cache.GetSolidBrush(Color.Aqua), e.Bounds);

            if (pdfItemsView.GetRow(e.RowHandle) is PdfItem row)
            {
                e.DisplayText = string.Empty;
                e.Draw();
                int textLeft = e.TextBounds.X;
                Rectangle rectangle = new(textLeft, e.Bounds.Y, e.Bounds.Width, e.Bounds.Height);
                e.AppearanceText.DrawString(e.Cache, "Faktura nr. " + row.PdfNumber.ToString(), rectangle);
            }

            e.DrawGroupCaption();
            e.DrawGroupCaptionButton();
            e.DrawGroupCaptionLine();

            e.Handled = true;
        }

        /// <summary>
        /// Tags match those set in the designer. "usun" removes the focused row (SelectedItem),
        /// while "rozlacz" passes e.DataItem, converted to an int, as the row handle.
        /// </summary>
        private void WinExplorerView1_ContextButtonClick(object sender, DevExpress.Utils.ContextItemClickEventArgs e)
        {
            if (e.Item.Tag is null) return;
            if (SelectedItem == null) return;

            var btn = e.Item.Tag.ToString();
            if (btn == "usun")
            {
                pdfItemBindingSource.Remove(SelectedItem);
                pdfItemsView.RefreshData();
            }
            else if (btn == "rozlacz")
            {
                SplitPdf(Convert.ToInt32(e.DataItem));
            }
            else
            {
                return;
            }

        }

        private void SplitPdf(int rowHandle)
        {
            var item = pdfItemsView.GetRow(rowHandle) as PdfItem;
            if (item == null) return;

            SplitOnePage(item);
            RenumeringPages();
            pdfItemsView.RefreshData();

        }

        /// <summary>
        /// A fresh guid makes the item a group of its own. Every caller runs RenumeringPages
        /// afterwards, which reassigns PdfNumber and TmpPageNr from list order, so the numbers set
        /// here do not last.
        /// </summary>
        private void SplitOnePage(PdfItem pdfItem)
        {
            pdfItem.PdfGroupGuid = Guid.NewGuid().ToString();
            pdfItem.TmpPageNr = 1;
            pdfItem.PdfNumber++;
            for (int i = pdfItemBindingSource.IndexOf(pdfItem) + 2; i < pdfItemBindingSource.Count; i++)
            {
                (pdfItemBindingSource.List[i] as PdfItem).PdfNumber = i;
            }
        }

        protected override void OnOkClick()
        {
            // The base handler runs before the merge. DialogResult becomes OK only if DoMerge
            // returns without throwing; an exception is shown to the user instead.
            base.OnOkClick();
            try
            {
                var wrapper = new PdfManagerWrapper(openDirButton.Text);
                wrapper.DoMerge(Pdfs, DeleteSourcePdf);
                PdfFiles = wrapper.ResultFiles;
                DialogResult = DialogResult.OK;
            } catch(Exception ex)
            {
                CommonDialogs.MessageBoxError(ex);
            }
        }

        private void OpenDirButton_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            if (xtraFolderBrowserDialog1.ShowDialog() != DialogResult.OK) return;

            openDirButton.Text = xtraFolderBrowserDialog1.SelectedPath;
        }

        private void PdfItemsView_ContextButtonCustomize(object sender, WinExplorerViewContextButtonCustomizeEventArgs e)
        {
            // Only the "rozlacz" button is customised; it is shown as Auto for pages whose group
            // has more than one page and as Visible otherwise. Any exception is swallowed so
            // drawing continues.
            if (e.Item.Tag is null)
            {
                return;
            }
            if (e.Item.Tag.ToString() == "rozlacz")
            {
                try
                {
                    if (pdfItemsView.GetRow(e.RowHandle) is not PdfItem item) return;

                    int groupPageCount = Pdfs.Count(q => q.PdfGroupGuid == item.PdfGroupGuid);
                    if (groupPageCount > 1)
                    {
                        e.Item.Visibility = DevExpress.Utils.ContextItemVisibility.Auto;
                    }
                    else
                    {
                        e.Item.Visibility = DevExpress.Utils.ContextItemVisibility.Visible;
                    }
                }
                catch { }
            }
        }

        private void NavButton2_ElementClick(object sender, DevExpress.XtraBars.Navigation.NavElementEventArgs e)
        {
            // Every page ends up in its own group; after renumbering, the PdfNumbers run 1..n in
            // list order.
            foreach (PdfItem pdfItem in pdfItemBindingSource.List)
            {
                SplitOnePage(pdfItem);
            }
            RenumeringPages();
            pdfItemsView.RefreshData();
        }

        private void PdfManagerForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            try
            {
                // Recursively deletes the temp folder and the page files in it. Errors are
                // ignored, so closing is never blocked.
                Directory.Delete(tmpDir, true);
            }
            catch { }
        }

        private void GridControl1_Paint(object sender, PaintEventArgs e)
        {
            // Handler attached in the constructor; the line is drawn at the right edge of the tile
            // chosen in DragOver.
            if (dragItemInfo != null)
            {
                e.Graphics.DrawLine(Pens.Black, new Point(dragItemInfo.Bounds.Right, dragItemInfo.Bounds.Top), new Point(dragItemInfo.Bounds.Right, dragItemInfo.Bounds.Bottom));
            }
        }
    }
}
