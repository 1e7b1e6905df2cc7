// Stand-in for DevExpress (DevExpress.Utils), written from this project's calls: appearances and context buttons.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils.Drawing;

namespace DevExpress.Utils
{
    /// <summary>
    /// Imitates DevExpress appearance, context-button and drawing types as plain data holders;
    /// AppearanceObject draws text through a GraphicsCache, which creates one brush per colour on
    /// demand and disposes them all with itself.
    /// </summary>
    public enum DefaultBoolean { Default, True, False }
    public enum HorzAlignment { Default, Near, Center, Far }
    public enum ToolTipAnchor { Default }
    public enum ImageContentAnimationType { None, FromBottomToCenter }
    public enum ContextItemPosition { Default, Near, Center, Far }
    public enum ContextItemVisibility { Auto, Visible, Hidden }

    public class AppearanceOptions
    {
        public bool UseFont { get; set; }
        public bool UseForeColor { get; set; }
        public bool UseBackColor { get; set; }
        public bool UseTextOptions { get; set; }
    }

    public class TextOptions
    {
        public HorzAlignment HAlignment { get; set; }
    }

    public class AppearanceObject
    {
        public Font Font { get; set; }
        public Color ForeColor { get; set; }
        public Color BackColor { get; set; }
        public AppearanceOptions Options { get; } = new();
        public TextOptions TextOptions { get; } = new();

        /// <summary>
        /// Text is centred vertically and trimmed with an ellipsis, but TextOptions.HAlignment is
        /// ignored, unlike DevExpress, which aligns the text by it.
        /// </summary>
        public void DrawString(GraphicsCache cache, string text, Rectangle bounds)
        {
            using var format = new StringFormat { LineAlignment = StringAlignment.Center, Trimming = StringTrimming.EllipsisCharacter };
            var color = ForeColor.IsEmpty ? Color.Black : ForeColor;
            cache.Graphics.DrawString(text, Font ?? Control.DefaultFont, cache.GetSolidBrush(color), bounds, format);
        }
    }

    public class SerializableAppearanceObject : AppearanceObject { }

    public class KeyShortcut
    {
        public KeyShortcut(Keys key) => Key = key;
        public Keys Key { get; }
    }

    public class ContextItemAlignmentOptions
    {
        public ContextItemPosition Position { get; set; }
    }

    public class ContextButton
    {
        public string Caption { get; set; }
        public Guid Id { get; set; }
        public string Name { get; set; }
        public object Tag { get; set; }
        public ContextItemVisibility Visibility { get; set; }
        public ContextItemAlignmentOptions AlignmentOptions { get; } = new();
        public AppearanceObject AppearanceNormal { get; } = new();
        public AppearanceObject AppearanceHover { get; } = new();

        internal ContextButton Copy() => (ContextButton)MemberwiseClone();
    }

    public class ContextItemClickEventArgs : EventArgs
    {
        public ContextItemClickEventArgs(ContextButton item, object dataItem)
        {
            Item = item;
            DataItem = dataItem;
        }

        public ContextButton Item { get; }
        public object DataItem { get; }
    }
}

namespace DevExpress.Utils.Drawing
{
    public class GraphicsCache : IDisposable
    {
        private readonly Dictionary<Color, SolidBrush> brushes = new();

        public GraphicsCache(Graphics graphics) => Graphics = graphics;

        public Graphics Graphics { get; }

        public void FillRectangle(Brush brush, Rectangle rect) => Graphics.FillRectangle(brush, rect);

        public Brush GetSolidBrush(Color color)
        {
            if (!brushes.TryGetValue(color, out var brush)) brushes[color] = brush = new SolidBrush(color);
            return brush;
        }

        public void Dispose()
        {
            foreach (var brush in brushes.Values) brush.Dispose();
        }
    }
}
