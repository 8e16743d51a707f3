using System;
using System.ComponentModel.Design;
using System.Diagnostics;
using System.Windows.Forms;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;
using Keys = System.Windows.Forms.Keys;

namespace MelreFen
{
    /// <summary>
    /// Hosts the 3D view in the form. Once its handle exists it creates the GraphicsDevice, raises
    /// Initialize and LoadContent, and then about 60 times a second raises Update with the
    /// milliseconds elapsed and repaints, raising Draw.
    /// </summary>
    public class GraphicsDeviceControl : Control, IGraphicsDeviceService
    {
        private GraphicsDevice graphicsDevice;
        private Timer timer;
        private Stopwatch stopwatch;

        public event Action<GraphicsDevice> Initialize;
        public event Action<ContentManager, GraphicsDevice> LoadContent;
        public new event Action<long> Update;
        public event Action<GraphicsDevice> Draw;

        public GraphicsDevice GraphicsDevice
        {
            get { return graphicsDevice; }
        }

        protected override void OnCreateControl()
        {
            base.OnCreateControl();
            if (DesignMode) return;

            PresentationParameters presentationParameters = new PresentationParameters();
            presentationParameters.BackBufferWidth = Math.Max(ClientSize.Width, 1);
            presentationParameters.BackBufferHeight = Math.Max(ClientSize.Height, 1);
            presentationParameters.DeviceWindowHandle = Handle;
            presentationParameters.DepthStencilFormat = DepthFormat.Depth24;
            presentationParameters.IsFullScreen = false;
            graphicsDevice = new GraphicsDevice(GraphicsAdapter.DefaultAdapter, GraphicsProfile.HiDef, presentationParameters);
            Mouse.WindowHandle = Handle;

            if (Initialize != null) Initialize(graphicsDevice);
            // The content manager finds the device through this control, as a service.
            ServiceContainer services = new ServiceContainer();
            services.AddService(typeof(IGraphicsDeviceService), this);
            if (LoadContent != null) LoadContent(new ContentManager(services, "Content"), graphicsDevice);

            stopwatch = Stopwatch.StartNew();
            timer = new Timer();
            timer.Interval = 1000 / 60;
            timer.Tick += Tick;
            timer.Start();
        }

        private void Tick(object sender, EventArgs e)
        {
            long elapsedMilliseconds = stopwatch.ElapsedMilliseconds;
            stopwatch.Restart();
            if (Update != null) Update(elapsedMilliseconds);
            Invalidate();
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            // The camera keys work while the view has the focus, so a click gives it the focus.
            Focus();
            base.OnMouseDown(e);
        }

        protected override bool IsInputKey(Keys keyData)
        {
            // The arrow keys turn the camera instead of moving the focus to another control.
            return keyData == Keys.Left || keyData == Keys.Right || keyData == Keys.Up || keyData == Keys.Down || base.IsInputKey(keyData);
        }

        protected override void OnPaintBackground(PaintEventArgs pevent)
        {
            if (graphicsDevice == null) base.OnPaintBackground(pevent);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            if (graphicsDevice == null)
            {
                base.OnPaint(e);
                return;
            }
            graphicsDevice.Viewport = new Viewport(0, 0, ClientSize.Width, ClientSize.Height);
            if (Draw != null) Draw(graphicsDevice);
            graphicsDevice.Present();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (timer != null) timer.Dispose();
                if (graphicsDevice != null) graphicsDevice.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
