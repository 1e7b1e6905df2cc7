// Stand-in for DevExpress (XtraEditors, XtraBars), written from this project's calls, built on Windows Forms.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;

namespace DevExpress.XtraEditors
{
    public enum SplitFixedPanel { None, Panel1, Panel2 }

    public class FormIconOptions
    {
        private readonly Form form;

        public FormIconOptions(Form form) => this.form = form;

        public Icon Icon { get => form.Icon; set => form.Icon = value; }
        public Image Image { get; set; }
    }

    public class XtraForm : Form
    {
        public XtraForm() => IconOptions = new(this);

        public AppearanceObject Appearance { get; } = new();
        public FormIconOptions IconOptions { get; }
    }

    public class PanelControl : Panel, ISupportInitialize
    {
        public void BeginInit() { }
        public void EndInit() { }
    }

    public class SplitContainerControl : SplitContainer
    {
        private int splitterPosition;

        public new SplitFixedPanel FixedPanel
        {
            get => (SplitFixedPanel)base.FixedPanel;
            set => base.FixedPanel = (FixedPanel)value;
        }

        // The width of the fixed Panel2.
        public int SplitterPosition
        {
            get => splitterPosition;
            set
            {
                splitterPosition = value;
                // FixedPanel is not consulted: this always sizes Panel2, while DevExpress measures
                // SplitterPosition from the fixed panel's side.
                SplitterDistance = Width - SplitterWidth - value;
            }
        }
    }

    public class XtraFolderBrowserDialog : Component
    {
        public XtraFolderBrowserDialog(IContainer container) => container.Add(this);

        public string SelectedPath { get; set; }

        public DialogResult ShowDialog()
        {
            using var dialog = new FolderBrowserDialog { SelectedPath = SelectedPath };
            var result = dialog.ShowDialog();
            if (result == DialogResult.OK) SelectedPath = dialog.SelectedPath;
            return result;
        }
    }

    public class RepositoryItemButtonEdit : ISupportInitialize
    {
        public AppearanceObject Appearance { get; } = new();
        public List<EditorButton> Buttons { get; } = new();
        public bool ReadOnly { get; set; }

        public void BeginInit() { }
        public void EndInit() { }
    }

    public class ButtonEdit : Control
    {
        private readonly TextBox textBox = new() { Dock = DockStyle.Fill };

        public ButtonEdit() => Controls.Add(textBox);

        public RepositoryItemButtonEdit Properties { get; } = new();
        public object MenuManager { get; set; }
        public object StyleController { get; set; }
        public override string Text { get => textBox.Text; set => textBox.Text = value; }

        public event EventHandler<ButtonPressedEventArgs> ButtonClick;

        /// <summary>
        /// Buttons and ReadOnly are read once, when the control is created, so later changes don't
        /// show, unlike DevExpress's ButtonEdit, which follows its Properties;
        /// Properties.Appearance, MenuManager and StyleController have no effect here.
        /// </summary>
        protected override void OnCreateControl()
        {
            base.OnCreateControl();
            textBox.ReadOnly = Properties.ReadOnly;
            foreach (var editorButton in Properties.Buttons)
            {
                var button = new Button { Dock = DockStyle.Right, Width = Height, Image = editorButton.ImageOptions.Image };
                button.Click += (s, e) => ButtonClick?.Invoke(this, new ButtonPressedEventArgs(editorButton));
                Controls.Add(button);
            }
        }
    }
}

namespace DevExpress.XtraEditors.Controls
{
    public enum ButtonPredefines { Glyph }
    public enum BorderStyles { Default, NoBorder }

    public class EditorButtonImageOptions
    {
        public Image Image { get; set; }
    }

    public class EditorButton
    {
        public EditorButton(ButtonPredefines kind, string caption, int width, bool enabled, bool visible, bool isLeft, EditorButtonImageOptions imageOptions,
            KeyShortcut shortcut, AppearanceObject appearance, AppearanceObject appearanceHovered, AppearanceObject appearancePressed,
            AppearanceObject appearanceDisabled, string toolTip, object tag, object superTip, ToolTipAnchor toolTipAnchor)
        {
            // Only the image options are kept: caption, width, enabled, visible, isLeft, shortcut,
            // tooltip and appearances are dropped, so every button here is enabled, docked right
            // and shows only its image.
            ImageOptions = imageOptions;
        }

        public EditorButtonImageOptions ImageOptions { get; }
    }

    public class ButtonPressedEventArgs : EventArgs
    {
        public ButtonPressedEventArgs(EditorButton button) => Button = button;

        public EditorButton Button { get; }
    }
}

namespace DevExpress.XtraBars.Ribbon
{
    public class RibbonImageOptions { public Padding ImagePadding { get; set; } }
    public class RibbonExpandCollapseItem { public int Id { get; set; } }
    public class RibbonToolbar { public bool ShowCustomizeItem { get; set; } }
    public class RibbonPageCategoriesOptions { public bool ShowCaptions { get; set; } }

    public class RibbonExpandCollapseMenuOptions
    {
        public DefaultBoolean EnableExpandCollapseMenu { get; set; }
        public DefaultBoolean ShowQuickAccessToolbarItem { get; set; }
        public DefaultBoolean ShowRibbonGroup { get; set; }
        public DefaultBoolean ShowRibbonLayoutGroup { get; set; }
    }

    public class RibbonForm : XtraEditors.XtraForm { }

    // An empty strip: this dialog puts no commands on its ribbon.
    public class RibbonControl : Control, ISupportInitialize
    {
        public RibbonControl() => Dock = DockStyle.Top;

        public RibbonImageOptions EmptyAreaImageOptions { get; } = new();
        public RibbonExpandCollapseItem ExpandCollapseItem { get; } = new();
        public RibbonExpandCollapseMenuOptions OptionsExpandCollapseMenu { get; } = new();
        public int OptionsMenuMinWidth { get; set; }
        public RibbonPageCategoriesOptions OptionsPageCategories { get; } = new();
        public RibbonToolbar Toolbar { get; } = new();

        public void BeginInit() { }
        public void EndInit() { }
    }
}

namespace DevExpress.XtraBars.Navigation
{
    public class TileNavDropDownOptions { public Color BeakColor { get; set; } }
    public class TileNavItem { public TileNavDropDownOptions DropDownOptions { get; } = new(); }

    public class TileNavCategory
    {
        public string Name { get; set; }
        public TileNavItem Tile { get; } = new();
    }

    public class NavElementEventArgs : EventArgs { }

    public class NavButton
    {
        public string Caption { get; set; }
        public string Name { get; set; }
        public AppearanceObject Appearance { get; } = new();
        public AppearanceObject AppearanceDisabled { get; } = new();
        public AppearanceObject AppearanceHovered { get; } = new();
        public AppearanceObject AppearanceSelected { get; } = new();

        public event EventHandler<NavElementEventArgs> ElementClick;

        internal void RaiseElementClick() => ElementClick?.Invoke(this, new NavElementEventArgs());
    }

    public class TileNavPane : Control, ISupportInitialize
    {
        public AppearanceObject Appearance { get; } = new();
        public AppearanceObject AppearanceDisabled { get; } = new();
        public AppearanceObject AppearanceHovered { get; } = new();
        public AppearanceObject AppearanceSelected { get; } = new();
        public List<NavButton> Buttons { get; } = new();
        public TileNavCategory DefaultCategory { get; } = new();

        public void BeginInit() { }
        public void EndInit() { }

        protected override void OnCreateControl()
        {
            base.OnCreateControl();
            foreach (var navButton in Buttons)
            {
                // Built once at creation from each button's caption and Appearance.BackColor with
                // white text; the disabled, hovered and selected appearances and DefaultCategory
                // are not used in this stub.
                var button = new Button { Dock = DockStyle.Left, AutoSize = true, Text = navButton.Caption, BackColor = navButton.Appearance.BackColor, ForeColor = Color.White };
                button.Click += (s, e) => navButton.RaiseElementClick();
                Controls.Add(button);
            }
        }
    }
}
