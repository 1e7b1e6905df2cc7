using Common.PdfManager.Items;
using Common.UI.Dialogs;
using System.Drawing;
using System.Windows.Forms;

namespace Common.PdfManager.UI
{
    partial class PdfManagerForm
    {
        /// <summary>
        /// Wymagana zmienna projektanta.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.BindingSource pdfItemBindingSource;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;

        /// <summary>
        /// Wyczyść wszystkie używane zasoby.
        /// </summary>
        /// <param name="disposing">prawda, jeżeli zarządzane zasoby powinny zostać zlikwidowane; Fałsz w przeciwnym wypadku.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Kod generowany przez Projektanta składników

        /// <summary>
        /// Metoda wymagana do obsługi projektanta — nie należy modyfikować
        /// jej zawartości w edytorze kodu.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            var editorButtonImageOptions1 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            var serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            var serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            var serializableAppearanceObject3 = new DevExpress.Utils.SerializableAppearanceObject();
            var serializableAppearanceObject4 = new DevExpress.Utils.SerializableAppearanceObject();
            var contextButton1 = new DevExpress.Utils.ContextButton();
            var contextButton2 = new DevExpress.Utils.ContextButton();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PdfManagerForm));
            pdfItemBindingSource = new BindingSource(components);
            layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            xtraFolderBrowserDialog1 = new DevExpress.XtraEditors.XtraFolderBrowserDialog(components);
            layoutControl2 = new DevExpress.XtraLayout.LayoutControl();
            openDirButton = new DevExpress.XtraEditors.ButtonEdit();
            splitContainerControl2 = new DevExpress.XtraEditors.SplitContainerControl();
            layoutControl3 = new DevExpress.XtraLayout.LayoutControl();
            tileNavPane1 = new DevExpress.XtraBars.Navigation.TileNavPane();
            navButton2 = new DevExpress.XtraBars.Navigation.NavButton();
            gridControl1 = new DevExpress.XtraGrid.GridControl();
            pdfItemsView = new DevExpress.XtraGrid.Views.WinExplorer.WinExplorerView();
            colName = new DevExpress.XtraGrid.Columns.GridColumn();
            colPageNumber = new DevExpress.XtraGrid.Columns.GridColumn();
            colFilePath = new DevExpress.XtraGrid.Columns.GridColumn();
            colThumbnail = new DevExpress.XtraGrid.Columns.GridColumn();
            colPdfNumber = new DevExpress.XtraGrid.Columns.GridColumn();
            layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            pdfViewer = new Common.Core.View.Controls.PdfViewControl();
            Root = new DevExpress.XtraLayout.LayoutControlGroup();
            layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)mainPanel).BeginInit();
            mainPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)m_ErrorProvider).BeginInit();
            ((System.ComponentModel.ISupportInitialize)ribbonControl1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)pdfItemBindingSource).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControl2).BeginInit();
            layoutControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)openDirButton.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)splitContainerControl2).BeginInit();
            splitContainerControl2.Panel1.SuspendLayout();
            splitContainerControl2.Panel2.SuspendLayout();
            splitContainerControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)layoutControl3).BeginInit();
            layoutControl3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)tileNavPane1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gridControl1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)pdfItemsView).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlGroup1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem5).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem4).BeginInit();
            ((System.ComponentModel.ISupportInitialize)Root).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem2).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem3).BeginInit();
            SuspendLayout();
            // 
            // mainPanel
            // 
            mainPanel.Controls.Add(layoutControl2);
            mainPanel.Size = new System.Drawing.Size(1155, 601);
            // 
            // ribbonControl1
            // 
            ribbonControl1.EmptyAreaImageOptions.ImagePadding = new System.Windows.Forms.Padding(34, 35, 34, 35);
            ribbonControl1.ExpandCollapseItem.Id = 0;
            ribbonControl1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            ribbonControl1.OptionsExpandCollapseMenu.EnableExpandCollapseMenu = DevExpress.Utils.DefaultBoolean.True;
            ribbonControl1.OptionsExpandCollapseMenu.ShowQuickAccessToolbarItem = DevExpress.Utils.DefaultBoolean.True;
            ribbonControl1.OptionsExpandCollapseMenu.ShowRibbonGroup = DevExpress.Utils.DefaultBoolean.True;
            ribbonControl1.OptionsExpandCollapseMenu.ShowRibbonLayoutGroup = DevExpress.Utils.DefaultBoolean.True;
            ribbonControl1.OptionsMenuMinWidth = 371;
            ribbonControl1.OptionsPageCategories.ShowCaptions = false;
            ribbonControl1.Size = new System.Drawing.Size(1155, 48);
            ribbonControl1.Toolbar.ShowCustomizeItem = false;
            // 
            // pdfItemBindingSource
            // 
            pdfItemBindingSource.DataSource = typeof(PdfItem);
            // 
            // layoutControlItem1
            // 
            layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            layoutControlItem1.Name = "layoutControlItem1";
            layoutControlItem1.Size = new System.Drawing.Size(0, 0);
            layoutControlItem1.TextSize = new System.Drawing.Size(50, 20);
            // 
            // layoutControl2
            // 
            layoutControl2.AllowCustomizationMenu = false;
            layoutControl2.Controls.Add(openDirButton);
            layoutControl2.Controls.Add(splitContainerControl2);
            layoutControl2.Dock = DockStyle.Fill;
            layoutControl2.Location = new System.Drawing.Point(0, 0);
            layoutControl2.Name = "layoutControl2";
            layoutControl2.Root = Root;
            layoutControl2.Size = new System.Drawing.Size(1155, 601);
            layoutControl2.TabIndex = 1;
            layoutControl2.Text = "layoutControl2";
            // 
            // openDirButton
            // 
            openDirButton.Location = new System.Drawing.Point(205, 568);
            openDirButton.MenuManager = ribbonControl1;
            openDirButton.Name = "openDirButton";
            openDirButton.Properties.Appearance.Font = new System.Drawing.Font("Nunito", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 238);
            openDirButton.Properties.Appearance.Options.UseFont = true;
            editorButtonImageOptions1.Image = Properties.Resources.otworz_katalog;
            openDirButton.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, editorButtonImageOptions1, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, serializableAppearanceObject2, serializableAppearanceObject3, serializableAppearanceObject4, "", null, null, DevExpress.Utils.ToolTipAnchor.Default) });
            openDirButton.Properties.ReadOnly = true;
            openDirButton.Size = new System.Drawing.Size(938, 34);
            openDirButton.StyleController = layoutControl2;
            openDirButton.TabIndex = 5;
            openDirButton.ButtonClick += OpenDirButton_ButtonClick;
            // 
            // splitContainerControl2
            // 
            splitContainerControl2.FixedPanel = DevExpress.XtraEditors.SplitFixedPanel.Panel2;
            splitContainerControl2.Location = new System.Drawing.Point(6, 6);
            splitContainerControl2.Name = "splitContainerControl2";
            // 
            // splitContainerControl2.Panel1
            // 
            splitContainerControl2.Panel1.Controls.Add(layoutControl3);
            splitContainerControl2.Panel1.Text = "Panel1";
            // 
            // splitContainerControl2.Panel2
            // 
            splitContainerControl2.Panel2.Controls.Add(pdfViewer);
            splitContainerControl2.Panel2.Text = "Panel2";
            splitContainerControl2.Size = new System.Drawing.Size(1143, 556);
            splitContainerControl2.SplitterPosition = 490;
            splitContainerControl2.TabIndex = 4;
            // 
            // layoutControl3
            // 
            layoutControl3.AllowCustomizationMenu = false;
            layoutControl3.Controls.Add(tileNavPane1);
            layoutControl3.Controls.Add(gridControl1);
            layoutControl3.Dock = DockStyle.Fill;
            layoutControl3.Location = new System.Drawing.Point(0, 0);
            layoutControl3.Name = "layoutControl3";
            layoutControl3.Root = layoutControlGroup1;
            layoutControl3.Size = new System.Drawing.Size(645, 556);
            layoutControl3.TabIndex = 7;
            layoutControl3.Text = "layoutControl3";
            // 
            // tileNavPane1
            // 
            tileNavPane1.Appearance.BackColor = System.Drawing.Color.Transparent;
            tileNavPane1.Appearance.Font = new System.Drawing.Font("Nunito", 9.749999F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 238);
            tileNavPane1.Appearance.Options.UseBackColor = true;
            tileNavPane1.Appearance.Options.UseFont = true;
            tileNavPane1.AppearanceDisabled.Font = new System.Drawing.Font("Nunito", 9.749999F);
            tileNavPane1.AppearanceDisabled.Options.UseFont = true;
            tileNavPane1.AppearanceHovered.Font = new System.Drawing.Font("Nunito", 9.749999F);
            tileNavPane1.AppearanceHovered.Options.UseFont = true;
            tileNavPane1.AppearanceSelected.Font = new System.Drawing.Font("Nunito", 9.749999F);
            tileNavPane1.AppearanceSelected.Options.UseFont = true;
            tileNavPane1.Buttons.Add(navButton2);
            tileNavPane1.DefaultCategory.Name = "tileNavCategory1";
            tileNavPane1.DefaultCategory.Tile.DropDownOptions.BeakColor = System.Drawing.Color.Empty;
            tileNavPane1.Location = new System.Drawing.Point(4, 4);
            tileNavPane1.Name = "tileNavPane1";
            tileNavPane1.Size = new System.Drawing.Size(637, 31);
            tileNavPane1.TabIndex = 6;
            tileNavPane1.Text = "tileNavPane1";
            // 
            // navButton2
            // 
            navButton2.Appearance.BackColor = System.Drawing.Color.Blue;
            navButton2.Appearance.Options.UseBackColor = true;
            navButton2.AppearanceDisabled.BackColor = System.Drawing.Color.Blue;
            navButton2.AppearanceDisabled.Options.UseBackColor = true;
            navButton2.AppearanceHovered.BackColor = System.Drawing.Color.Blue;
            navButton2.AppearanceHovered.Options.UseBackColor = true;
            navButton2.AppearanceSelected.BackColor = System.Drawing.Color.Blue;
            navButton2.AppearanceSelected.Options.UseBackColor = true;
            navButton2.Caption = "Podziel na jednostronnicowe";
            navButton2.Name = "navButton2";
            navButton2.ElementClick += NavButton2_ElementClick;
            // 
            // gridControl1
            // 
            gridControl1.AllowDrop = true;
            gridControl1.Cursor = Cursors.Default;
            gridControl1.DataSource = pdfItemBindingSource;
            gridControl1.Location = new System.Drawing.Point(4, 41);
            gridControl1.MainView = pdfItemsView;
            gridControl1.Name = "gridControl1";
            gridControl1.Size = new System.Drawing.Size(637, 511);
            gridControl1.TabIndex = 6;
            gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { pdfItemsView });
            gridControl1.DragDrop += GridControl1_DragDrop;
            gridControl1.DragOver += GridControl1_DragOver;
            // 
            // pdfItemsView
            // 
            pdfItemsView.Appearance.GroupHovered.Font = new System.Drawing.Font("Nunito", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 238);
            pdfItemsView.Appearance.GroupHovered.Options.UseFont = true;
            pdfItemsView.Appearance.GroupNormal.BackColor = System.Drawing.Color.Silver;
            pdfItemsView.Appearance.GroupNormal.Font = new System.Drawing.Font("Nunito", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 238);
            pdfItemsView.Appearance.GroupNormal.Options.UseBackColor = true;
            pdfItemsView.Appearance.GroupNormal.Options.UseFont = true;
            pdfItemsView.Appearance.GroupPressed.Font = new System.Drawing.Font("Nunito", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 238);
            pdfItemsView.Appearance.GroupPressed.Options.UseFont = true;
            pdfItemsView.Appearance.ItemDescriptionHovered.Font = new System.Drawing.Font("Ubuntu", 8.999999F);
            pdfItemsView.Appearance.ItemDescriptionHovered.Options.UseFont = true;
            pdfItemsView.Appearance.ItemDescriptionNormal.Font = new System.Drawing.Font("Ubuntu", 8.999999F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 238);
            pdfItemsView.Appearance.ItemDescriptionNormal.Options.UseFont = true;
            pdfItemsView.Appearance.ItemDisabled.Font = new System.Drawing.Font("Ubuntu", 8.999999F);
            pdfItemsView.Appearance.ItemDisabled.Options.UseFont = true;
            pdfItemsView.Appearance.ItemHovered.Font = new System.Drawing.Font("Ubuntu", 8.999999F);
            pdfItemsView.Appearance.ItemHovered.Options.UseFont = true;
            pdfItemsView.Appearance.ItemNormal.Font = new System.Drawing.Font("Ubuntu", 8.999999F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 238);
            pdfItemsView.Appearance.ItemNormal.Options.UseFont = true;
            pdfItemsView.Appearance.ItemPressed.Font = new System.Drawing.Font("Ubuntu", 8.999999F);
            pdfItemsView.Appearance.ItemPressed.Options.UseFont = true;
            pdfItemsView.Appearance.ItemSelected.Font = new System.Drawing.Font("Ubuntu", 8.999999F);
            pdfItemsView.Appearance.ItemSelected.Options.UseFont = true;
            pdfItemsView.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            pdfItemsView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { colName, colPageNumber, colFilePath, colThumbnail, colPdfNumber });
            pdfItemsView.ColumnSet.ExtraLargeImageColumn = colThumbnail;
            pdfItemsView.ColumnSet.GroupColumn = colPdfNumber;
            pdfItemsView.ColumnSet.TextColumn = colName;
            pdfItemsView.ContextButtonOptions.TopPanelColor = Color.Gray;
            pdfItemsView.ContextButtonOptions.TopPanelPadding = new Padding(3);
            contextButton1.AppearanceHover.Font = new System.Drawing.Font("Nunito", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 238);
            contextButton1.AppearanceHover.ForeColor = Color.White;
            contextButton1.AppearanceHover.Options.UseFont = true;
            contextButton1.AppearanceHover.Options.UseForeColor = true;
            contextButton1.AppearanceNormal.Font = new System.Drawing.Font("Nunito", 9.749999F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 238);
            contextButton1.AppearanceNormal.ForeColor = Color.White;
            contextButton1.AppearanceNormal.Options.UseFont = true;
            contextButton1.AppearanceNormal.Options.UseForeColor = true;
            contextButton1.AppearanceNormal.Options.UseTextOptions = true;
            contextButton1.AppearanceNormal.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            contextButton1.Caption = "Usuń";
            contextButton1.Id = new Guid("88c88e15-c2d4-4338-8269-474c1b014e10");
            contextButton1.Name = "contextButton1";
            contextButton1.Tag = "usun";
            contextButton2.AlignmentOptions.Position = DevExpress.Utils.ContextItemPosition.Near;
            contextButton2.AppearanceHover.Font = new System.Drawing.Font("Nunito", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 238);
            contextButton2.AppearanceHover.ForeColor = Color.White;
            contextButton2.AppearanceHover.Options.UseFont = true;
            contextButton2.AppearanceHover.Options.UseForeColor = true;
            contextButton2.AppearanceNormal.Font = new System.Drawing.Font("Nunito", 9.749999F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 238);
            contextButton2.AppearanceNormal.ForeColor = Color.White;
            contextButton2.AppearanceNormal.Options.UseFont = true;
            contextButton2.AppearanceNormal.Options.UseForeColor = true;
            contextButton2.Caption = "Rozłącz";
            contextButton2.Id = new Guid("7333d7f0-a074-4c7a-8a64-536d21e80704");
            contextButton2.Name = "Rozłącz";
            contextButton2.Tag = "rozlacz";
            pdfItemsView.ContextButtons.Add(contextButton1);
            pdfItemsView.ContextButtons.Add(contextButton2);
            pdfItemsView.GridControl = gridControl1;
            pdfItemsView.GroupCount = 1;
            pdfItemsView.Name = "pdfItemsView";
            pdfItemsView.OptionsImageLoad.AnimationType = DevExpress.Utils.ImageContentAnimationType.FromBottomToCenter;
            pdfItemsView.OptionsImageLoad.AsyncLoad = true;
            pdfItemsView.OptionsImageLoad.CacheThumbnails = false;
            pdfItemsView.OptionsImageLoad.LoadThumbnailImagesFromDataSource = false;
            pdfItemsView.OptionsImageLoad.RandomShow = false;
            pdfItemsView.OptionsSelection.AllowMarqueeSelection = true;
            pdfItemsView.OptionsSelection.ItemSelectionMode = DevExpress.XtraGrid.Views.WinExplorer.IconItemSelectionMode.MultiSelectModeSelectModifierPressed;
            pdfItemsView.OptionsView.Style = DevExpress.XtraGrid.Views.WinExplorer.WinExplorerViewStyle.SmallLarge;
            pdfItemsView.OptionsViewStyles.ExtraLarge.ImageSize = new Size(140, 129);
            pdfItemsView.OptionsViewStyles.Large.ImageSize = new Size(96, 56);
            pdfItemsView.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] { new DevExpress.XtraGrid.Columns.GridColumnSortInfo(colPdfNumber, DevExpress.Data.ColumnSortOrder.Ascending) });
            pdfItemsView.ContextButtonCustomize += PdfItemsView_ContextButtonCustomize;
            pdfItemsView.ContextButtonClick += WinExplorerView1_ContextButtonClick;
            pdfItemsView.CustomDrawGroupItem += WinExplorerView1_CustomDrawGroupItem;
            pdfItemsView.FocusedRowChanged += WinExplorerView1_FocusedRowChanged;
            pdfItemsView.MouseDown += WinExplorerView1_MouseDown;
            pdfItemsView.MouseMove += WinExplorerView1_MouseMove;
            // 
            // colName
            // 
            colName.FieldName = "Name";
            colName.Name = "colName";
            colName.Visible = true;
            colName.VisibleIndex = 0;
            // 
            // colPageNumber
            // 
            colPageNumber.FieldName = "PageNumber";
            colPageNumber.Name = "colPageNumber";
            colPageNumber.Visible = true;
            colPageNumber.VisibleIndex = 1;
            // 
            // colFilePath
            // 
            colFilePath.FieldName = "FilePath";
            colFilePath.Name = "colFilePath";
            colFilePath.Visible = true;
            colFilePath.VisibleIndex = 2;
            // 
            // colThumbnail
            // 
            colThumbnail.Caption = "Thumbnail";
            colThumbnail.FieldName = "Thumbnail";
            colThumbnail.Name = "colThumbnail";
            colThumbnail.Visible = true;
            colThumbnail.VisibleIndex = 0;
            // 
            // colPdfNumber
            // 
            colPdfNumber.Caption = "Numer PDF";
            colPdfNumber.FieldName = "PdfNumber";
            colPdfNumber.Name = "colPdfNumber";
            colPdfNumber.Visible = true;
            colPdfNumber.VisibleIndex = 0;
            // 
            // layoutControlGroup1
            // 
            layoutControlGroup1.CustomizationFormText = "Root";
            layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.False;
            layoutControlGroup1.GroupBordersVisible = false;
            layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { layoutControlItem5, layoutControlItem4 });
            layoutControlGroup1.Name = "layoutControlGroup1";
            layoutControlGroup1.Padding = new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 1);
            layoutControlGroup1.Size = new System.Drawing.Size(645, 556);
            layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlItem5
            // 
            layoutControlItem5.Control = gridControl1;
            layoutControlItem5.Location = new System.Drawing.Point(0, 37);
            layoutControlItem5.Name = "layoutControlItem5";
            layoutControlItem5.Size = new System.Drawing.Size(643, 517);
            layoutControlItem5.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem5.TextVisible = false;
            // 
            // layoutControlItem4
            // 
            layoutControlItem4.Control = tileNavPane1;
            layoutControlItem4.Location = new System.Drawing.Point(0, 0);
            layoutControlItem4.MaxSize = new System.Drawing.Size(0, 37);
            layoutControlItem4.MinSize = new System.Drawing.Size(106, 37);
            layoutControlItem4.Name = "layoutControlItem4";
            layoutControlItem4.Size = new System.Drawing.Size(643, 37);
            layoutControlItem4.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            layoutControlItem4.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem4.TextVisible = false;
            // 
            // pdfViewer
            // 
            pdfViewer.Dock = DockStyle.Fill;
            pdfViewer.Location = new System.Drawing.Point(0, 0);
            pdfViewer.Name = "pdfViewer";
            pdfViewer.OpenPdfVisible = false;
            pdfViewer.SavePdfVisible = false;
            pdfViewer.Size = new System.Drawing.Size(489, 556);
            pdfViewer.TabIndex = 1;
            // 
            // Root
            // 
            Root.AppearanceItemCaption.Font = new System.Drawing.Font("Nunito SemiBold", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 238);
            Root.AppearanceItemCaption.Options.UseFont = true;
            Root.CustomizationFormText = "layoutControlGroup1";
            Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.False;
            Root.GroupBordersVisible = false;
            Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { layoutControlItem2, layoutControlItem3 });
            Root.Name = "Root";
            Root.Padding = new DevExpress.XtraLayout.Utils.Padding(3, 3, 3, 3);
            Root.Size = new System.Drawing.Size(1155, 601);
            Root.TextVisible = false;
            // 
            // layoutControlItem2
            // 
            layoutControlItem2.Control = splitContainerControl2;
            layoutControlItem2.Location = new System.Drawing.Point(0, 0);
            layoutControlItem2.Name = "layoutControlItem2";
            layoutControlItem2.Size = new System.Drawing.Size(1149, 562);
            layoutControlItem2.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem2.TextVisible = false;
            // 
            // layoutControlItem3
            // 
            layoutControlItem3.Control = openDirButton;
            layoutControlItem3.Location = new System.Drawing.Point(0, 562);
            layoutControlItem3.Name = "layoutControlItem3";
            layoutControlItem3.Size = new System.Drawing.Size(1149, 39);
            layoutControlItem3.Text = "Katalog zapisu plików PDF:";
            layoutControlItem3.TextSize = new System.Drawing.Size(189, 20);
            // 
            // PdfManagerForm
            // 
            Appearance.Options.UseFont = true;
            AutoScaleDimensions = new System.Drawing.SizeF(9F, 20F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(1155, 709);
            IconOptions.Icon = ((System.Drawing.Icon)resources.GetObject("PdfManagerForm.IconOptions.Icon"));
            IconOptions.Image = ((System.Drawing.Image)resources.GetObject("PdfManagerForm.IconOptions.Image"));
            Margin = new Padding(3, 4, 3, 4);
            MaximizeBox = true;
            Name = "PdfManagerForm";
            Text = "MELTALIX PDF Manager";
            FormClosing += PdfManagerForm_FormClosing;
            ((System.ComponentModel.ISupportInitialize)mainPanel).EndInit();
            mainPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)m_ErrorProvider).EndInit();
            ((System.ComponentModel.ISupportInitialize)ribbonControl1).EndInit();
            ((System.ComponentModel.ISupportInitialize)pdfItemBindingSource).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem1).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControl2).EndInit();
            layoutControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)openDirButton.Properties).EndInit();
            splitContainerControl2.Panel1.ResumeLayout(false);
            splitContainerControl2.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)splitContainerControl2).EndInit();
            splitContainerControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)layoutControl3).EndInit();
            layoutControl3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)tileNavPane1).EndInit();
            ((System.ComponentModel.ISupportInitialize)gridControl1).EndInit();
            ((System.ComponentModel.ISupportInitialize)pdfItemsView).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlGroup1).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem5).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem4).EndInit();
            ((System.ComponentModel.ISupportInitialize)Root).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem2).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem3).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }

        #endregion

        private DevExpress.XtraEditors.XtraFolderBrowserDialog xtraFolderBrowserDialog1;
        private DevExpress.XtraLayout.LayoutControl layoutControl2;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl2;
        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.WinExplorer.WinExplorerView pdfItemsView;
        private DevExpress.XtraGrid.Columns.GridColumn colName;
        private DevExpress.XtraGrid.Columns.GridColumn colPageNumber;
        private DevExpress.XtraGrid.Columns.GridColumn colFilePath;
        private DevExpress.XtraGrid.Columns.GridColumn colThumbnail;
        private DevExpress.XtraGrid.Columns.GridColumn colPdfNumber;
        private Core.View.Controls.PdfViewControl pdfViewer;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraEditors.ButtonEdit openDirButton;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraLayout.LayoutControl layoutControl3;
        private DevExpress.XtraBars.Navigation.TileNavPane tileNavPane1;
        private DevExpress.XtraBars.Navigation.NavButton navButton2;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
    }
}
