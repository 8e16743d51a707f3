// Stand-in for the XNA Framework 4.0 (Windows only): textures. A Texture2D keeps its pixels in a
// System.Drawing bitmap so it can be written out again as a PNG; render targets stay blank.
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.IO;

namespace Microsoft.Xna.Framework.Graphics
{
    public abstract class Texture
    {
    }

    public class Texture2D : Texture
    {
        private readonly Bitmap pixels;

        /// <summary>A new texture of transparent black pixels.</summary>
        public Texture2D(GraphicsDevice graphicsDevice, int width, int height)
        {
            if (graphicsDevice == null) throw new ArgumentNullException("graphicsDevice");
            pixels = new Bitmap(width, height, PixelFormat.Format32bppArgb);
        }

        private Texture2D(Bitmap pixels)
        {
            this.pixels = pixels;
        }

        public int Width { get { return pixels.Width; } }
        public int Height { get { return pixels.Height; } }

        /// <summary>Writes the pixels, scaled to width x height, to the stream as a PNG.</summary>
        public void SaveAsPng(Stream stream, int width, int height)
        {
            if (stream == null) throw new ArgumentNullException("stream");
            using (Bitmap scaled = new Bitmap(width, height, PixelFormat.Format32bppArgb))
            {
                using (System.Drawing.Graphics g = System.Drawing.Graphics.FromImage(scaled))
                using (ImageAttributes attributes = new ImageAttributes())
                {
                    g.CompositingMode = CompositingMode.SourceCopy;
                    g.InterpolationMode = InterpolationMode.HighQualityBicubic;
                    g.PixelOffsetMode = PixelOffsetMode.HighQuality;
                    // Clamp at the edges so the border pixels are not blended with transparency.
                    attributes.SetWrapMode(WrapMode.TileFlipXY);
                    g.DrawImage(pixels, new System.Drawing.Rectangle(0, 0, width, height),
                        0, 0, pixels.Width, pixels.Height, GraphicsUnit.Pixel, attributes);
                }
                scaled.Save(stream, ImageFormat.Png);
            }
        }

        /// <summary>Reads an image file (PNG, or anything else System.Drawing decodes) into a texture.</summary>
        internal static Texture2D FromFile(string path)
        {
            // Decode from memory so the file is not kept open or locked.
            using (MemoryStream memory = new MemoryStream(File.ReadAllBytes(path)))
            using (Image image = Image.FromStream(memory))
            {
                return new Texture2D(new Bitmap(image));
            }
        }
    }

    public class RenderTarget2D : Texture2D
    {
        public RenderTarget2D(GraphicsDevice graphicsDevice, int width, int height)
            : base(graphicsDevice, width, height)
        {
        }
    }
}
