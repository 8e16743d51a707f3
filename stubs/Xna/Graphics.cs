// Stand-in for the XNA Framework 4.0 (Windows only): the graphics device, its states, vertex
// types, SpriteBatch and SpriteFont. Nothing is ever drawn; the calls only keep their state.
using System;

namespace Microsoft.Xna.Framework.Graphics
{
    public enum GraphicsProfile { Reach, HiDef }

    public enum DepthFormat { None, Depth16, Depth24, Depth24Stencil8 }

    public enum CullMode { None, CullClockwiseFace, CullCounterClockwiseFace }

    public enum CompareFunction { Always, Never, Less, LessEqual, Equal, GreaterEqual, Greater, NotEqual }

    public enum PrimitiveType { TriangleList, TriangleStrip, LineList, LineStrip }

    public interface IGraphicsDeviceService
    {
        GraphicsDevice GraphicsDevice { get; }
    }

    public sealed class GraphicsAdapter
    {
        private static readonly GraphicsAdapter defaultAdapter = new GraphicsAdapter();

        private GraphicsAdapter()
        {
        }

        public static GraphicsAdapter DefaultAdapter { get { return defaultAdapter; } }
    }

    public class PresentationParameters
    {
        public PresentationParameters()
        {
            BackBufferWidth = 800;
            BackBufferHeight = 480;
            DepthStencilFormat = DepthFormat.None;
        }

        public int BackBufferWidth { get; set; }
        public int BackBufferHeight { get; set; }
        public IntPtr DeviceWindowHandle { get; set; }
        public bool IsFullScreen { get; set; }
        public DepthFormat DepthStencilFormat { get; set; }
    }

    public struct Viewport
    {
        public Viewport(int x, int y, int width, int height)
            : this()
        {
            X = x;
            Y = y;
            Width = width;
            Height = height;
            MinDepth = 0f;
            MaxDepth = 1f;
        }

        public int X { get; set; }
        public int Y { get; set; }
        public int Width { get; set; }
        public int Height { get; set; }
        public float MinDepth { get; set; }
        public float MaxDepth { get; set; }

        /// <summary>
        /// Turns a screen point (pixels, with Z as depth between MinDepth and MaxDepth) back into
        /// the space that world * view * projection maps from.
        /// </summary>
        public Vector3 Unproject(Vector3 source, Matrix projection, Matrix view, Matrix world)
        {
            Matrix inverse = Matrix.Invert(world * view * projection);
            Vector3 ndc = new Vector3(
                (source.X - X) / Width * 2f - 1f,
                1f - (source.Y - Y) / Height * 2f,
                (source.Z - MinDepth) / (MaxDepth - MinDepth));
            Vector3 result = Vector3.Transform(ndc, inverse);
            float w = ndc.X * inverse.M14 + ndc.Y * inverse.M24 + ndc.Z * inverse.M34 + inverse.M44;
            if (w != 0f) result = result * (1f / w);
            return result;
        }
    }

    public class RasterizerState
    {
        public RasterizerState()
        {
            CullMode = CullMode.CullCounterClockwiseFace;
        }

        public CullMode CullMode { get; set; }
    }

    public class DepthStencilState
    {
        public DepthStencilState()
        {
            DepthBufferEnable = true;
            DepthBufferWriteEnable = true;
            DepthBufferFunction = CompareFunction.LessEqual;
        }

        public bool DepthBufferEnable { get; set; }
        public bool DepthBufferWriteEnable { get; set; }
        public CompareFunction DepthBufferFunction { get; set; }
    }

    public class BlendState
    {
        /// <summary>
        /// Both are distinct instances with no settings here, whereas XNA's AlphaBlend and Opaque
        /// carry different blend factors.
        /// </summary>
        public static readonly BlendState AlphaBlend = new BlendState();
        public static readonly BlendState Opaque = new BlendState();
    }

    public class GraphicsDevice : IDisposable
    {
        private readonly PresentationParameters presentationParameters;
        private RenderTarget2D currentRenderTarget;
        private Viewport backBufferViewport;

        public GraphicsDevice(GraphicsAdapter adapter, GraphicsProfile graphicsProfile, PresentationParameters presentationParameters)
        {
            // Only null arguments are checked and the profile is ignored; XNA creates a real
            // device and throws when the hardware does not support the profile.
            if (adapter == null) throw new ArgumentNullException("adapter");
            if (presentationParameters == null) throw new ArgumentNullException("presentationParameters");
            this.presentationParameters = presentationParameters;
            Viewport = new Viewport(0, 0, presentationParameters.BackBufferWidth, presentationParameters.BackBufferHeight);
            RasterizerState = new RasterizerState();
            DepthStencilState = new DepthStencilState();
            BlendState = BlendState.Opaque;
        }

        public Viewport Viewport { get; set; }
        public PresentationParameters PresentationParameters { get { return presentationParameters; } }
        public RasterizerState RasterizerState { get; set; }
        public DepthStencilState DepthStencilState { get; set; }
        public BlendState BlendState { get; set; }

        /// <summary>
        /// Clear, Present and Dispose are empty here, unlike XNA's device, which clears, presents
        /// and releases its resources.
        /// </summary>
        public void Clear(Color color)
        {
        }

        /// <summary>
        /// As in XNA, a render target gets a viewport covering it. Unlike XNA, going back to the
        /// back buffer (null) restores the viewport it had before, instead of one covering the
        /// whole back buffer, so a viewport the host set for its window size survives.
        /// </summary>
        public void SetRenderTarget(RenderTarget2D renderTarget)
        {
            if (renderTarget != null)
            {
                if (currentRenderTarget == null) backBufferViewport = Viewport;
                Viewport = new Viewport(0, 0, renderTarget.Width, renderTarget.Height);
            }
            else if (currentRenderTarget != null)
            {
                Viewport = backBufferViewport;
            }
            currentRenderTarget = renderTarget;
        }

        public void DrawUserPrimitives<T>(PrimitiveType primitiveType, T[] vertexData, int vertexOffset, int primitiveCount)
            where T : struct, IVertexType
        {
            // Only the null checks are kept; nothing is drawn, and XNA's checks of counts and
            // offsets against the arrays are not made.
            if (vertexData == null) throw new ArgumentNullException("vertexData");
        }

        public void DrawUserIndexedPrimitives<T>(PrimitiveType primitiveType, T[] vertexData, int vertexOffset, int numVertices,
            int[] indexData, int indexOffset, int primitiveCount) where T : struct, IVertexType
        {
            if (vertexData == null) throw new ArgumentNullException("vertexData");
            if (indexData == null) throw new ArgumentNullException("indexData");
        }

        public void Present()
        {
        }

        public void Dispose()
        {
        }
    }

    public interface IVertexType
    {
    }

    public struct VertexPositionColor : IVertexType
    {
        public Vector3 Position;
        public Color Color;

        public VertexPositionColor(Vector3 position, Color color)
        {
            Position = position;
            Color = color;
        }
    }

    public struct VertexPositionNormalTexture : IVertexType
    {
        public Vector3 Position;
        public Vector3 Normal;
        public Vector2 TextureCoordinate;

        public VertexPositionNormalTexture(Vector3 position, Vector3 normal, Vector2 textureCoordinate)
        {
            Position = position;
            Normal = normal;
            TextureCoordinate = textureCoordinate;
        }
    }

    public class SpriteBatch : IDisposable
    {
        public SpriteBatch(GraphicsDevice graphicsDevice)
        {
            if (graphicsDevice == null) throw new ArgumentNullException("graphicsDevice");
        }

        /// <summary>
        /// Begin, Draw, DrawString and End are empty and keep no state, so calls out of order pass
        /// here, while XNA throws InvalidOperationException for Begin twice without End.
        /// </summary>
        public void Begin()
        {
        }

        public void Draw(Texture2D texture, Rectangle destinationRectangle, Color color)
        {
        }

        public void DrawString(SpriteFont spriteFont, string text, Vector2 position, Color color)
        {
        }

        public void End()
        {
        }

        public void Dispose()
        {
        }
    }

    public sealed class SpriteFont
    {
        internal SpriteFont()
        {
        }

        /// <summary>
        /// A font from this stub's ContentManager has LineSpacing 0, whereas in XNA it comes from
        /// the font's data.
        /// </summary>
        public int LineSpacing { get; set; }
    }
}
