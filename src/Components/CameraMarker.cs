namespace MelreFen.Components
{
    using System;
    using System.Collections.Generic;
    using System.Linq;

    using MelreFen.Classes;
    using MelreFen.Interfaces;
    using MelreFen.Static;

    using Microsoft.Xna.Framework;
    using Microsoft.Xna.Framework.Graphics;

    using System.ComponentModel;

    /// <summary>
    /// A camera marker for the camera locations
    /// </summary>
    public class CameraMarker : AMarker
    {
        /// <summary>
        /// The default camera marker color
        /// </summary>
        private Vector3 color;

        /// <summary>
        /// The camera marker bounding sphere
        /// </summary>
        private BoundingSphere boundingSphere;

        /// <summary>
        /// The list of blocks
        /// </summary>
        private List<Block> blockList;

        /// <summary>
        /// The camera location
        /// </summary>
        private Vector3 cameraLocation;

        /// <summary>
        /// The player number
        /// </summary>
        private int playerNumber;

        /// <summary>
        /// Initializes a new instance of the <see cref="CameraMarker"/> class.
        /// </summary>
        /// <param name="cameraLocation">The camera location.</param>
        public CameraMarker(Vector3 cameraLocation)
        {
            this.cameraLocation = cameraLocation;
            // The 0.7 radius sphere is the target for the coarse hit test. Its centre is kept in
            // step with the location by SetCollisionBox.
            this.boundingSphere = new BoundingSphere(cameraLocation, 0.7f);
            this.SetCollisionBox();
            this.color = Color.LightBlue.ToVector3();
        }

        /// <summary>
        /// Sets the collision box.
        /// </summary>
        private void SetCollisionBox()
        {
            // Convert block locations to block objects
            this.blockList = WorldObjectBlockManager.GetBlockListForCameraLocation(this.cameraLocation).Select(p => new Block(p, DefinitionLists.MaterialList.Last())).ToList();
            // BoundingSphere is a struct held in a field, so this assigns the centre in place.
            this.boundingSphere.Center = this.cameraLocation;
        }

        /// <summary>
        /// Gets or sets the player number.
        /// </summary>
        /// <value>
        /// The player number.
        /// </value>
        public int PlayerNumber
        {
            get
            {
                return this.playerNumber;
            }

            set
            {
                this.playerNumber = value;
            }
        }

        /// <summary>
        /// Gets or sets the location of the object in the game world.
        /// </summary>
        /// <value>
        /// The location of the object in the game world.
        /// </value>
        public override Vector3 Location
        {
            get
            {
                return this.cameraLocation;
            }

            set
            {
                // Unlike items and mission markers, camera locations are not snapped to whole
                // units.
                this.cameraLocation = value;
                this.SetCollisionBox();
            }
        }

        /// <summary>
        /// Renders the object.
        /// </summary>
        /// <param name="graphicsDevice">The graphics device.</param>
        /// <param name="spriteBatch">The sprite batch.</param>
        /// <param name="textureLightingEffect">The effect.</param>
        /// <param name="worldMatrix">The world matrix.</param>
        /// <param name="viewMatrix">The view matrix.</param>
        /// <param name="projectionMatrix">The projection matrix.</param>
        public override void RenderObject(GraphicsDevice graphicsDevice, SpriteBatch spriteBatch, Effect textureLightingEffect, Matrix worldMatrix, Matrix viewMatrix, Matrix projectionMatrix)
        {
            foreach (ModelMesh mesh in ModelManager.CameraMarker.Meshes)
            {
                foreach (BasicEffect effect in mesh.Effects)
                {
                    // These effects belong to a model that every camera marker shares, so every
                    // draw must set all of these values again.
                    effect.TextureEnabled = false;
                    effect.Texture = null;
                    effect.DiffuseColor = this.color;
                    // The model is drawn half a unit below the stored location, while the hit
                    // sphere stays centred on the location itself.
                    effect.World = Matrix.CreateTranslation(this.cameraLocation - new Vector3(0, 0.5f, 0));
                    effect.View = viewMatrix;
                    effect.Projection = projectionMatrix;
                }

                mesh.Draw();
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether this <see cref="CameraMarker"/> is selected.
        /// </summary>
        /// <value>
        ///   <c>true</c> if selected; otherwise, <c>false</c>.
        /// </value>
        [Browsable(false)]
        public override bool Selected
        {
            get
            {
                // A camera marker never reports itself as selected, and any value assigned here is
                // discarded.
                return false;
            }

            set
            {
            }
        }

        /// <summary>
        /// Hit Tests the object
        /// </summary>
        /// <param name="clickRay">The ray cast from the mouse from the camera</param>
        /// <param name="mousePosition">The mouse's current position</param>
        /// <returns>If the item has been hit the distance and the object otherwise null</returns>
        public override KeyValuePair<float, IGameWorldObject>? HitTest(Ray clickRay, Point mousePosition)
        {
            var blockDistance = this.boundingSphere.Intersects(clickRay);
            // The coarse test uses only the sphere and returns the marker itself. Unlike items, it
            // does not reject a distance of zero.
            if (blockDistance != null) return new KeyValuePair<float, IGameWorldObject>(blockDistance.Value, this);
            return null;
        }

        /// <summary>
        /// Hit Tests the object
        /// </summary>
        /// <param name="clickRay">The ray cast from the mouse from the camera</param>
        /// <param name="mousePosition">The mouse's current position</param>
        /// <returns>If the item has been hit the distance and the undlerlying block otherwise null</returns>
        public override KeyValuePair<float, IGameWorldObject>? HitTestPrecise(Ray clickRay, Point mousePosition)
        {
            float distance = float.PositiveInfinity;
            IGameWorldObject clickedObject = null;
            foreach (Block block in this.blockList)
            {
                var blockDistance = block.HitTest(clickRay, mousePosition);
                // Same nearest-positive-hit rule as for items, but applied to the marker's own
                // blocks.
                if (blockDistance == null || blockDistance.Value.Key <= 0 || blockDistance.Value.Key >= distance)
                {
                    continue;
                }

                distance = blockDistance.Value.Key;
                clickedObject = blockDistance.Value.Value;
            }

            if (distance != float.PositiveInfinity)
            {
                return new KeyValuePair<float, IGameWorldObject>(distance, clickedObject);
            }

            return null;
        }

        /// <summary>
        /// Returns the object in an xml format
        /// </summary>
        /// <returns>xml string</returns>
        public override string ToXmlString()
        {
            return "<CameraStartPosition Player=\"" + this.playerNumber + "\" Coordinates=\"" + this.Location.ToXmlString() + "\" />";
        }

        /// <summary>
        /// Returns the object in an c# format
        /// </summary>
        /// <returns>c# string</returns>
        public override string ToCSharpString()
        {
            // Camera markers add nothing to C# export.
            return string.Empty;
        }
    }
}
