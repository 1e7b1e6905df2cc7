// Stand-in for DevExpress (XtraLayout), written from this project's calls: the controls keep the places that the Designer gives them.
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraLayout.Utils;

namespace DevExpress.XtraLayout
{
    public enum SizeConstraintsType { Default, Custom }

    public abstract class BaseLayoutItem : ISupportInitialize
    {
        public string Name { get; set; }
        public string Text { get; set; }
        public string CustomizationFormText { get; set; }
        public bool TextVisible { get; set; } = true;
        public Size TextSize { get; set; }
        public Point Location { get; set; }
        public Size Size { get; set; }

        public void BeginInit() { }
        public void EndInit() { }
    }

    public class LayoutControlItem : BaseLayoutItem
    {
        private LayoutVisibility visibility;

        public Control Control { get; set; }
        public Size MaxSize { get; set; }
        public Size MinSize { get; set; }
        public SizeConstraintsType SizeConstraintsType { get; set; }

        public LayoutVisibility Visibility
        {
            get => visibility;
            set
            {
                visibility = value;
                // Hiding only sets Control.Visible, so the other controls keep their places, while
                // DevExpress's layout closes the gap.
                Control.Visible = value != LayoutVisibility.Never;
                Control.Parent?.Invalidate();
            }
        }
    }

    public class LayoutControlGroup : BaseLayoutItem
    {
        public List<BaseLayoutItem> Items { get; } = new();
        public DefaultBoolean EnableIndentsWithoutBorders { get; set; }
        public bool GroupBordersVisible { get; set; }
        public Utils.Padding Padding { get; set; }
        public AppearanceObject AppearanceItemCaption { get; } = new();
    }

    public class LayoutControl : Control, ISupportInitialize
    {
        public LayoutControlGroup Root { get; set; }
        public bool AllowCustomizationMenu { get; set; }

        public void BeginInit() { }
        public void EndInit() { }

        // Each shown item's caption stands between the item's left edge and its control.
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            using var format = new StringFormat { LineAlignment = StringAlignment.Center };
            // Only items directly under Root get a caption; those in nested groups get none here,
            // unlike DevExpress, which draws captions at any depth.
            foreach (var item in Root.Items.OfType<LayoutControlItem>().Where(i => i.TextVisible && i.Visibility != LayoutVisibility.Never))
            {
                var control = item.Control;
                var bounds = Rectangle.FromLTRB(item.Location.X + 4, control.Top, control.Left, control.Bottom);
                e.Graphics.DrawString(item.Text, Font, SystemBrushes.ControlText, bounds, format);
            }
        }
    }
}

namespace DevExpress.XtraLayout.Utils
{
    public enum LayoutVisibility { Always, Never }

    public struct Padding
    {
        public Padding(int left, int right, int top, int bottom)
        {
            Left = left;
            Right = right;
            Top = top;
            Bottom = bottom;
        }

        public int Left { get; }
        public int Right { get; }
        public int Top { get; }
        public int Bottom { get; }
    }
}
