using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Input;

namespace MelreFen.Static
{
    /// <summary>
    /// The editor's camera. In ShipDesigner mode it circles the map's centre and always looks at
    /// it; in Sandbox mode it flies freely and looks along its rotation. Keys (W/A/S/D and the
    /// arrows) and a drag with the right mouse button move and turn it while the view has the
    /// focus.
    /// </summary>
    public static class CameraProcessor
    {
        private const float MoveSpeed = 0.01f;
        private const float TurnSpeed = 0.0015f;
        private const float DragSpeed = 0.005f;

        /// <summary>
        /// The direction from the start position to the map's centre: with rotation zero the
        /// camera looks this way in both modes.
        /// </summary>
        private static readonly Vector3 StartDirection = Vector3.Normalize(new Vector3(0.0f, -5.0f, -10.0f));

        private static MouseState previousMouseState;

        public static float ViewDistance
        {
            get { return 1000; }
        }

        public static Vector3 CameraPosition { get; set; }

        /// <summary>
        /// X turns about the Y axis, Y then turns up or down.
        /// </summary>
        public static Vector2 CameraRotation { get; set; }

        public static Vector3 CameraTarget { get; set; }

        public static Matrix ViewMatrix { get; set; }

        public static void UpdateViewMatrix()
        {
            ViewMatrix = Matrix.CreateLookAt(CameraPosition, CameraTarget, Vector3.Up);
        }

        public static void UpdateCameraPosition(GraphicsDeviceControl graphicsDeviceControl, MouseState mouseState, KeyboardState keyboardState, long elapsedMilliseconds)
        {
            Vector2 turn = Vector2.Zero;
            float forward = 0, sideways = 0;
            if (graphicsDeviceControl.Focused)
            {
                if (keyboardState.IsKeyDown(Keys.W)) forward += MoveSpeed * elapsedMilliseconds;
                if (keyboardState.IsKeyDown(Keys.S)) forward -= MoveSpeed * elapsedMilliseconds;
                if (keyboardState.IsKeyDown(Keys.D)) sideways += MoveSpeed * elapsedMilliseconds;
                if (keyboardState.IsKeyDown(Keys.A)) sideways -= MoveSpeed * elapsedMilliseconds;
                if (keyboardState.IsKeyDown(Keys.Left)) turn.X += TurnSpeed * elapsedMilliseconds;
                if (keyboardState.IsKeyDown(Keys.Right)) turn.X -= TurnSpeed * elapsedMilliseconds;
                if (keyboardState.IsKeyDown(Keys.Up)) turn.Y += TurnSpeed * elapsedMilliseconds;
                if (keyboardState.IsKeyDown(Keys.Down)) turn.Y -= TurnSpeed * elapsedMilliseconds;
                if (mouseState.RightButton == ButtonState.Pressed && previousMouseState.RightButton == ButtonState.Pressed)
                    turn += new Vector2(previousMouseState.X - mouseState.X, previousMouseState.Y - mouseState.Y) * DragSpeed;
            }
            previousMouseState = mouseState;
            // Circling the centre, A and D turn the camera about it.
            if (EditorState.CameraMode == CameraMode.ShipDesigner)
                turn.X -= sideways * 0.1f;
            CameraRotation += turn;
            Matrix rotation = Matrix.CreateRotationX(CameraRotation.Y) * Matrix.CreateRotationY(CameraRotation.X);

            if (EditorState.CameraMode == CameraMode.ShipDesigner)
            {
                // The camera keeps the start direction turned by the rotation, at a distance that
                // W and S shorten and lengthen, but never below one unit.
                float distance = MathHelper.Max((CameraPosition - CameraTarget).Length() - forward, 1);
                CameraTarget = Vector3.Zero;
                CameraPosition = CameraTarget - Vector3.Transform(StartDirection, rotation) * distance;
            }
            else
            {
                CameraPosition += Vector3.Transform(StartDirection * forward + Vector3.Right * sideways, rotation);
                CameraTarget = CameraPosition + Vector3.Transform(StartDirection, rotation);
            }
        }

        /// <summary>
        /// Back to the start MainForm sets: position (0, 5, 10), rotation zero, looking at the
        /// map's centre.
        /// </summary>
        public static void ResetCameraSettings(GraphicsDeviceControl graphicsDeviceControl)
        {
            CameraPosition = new Vector3(0.0f, 5.0f, 10.0f);
            CameraRotation = Vector2.Zero;
            CameraTarget = Vector3.Zero;
            UpdateViewMatrix();
        }
    }
}
