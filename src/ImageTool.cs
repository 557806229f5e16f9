using System;
using System.Drawing;

namespace ImageTool
{
    public static class ImageTool
    {
        /// <summary>A copy of the image tinted with the colour: alpha 255 replaces every pixel's colour, keeping its transparency.</summary>
        public static Bitmap 颜色叠加(Image image, Color color, int alpha)
        {
            var result = new Bitmap(image);
            float part = Math.Max(0, Math.Min(255, alpha)) / 255f;
            for (int x = 0; x < result.Width; x++)
                for (int y = 0; y < result.Height; y++)
                {
                    Color p = result.GetPixel(x, y);
                    result.SetPixel(x, y, Color.FromArgb(p.A, (int)(p.R + (color.R - p.R) * part), (int)(p.G + (color.G - p.G) * part), (int)(p.B + (color.B - p.B) * part)));
                }
            return result;
        }
    }
}
