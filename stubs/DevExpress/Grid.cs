// Stand-in for DevExpress (XtraGrid), written from this project's calls: a WinExplorerView lays the rows of its list out
// as tiles, sorted and grouped, in a GridControl that scrolls vertically. A row handle is the row's index in the list.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.Utils.Drawing;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.WinExplorer;
using DevExpress.XtraGrid.Views.WinExplorer.ViewInfo;

namespace DevExpress.Data
{
    public enum ColumnSortOrder { None, Ascending, Descending }
}

namespace DevExpress.XtraGrid
{
    public class GridControl : Control, ISupportInitialize
    {
        internal const int InvalidRowHandle = int.MinValue;
        private object dataSource;

        public GridControl()
        {
            DoubleBuffered = true;
            BackColor = Color.White;
            Controls.Add(ScrollBar);
            ScrollBar.ValueChanged += (s, e) => View?.RefreshData();
        }

        public BaseView MainView { get; set; }
        public List<BaseView> ViewCollection { get; } = new();
        internal VScrollBar ScrollBar { get; } = new() { Dock = DockStyle.Right };
        private WinExplorerView View => MainView as WinExplorerView;

        /// <summary>
        /// Only a source that is an IList shows rows here, and only an IBindingList refreshes on
        /// change, while DevExpress's grid also binds IListSource sources such as a DataTable.
        /// </summary>
        public object DataSource
        {
            get => dataSource;
            set
            {
                dataSource = value;
                if (value is IBindingList list) list.ListChanged += (s, e) => View?.RefreshData();
            }
        }

        public void BeginInit() { }
        public void EndInit() { }

        // The view first, then Paint's handlers over it.
        protected override void OnPaint(PaintEventArgs e)
        {
            View?.Draw(e.Graphics);
            base.OnPaint(e);
        }

        protected override void OnResize(EventArgs e)
        {
            base.OnResize(e);
            View?.RefreshData();
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            View?.OnMouseDown(e);
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);
            View?.OnMouseMove(e);
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            base.OnMouseUp(e);
            View?.OnMouseUp(e);
        }

        protected override void OnMouseLeave(EventArgs e)
        {
            base.OnMouseLeave(e);
            View?.OnMouseMove(new MouseEventArgs(MouseButtons.None, 0, -1, -1, 0));
        }

        protected override void OnMouseWheel(MouseEventArgs e)
        {
            base.OnMouseWheel(e);
            ScrollBar.Value = Math.Max(0, Math.Min(ScrollBar.Maximum - ScrollBar.LargeChange + 1, ScrollBar.Value - e.Delta / 2));
        }
    }
}

namespace DevExpress.XtraGrid.Columns
{
    public class GridColumn
    {
        public string Caption { get; set; }
        public string FieldName { get; set; }
        public string Name { get; set; }
        public bool Visible { get; set; }
        public int VisibleIndex { get; set; }

        internal object GetValue(object row) => row?.GetType().GetProperty(FieldName)?.GetValue(row);
    }

    public class GridColumnSortInfo
    {
        public GridColumnSortInfo(GridColumn column, ColumnSortOrder sortOrder)
        {
            Column = column;
            SortOrder = sortOrder;
        }

        public GridColumn Column { get; }
        public ColumnSortOrder SortOrder { get; }
    }
}

namespace DevExpress.XtraGrid.Views.Base
{
    public abstract class BaseView : Component
    {
        public GridControl GridControl { get; set; }
    }

    public class FocusedRowChangedEventArgs : EventArgs
    {
        public FocusedRowChangedEventArgs(int focusedRowHandle) => FocusedRowHandle = focusedRowHandle;

        public int FocusedRowHandle { get; }
    }
}

namespace DevExpress.XtraGrid.Views.WinExplorer
{
    public enum IconItemSelectionMode { Default, MultiSelectModeSelectModifierPressed }
    public enum WinExplorerViewStyle { Default, SmallLarge }

    public class WinExplorerViewAppearances
    {
        public AppearanceObject GroupHovered { get; } = new();
        public AppearanceObject GroupNormal { get; } = new();
        public AppearanceObject GroupPressed { get; } = new();
        public AppearanceObject ItemDescriptionHovered { get; } = new();
        public AppearanceObject ItemDescriptionNormal { get; } = new();
        public AppearanceObject ItemDisabled { get; } = new();
        public AppearanceObject ItemHovered { get; } = new();
        public AppearanceObject ItemNormal { get; } = new();
        public AppearanceObject ItemPressed { get; } = new();
        public AppearanceObject ItemSelected { get; } = new();
    }

    public class WinExplorerViewColumns
    {
        public GridColumn ExtraLargeImageColumn { get; set; }
        public GridColumn GroupColumn { get; set; }
        public GridColumn TextColumn { get; set; }
    }

    public class WinExplorerViewContextButtonOptions
    {
        public Color TopPanelColor { get; set; }
        public Padding TopPanelPadding { get; set; }
    }

    public class WinExplorerViewOptionsImageLoad
    {
        public ImageContentAnimationType AnimationType { get; set; }
        public bool AsyncLoad { get; set; }
        public bool CacheThumbnails { get; set; }
        public bool LoadThumbnailImagesFromDataSource { get; set; }
        public bool RandomShow { get; set; }
    }

    public class WinExplorerViewOptionsSelection
    {
        public bool AllowMarqueeSelection { get; set; }
        public IconItemSelectionMode ItemSelectionMode { get; set; }
    }

    public class WinExplorerViewOptionsView { public WinExplorerViewStyle Style { get; set; } }
    public class WinExplorerViewStyleOptions { public Size ImageSize { get; set; } }

    public class WinExplorerViewOptionsViewStyles
    {
        public WinExplorerViewStyleOptions ExtraLarge { get; } = new();
        public WinExplorerViewStyleOptions Large { get; } = new();
    }

    public class WinExplorerViewHitInfo
    {
        public Point HitPoint { get; internal set; }
        public WinExplorerItemViewInfo ItemInfo { get; internal set; }
        public int RowHandle { get; internal set; }
        public bool InItem => ItemInfo != null;
    }

    public class WinExplorerViewContextButtonCustomizeEventArgs : EventArgs
    {
        public WinExplorerViewContextButtonCustomizeEventArgs(ContextButton item, int rowHandle)
        {
            Item = item;
            RowHandle = rowHandle;
        }

        public ContextButton Item { get; }
        public int RowHandle { get; }
    }

    public class WinExplorerViewCustomDrawGroupItemEventArgs : EventArgs
    {
        public WinExplorerViewCustomDrawGroupItemEventArgs(GraphicsCache cache, WinExplorerItemViewInfo item, AppearanceObject appearanceText)
        {
            Cache = cache;
            Bounds = item.Bounds;
            TextBounds = new Rectangle(Bounds.X + 8, Bounds.Y, Bounds.Width - 16, Bounds.Height);
            RowHandle = item.Row.RowHandle;
            DisplayText = item.DisplayText;
            AppearanceText = appearanceText;
        }

        public GraphicsCache Cache { get; }
        public Rectangle Bounds { get; }
        public Rectangle TextBounds { get; }
        public int RowHandle { get; }
        public string DisplayText { get; set; }
        public AppearanceObject AppearanceText { get; }
        public bool Handled { get; set; }

        public void Draw()
        {
            DrawGroupCaption();
            DrawGroupCaptionButton();
            DrawGroupCaptionLine();
        }

        public void DrawGroupCaption() => AppearanceText.DrawString(Cache, DisplayText, TextBounds);

        // Groups don't collapse here: there is no button to draw.
        public void DrawGroupCaptionButton() { }

        public void DrawGroupCaptionLine() => Cache.Graphics.DrawLine(Pens.Gray, Bounds.Left, Bounds.Bottom - 1, Bounds.Right, Bounds.Bottom - 1);
    }

    public class WinExplorerView : BaseView, ISupportInitialize
    {
        private const int Gap = 8, GroupHeight = 32, TextHeight = 24, ButtonPanelHeight = 24;
        private readonly WinExplorerViewInfo viewInfo = new();
        private int hotRowHandle = GridControl.InvalidRowHandle;

        public WinExplorerViewAppearances Appearance { get; } = new();
        public BorderStyles BorderStyle { get; set; }
        public List<GridColumn> Columns { get; } = new();
        public WinExplorerViewColumns ColumnSet { get; } = new();
        public WinExplorerViewContextButtonOptions ContextButtonOptions { get; } = new();
        public List<ContextButton> ContextButtons { get; } = new();
        public int GroupCount { get; set; }
        public string Name { get; set; }
        public WinExplorerViewOptionsImageLoad OptionsImageLoad { get; } = new();
        public WinExplorerViewOptionsSelection OptionsSelection { get; } = new();
        public WinExplorerViewOptionsView OptionsView { get; } = new();
        public WinExplorerViewOptionsViewStyles OptionsViewStyles { get; } = new();
        public List<GridColumnSortInfo> SortInfo { get; } = new();
        /// <summary>
        /// Starts with no focused row and stays so until a tile is clicked, while DevExpress
        /// focuses the first row once data is bound.
        /// </summary>
        public int FocusedRowHandle { get; private set; } = GridControl.InvalidRowHandle;

        public event EventHandler<WinExplorerViewContextButtonCustomizeEventArgs> ContextButtonCustomize;
        public event EventHandler<ContextItemClickEventArgs> ContextButtonClick;
        public event EventHandler<WinExplorerViewCustomDrawGroupItemEventArgs> CustomDrawGroupItem;
        public event EventHandler<FocusedRowChangedEventArgs> FocusedRowChanged;
        public event MouseEventHandler MouseDown;
        public event MouseEventHandler MouseMove;

        private IList Rows => GridControl?.DataSource as IList;

        public void BeginInit() { }
        public void EndInit() { }

        /// <summary>
        /// A handle is taken as the list index even after sorting, and a group header's item
        /// carries its first row's handle; in DevExpress a handle follows the sorted order and
        /// group rows have negative handles.
        /// </summary>
        public object GetRow(int rowHandle) => rowHandle >= 0 && rowHandle < Rows.Count ? Rows[rowHandle] : null;

        public object GetFocusedRow() => GetRow(FocusedRowHandle);

        public WinExplorerViewInfo GetViewInfo() => viewInfo;

        public void Invalidate() => GridControl.Invalidate();

        /// <summary>
        /// Group headers are never hit here: a point on one gives InItem false and an invalid
        /// handle, while DevExpress reports hits on group rows.
        /// </summary>
        public WinExplorerViewHitInfo CalcHitInfo(Point point)
        {
            var item = viewInfo.VisibleItems.FirstOrDefault(i => !i.IsGroupItem && i.Bounds.Contains(point));
            return new() { HitPoint = point, ItemInfo = item, RowHandle = item?.Row.RowHandle ?? GridControl.InvalidRowHandle };
        }

        // Reads the list again and lays it out: a full-width item for each group, then its rows as tiles, left to right.
        public void RefreshData()
        {
            // GroupCount is not read: headers come from ColumnSet.GroupColumn, a new one each time
            // its value changes along the sorted order, so a value that recurs after others gets a
            // second header unless SortInfo puts that column first.
            var rows = Rows;
            if (rows == null) return;
            var handles = Enumerable.Range(0, rows.Count);
            foreach (var sort in Enumerable.Reverse(SortInfo))
            {
                handles = sort.SortOrder == ColumnSortOrder.Descending
                    ? handles.OrderByDescending(h => sort.Column.GetValue(rows[h]))
                    : handles.OrderBy(h => sort.Column.GetValue(rows[h]));
            }

            // Only the ExtraLarge image size is used, whatever OptionsView.Style is; for example
            // 128 by 128 gives tiles of 136 by 160.
            var imageSize = OptionsViewStyles.ExtraLarge.ImageSize;
            var tile = new Size(imageSize.Width + 8, imageSize.Height + TextHeight + 8);
            var scrollBar = GridControl.ScrollBar;
            int width = GridControl.ClientSize.Width - scrollBar.Width;
            int x = Gap, y = Gap - scrollBar.Value;
            var groupColumn = ColumnSet.GroupColumn;
            object group = null;
            viewInfo.VisibleItems.Clear();
            foreach (var handle in handles.ToList())
            {
                var value = groupColumn?.GetValue(rows[handle]);
                if (groupColumn != null && (viewInfo.VisibleItems.Count == 0 || !Equals(value, group)))
                {
                    if (x > Gap) y += tile.Height + Gap;
                    viewInfo.VisibleItems.Add(new(handle, new Rectangle(0, y, width, GroupHeight), true) { DisplayText = $"{groupColumn.Caption}: {value}" });
                    x = Gap;
                    y += GroupHeight + Gap;
                    group = value;
                }
                if (x > Gap && x + tile.Width > width)
                {
                    x = Gap;
                    y += tile.Height + Gap;
                }
                viewInfo.VisibleItems.Add(new(handle, new Rectangle(new Point(x, y), tile), false));
                x += tile.Width + Gap;
            }

            int contentHeight = (x > Gap ? y + tile.Height + Gap : y) + scrollBar.Value;
            scrollBar.LargeChange = Math.Max(1, GridControl.ClientSize.Height);
            scrollBar.Maximum = Math.Max(0, contentHeight - 1);
            scrollBar.Enabled = contentHeight > GridControl.ClientSize.Height;
            Invalidate();
        }

        internal void Draw(Graphics graphics)
        {
            using var cache = new GraphicsCache(graphics);
            foreach (var item in viewInfo.VisibleItems)
            {
                if (item.IsGroupItem)
                {
                    var e = new WinExplorerViewCustomDrawGroupItemEventArgs(cache, item, Appearance.GroupNormal);
                    CustomDrawGroupItem?.Invoke(this, e);
                    if (!e.Handled) e.Draw();
                }
                else
                {
                    DrawTile(cache, item);
                }
            }
        }

        private void DrawTile(GraphicsCache cache, WinExplorerItemViewInfo item)
        {
            var row = GetRow(item.Row.RowHandle);
            var bounds = item.Bounds;
            if (item.Row.RowHandle == FocusedRowHandle) cache.FillRectangle(cache.GetSolidBrush(Color.LightSkyBlue), bounds);
            var imageBounds = new Rectangle(bounds.X + 4, bounds.Y + 4, bounds.Width - 8, bounds.Height - TextHeight - 8);
            // The image is read from the row on every paint; OptionsImageLoad, with its async
            // loading, caching and animation, has no effect here.
            if (ColumnSet.ExtraLargeImageColumn?.GetValue(row) is Image image)
            {
                var scale = Math.Min((float)imageBounds.Width / image.Width, (float)imageBounds.Height / image.Height);
                var size = new Size((int)(image.Width * scale), (int)(image.Height * scale));
                var location = new Point(imageBounds.X + (imageBounds.Width - size.Width) / 2, imageBounds.Y + (imageBounds.Height - size.Height) / 2);
                cache.Graphics.DrawImage(image, new Rectangle(location, size));
            }
            var textBounds = new Rectangle(bounds.X + 4, imageBounds.Bottom, bounds.Width - 8, TextHeight);
            Appearance.ItemNormal.DrawString(cache, ColumnSet.TextColumn?.GetValue(row)?.ToString(), textBounds);
            DrawContextButtons(cache, item);
        }

        // Each tile gets its own copy of each button: Visible ones are drawn always, Auto ones while the mouse is over the tile.
        private void DrawContextButtons(GraphicsCache cache, WinExplorerItemViewInfo item)
        {
            int left = item.Bounds.Left, right = item.Bounds.Right;
            item.Buttons.Clear();
            foreach (var button in ContextButtons.Select(b => b.Copy()))
            {
                ContextButtonCustomize?.Invoke(this, new(button, item.Row.RowHandle));
                if (button.Visibility == ContextItemVisibility.Hidden) continue;
                if (button.Visibility == ContextItemVisibility.Auto && item.Row.RowHandle != hotRowHandle) continue;
                int width = TextRenderer.MeasureText(button.Caption, button.AppearanceNormal.Font ?? Control.DefaultFont).Width + 8;
                var near = button.AlignmentOptions.Position == ContextItemPosition.Near;
                item.Buttons.Add((button, new Rectangle(near ? left : right - width, item.Bounds.Top, width, ButtonPanelHeight)));
                if (near) left += width;
                else right -= width;
            }
            if (item.Buttons.Count == 0) return;
            cache.FillRectangle(cache.GetSolidBrush(ContextButtonOptions.TopPanelColor), new Rectangle(item.Bounds.Location, new Size(item.Bounds.Width, ButtonPanelHeight)));
            foreach (var (button, bounds) in item.Buttons)
            {
                button.AppearanceNormal.DrawString(cache, button.Caption, Rectangle.Inflate(bounds, -4, 0));
            }
        }

        // A left press on a tile focuses its row.
        internal void OnMouseDown(MouseEventArgs e)
        {
            var hitInfo = CalcHitInfo(e.Location);
            // Only focus exists here: OptionsSelection, with marquee and modifier-key
            // multi-select, is ignored, and there is no keyboard navigation, both of which
            // DevExpress provides.
            if (e.Button == MouseButtons.Left && hitInfo.InItem && hitInfo.RowHandle != FocusedRowHandle)
            {
                FocusedRowHandle = hitInfo.RowHandle;
                FocusedRowChanged?.Invoke(this, new(FocusedRowHandle));
                Invalidate();
            }
            MouseDown?.Invoke(this, e);
        }

        internal void OnMouseMove(MouseEventArgs e)
        {
            var rowHandle = CalcHitInfo(e.Location).RowHandle;
            if (rowHandle != hotRowHandle)
            {
                hotRowHandle = rowHandle;
                Invalidate();
            }
            MouseMove?.Invoke(this, e);
        }

        internal void OnMouseUp(MouseEventArgs e)
        {
            if (e.Button != MouseButtons.Left) return;
            var item = viewInfo.VisibleItems.FirstOrDefault(i => i.Buttons.Any(b => b.Bounds.Contains(e.Location)));
            if (item == null) return;
            var button = item.Buttons.First(b => b.Bounds.Contains(e.Location)).Button;
            ContextButtonClick?.Invoke(this, new ContextItemClickEventArgs(button, item.Row.RowHandle));
        }
    }
}

namespace DevExpress.XtraGrid.Views.WinExplorer.ViewInfo
{
    public class GridRow
    {
        public GridRow(int rowHandle) => RowHandle = rowHandle;

        public int RowHandle { get; }
    }

    public class WinExplorerItemViewInfo
    {
        public WinExplorerItemViewInfo(int rowHandle, Rectangle bounds, bool isGroupItem)
        {
            Row = new GridRow(rowHandle);
            Bounds = bounds;
            IsGroupItem = isGroupItem;
        }

        public Rectangle Bounds { get; }
        public bool IsGroupItem { get; }
        public GridRow Row { get; }
        internal string DisplayText { get; set; }
        internal List<(ContextButton Button, Rectangle Bounds)> Buttons { get; } = new();
    }

    public class WinExplorerViewInfo
    {
        public List<WinExplorerItemViewInfo> VisibleItems { get; } = new();
        public WinExplorerViewHitInfo PressedInfo { get; set; }
    }
}
