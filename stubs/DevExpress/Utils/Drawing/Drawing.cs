// Stand-in for the DevExpress WinForms library (not the real product): DevExpress.Utils.Drawing (graphics cache, its text painter, column header info).
using System;
using System.Collections.Generic;
using System.Drawing;
using DevExpress.Utils;

namespace DevExpress.Utils.Drawing
{
    public class GraphicsCache
    {
        public GraphicsCache(Graphics graphics) { Graphics = graphics; }
        public Graphics Graphics { get; }
        public GraphicsPaint Paint { get; } = new GraphicsPaint();

        // Left aligned, vertically centred, one line; trailing spaces count so runs can be drawn side by side.
        internal static readonly StringFormat Format = new StringFormat(StringFormat.GenericTypographic)
        {
            LineAlignment = StringAlignment.Center,
            Trimming = StringTrimming.EllipsisCharacter,
            FormatFlags = StringFormatFlags.NoWrap | StringFormatFlags.MeasureTrailingSpaces
        };

        internal void DrawText(string text, Font font, Color color, RectangleF bounds)
        {
            using (var b = new SolidBrush(color)) Graphics.DrawString(text, font, b, bounds, Format);
        }

        internal float TextWidth(string text, Font font) => Graphics.MeasureString(text, font, new PointF(0, 0), Format).Width;
    }

    public class GraphicsPaint
    {
        // Draws text with the run [startIndex, startIndex + highlightText.Length) in the highlight colours.
        public void DrawMultiColorString(GraphicsCache cache, Rectangle bounds, string text, string highlightText, AppearanceObject appearance,
            Color highlightForeColor, Color highlightBackColor, bool useHighlightBackColor, int startIndex)
        {
            text = text ?? "";
            int start = Math.Max(0, Math.Min(startIndex, text.Length));
            int length = Math.Max(0, Math.Min((highlightText ?? "").Length, text.Length - start));
            var font = appearance.Font;
            var fore = appearance.ForeColor.IsEmpty ? SystemColors.WindowText : appearance.ForeColor;
            var g = cache.Graphics;
            var state = g.Save();
            g.SetClip(bounds);
            float x = bounds.X + 2;
            string[] parts = { text.Substring(0, start), text.Substring(start, length), text.Substring(start + length) };
            for (int i = 0; i < 3; i++)
            {
                if (parts[i].Length == 0) continue;
                float w = cache.TextWidth(parts[i], font);
                var r = new RectangleF(x, bounds.Y, w, bounds.Height);
                if (i == 1 && useHighlightBackColor)
                    using (var b = new SolidBrush(highlightBackColor)) g.FillRectangle(b, r);
                cache.DrawText(parts[i], font, i == 1 ? highlightForeColor : fore, new RectangleF(r.X, r.Y, bounds.Right - r.X, r.Height));
                x += w;
            }
            g.Restore(state);
        }
    }

    // What a column header is drawn from; a custom-draw handler may change it before default drawing.
    public class HeaderObjectInfoArgs
    {
        public Rectangle Bounds { get; set; }
        public Rectangle CaptionRect { get; set; }
        internal string Caption { get; set; }
        // Extra glyphs drawn in the header (the sort glyph); clearing it leaves only the caption.
        public List<object> InnerElements { get; } = new List<object>();
        public Rectangle CalcRectangle(Rectangle bounds) => bounds;
    }
}
