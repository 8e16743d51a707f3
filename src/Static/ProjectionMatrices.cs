/*
 * Holds one perspective projection per view (main game, minimap, ship designer, icon view) and
 * turns a mouse position into a world-space picking ray, using the projection chosen by an enum
 * value. SetupPerspectiveFOVMatrices must run before any ray is cast; until then the fields hold
 * default matrices.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;
using System;

namespace MelreFen.Static
{
    internal static class ProjectionMatrices
    {
        public enum Projection
        {
            MainGame,
            MiniMap,
            ShipDesigner,
            IconView
        }

        private static Matrix mainGame;
        private static Matrix miniMap;
        private static Matrix shipDesigner;
        private static Matrix iconView;

        public static Matrix MainGame
        {
            get { return mainGame; }
            set { mainGame = value; }
        }

        public static Matrix MiniMap
        {
            get { return miniMap; }
            set { miniMap = value; }
        }

        public static Matrix ShipDesigner
        {
            get { return shipDesigner; }
            set { shipDesigner = value;}
        }

        public static Matrix IconView
        {
            get { return iconView; }
            set
            {
                iconView = value;
            }
        }

        /// <summary>
        /// Unprojects the cursor at depth 0 and depth 1, which land on the near and far clip
        /// planes. The world matrix is identity, so both points come out in world space. The ray
        /// starts at the near-plane point and points toward the far one; with the 1.0 near distance
        /// used below, the origin sits 1 unit in front of the camera.
        /// </summary>
        public static Ray CalculateMouseCursorRay(Projection currentProjection, Matrix viewMatrix, Point mousePosition, Viewport viewPort)
        {
            Vector3 pos1 = new Vector3(mousePosition.X, mousePosition.Y, 0);
            Vector3 pos2 = new Vector3(mousePosition.X, mousePosition.Y, 1);

            Matrix projectionMatrix;
            switch (currentProjection)
            {
                case Projection.MainGame:
                // Any value not matched by a later case falls back to the main game projection.
                default:
                    projectionMatrix = mainGame;
                    break;
                case Projection.IconView:
                    projectionMatrix = iconView;
                    break;
                case Projection.MiniMap:
                    projectionMatrix = miniMap;
                    break;
                case Projection.ShipDesigner:
                    projectionMatrix = shipDesigner;
                    break;
            }

            Vector3 p1 = viewPort.Unproject(pos1,
                projectionMatrix,
                viewMatrix,
                Matrix.Identity);

            Vector3 p2 = viewPort.Unproject(pos2,
                projectionMatrix,
                viewMatrix,
                Matrix.Identity);

            // The unnormalized difference spans the whole frustum depth, so it is normalized to
            // give Ray a unit direction.
            Vector3 direction = p2 - p1;
            direction.Normalize();

            return new Ray(p1, direction);
        }

        /// <summary>
        /// Only the main view depends on the aspect ratio, so this must be called again whenever
        /// that ratio changes.
        /// </summary>
        public static void SetupPerspectiveFOVMatrices(float aspectRatio)
        {
            // The far plane reaches 100 past CameraProcessor.ViewDistance, so with a view distance
            // of 1000 geometry out to 1100 is kept. The minimap uses a 90 degree square frustum
            // out to 300. The designer and icon views use 45 degrees with fixed aspects of 1.27
            // and 1, and reach only 50.
            mainGame = Matrix.CreatePerspectiveFieldOfView(MathHelper.PiOver4, aspectRatio, 1.0f, CameraProcessor.ViewDistance + 100);
            miniMap = Matrix.CreatePerspectiveFieldOfView(MathHelper.PiOver2, 1, 1.0f, 300);
            shipDesigner = Matrix.CreatePerspectiveFieldOfView(MathHelper.PiOver4, 1.27f, 1.0f, 50);
            iconView = Matrix.CreatePerspectiveFieldOfView(MathHelper.PiOver4, 1, 1.0f, 50);
        }
    }
}
