namespace MelreFen.Components
{
    using System.Collections.Generic;
    using System.Linq;

    using MelreFen.Classes;
    using MelreFen.Interfaces;
    using MelreFen.Static;

    using Microsoft.Xna.Framework;
    using Microsoft.Xna.Framework.Graphics;

    using System.ComponentModel;

    /// <summary>
    /// A game world PvP / PvE mission marker
    /// </summary>
    public class MissionMarker : AMarker
    {
        /// <summary>
        /// The color of the model
        /// </summary>
        private Vector3 color;

        /// <summary>
        /// The model's bounding sphere
        /// </summary>
        private BoundingSphere boundingSphere;

        /// <summary>
        /// The model's list of blocks.
        /// </summary>
        private List<Block> blockList;

        /// <summary>
        /// The type of mission
        /// </summary>
        private MissionType missionType;

        /// <summary>
        /// The mission location
        /// </summary>
        private Vector3 missionLocation;

        /// <summary>
        /// The mission id.
        /// </summary>
        private string missionId;

        /// <summary>
        /// Initializes a new instance of the <see cref="MissionMarker"/> class.
        /// </summary>
        /// <param name="missionType">Type of the mission.</param>
        /// <param name="missionLocation">The mission location.</param>
        /// <param name="missionId">The mission identifier.</param>
        public MissionMarker(MissionType missionType, Vector3 missionLocation, string missionId)
        {
            this.missionType = missionType;
            this.missionLocation = missionLocation;
            this.missionId = missionId;
            this.boundingSphere = new BoundingSphere(missionLocation, 0.7f);
            this.SetCollisionBox();
            // PVP markers are drawn red and every other mission type green. The MarkerType setter
            // applies the same rule, so the colour stays in step with the type.
            this.color = missionType == MissionType.PVP ? Color.Red.ToVector3() : Color.Green.ToVector3();
        }

        /// <summary>
        /// Sets the collision box.
        /// </summary>
        private void SetCollisionBox()
        {
            // Convert block locations to block objects
            this.blockList = WorldObjectBlockManager.GetBlockListForMissionMarker(this.missionLocation).Select(p => new Block(p, DefinitionLists.MaterialList.Last())).ToList();
            // The sphere centre must follow the location, or the coarse hit test would stay at the
            // old spot.
            this.boundingSphere.Center = this.missionLocation;
        }

        /// <summary>
        /// Gets or sets the globally unique identifier.
        /// </summary>
        /// <value>
        /// The globally unique identifier.
        /// </value>
        public string GUID
        {
            get
            {
                return this.missionId;
            }
            set
            {
                this.missionId = value;
            }
        }

        /// <summary>
        /// Gets or sets the type of the marker.
        /// </summary>
        /// <value>
        /// The type of the marker.
        /// </value>
        public MissionType MarkerType
        {
            get
            {
                return this.missionType;
            }
            set
            {
                this.missionType = value;
                // Only the colour is refreshed here, because the block list depends on the
                // location alone.
                this.color = value == MissionType.PVP ? Color.Red.ToVector3() : Color.Green.ToVector3();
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
                return this.missionLocation;
            }

            set
            {
                // Mission markers always sit at Y = 0, and X and Z are truncated to whole units.
                // For example, (3.9, 5, -1.2) becomes (3, 0, -1).
                this.missionLocation = new Vector3((int)value.X, 0, (int)value.Z);
                this.SetCollisionBox();
            }
        }

        /// <summary>
        /// Renders the model.
        /// </summary>
        /// <param name="graphicsDevice">The graphics device.</param>
        /// <param name="spriteBatch">The sprite batch.</param>
        /// <param name="textureLightingEffect">The effect used to light the models.</param>
        /// <param name="worldMatrix">The world matrix.</param>
        /// <param name="viewMatrix">The view matrix.</param>
        /// <param name="projectionMatrix">The projection matrix.</param>
        public override void RenderObject(GraphicsDevice graphicsDevice, SpriteBatch spriteBatch, Effect textureLightingEffect, Matrix worldMatrix, Matrix viewMatrix, Matrix projectionMatrix)
        {
            foreach (ModelMesh mesh in ModelManager.MissionMarker.Meshes)
            {
                // These effect settings are shared by every mission marker, so all of them are set
                // again on each draw.
                foreach (BasicEffect effect in mesh.Effects)
                {
                    effect.TextureEnabled = false;
                    effect.Texture = null;
                    effect.DiffuseColor = this.color;
                    // Unlike the camera marker, this model is drawn exactly at the stored
                    // location.
                    effect.World = Matrix.CreateTranslation(this.missionLocation);
                    effect.View = viewMatrix;
                    effect.Projection = projectionMatrix;
                }

                mesh.Draw();
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether this <see cref="MissionMarker"/> is selected.
        /// </summary>
        /// <value>
        ///   <c>true</c> if selected; otherwise, <c>false</c>.
        /// </value>
        [Browsable(false)]
        public override bool Selected
        {
            get
            {
                // A mission marker never reports itself as selected, and any value assigned here
                // is discarded.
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
            // The coarse test only checks the sphere. Any intersection counts as a hit, including
            // a distance of zero.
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
                // Zero, negative and farther hits are skipped, so the nearest block in front of
                // the camera is chosen.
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
        /// <returns>
        /// xml string
        /// </returns>
        public override string ToXmlString()
        {
            // Only PVE gives a mission element. Every other type is written as a PVP arena, with
            // the same id stored as ArenaId.
            return this.missionType == MissionType.PVE
                       ? "<PVEMission Coordinates=\"" + this.Location.ToXmlString() + "\" MissionId=\"" + this.missionId + "\" />"
                       : "<PVPArena Coordinates=\"" + this.Location.ToXmlString() + "\" ArenaId=\"" + this.missionId + "\" />";
        }

        /// <summary>
        /// Returns the object in an c# format
        /// </summary>
        /// <returns>
        /// c# string
        /// </returns>
        public override string ToCSharpString()
        {
            // Only the X and Z parts of the location go into the generated code, through
            // To2DXmlString.
            return this.missionType == MissionType.PVE
                       ? "PvEMissionPosition = new PVEMission(new Vector2(" + this.Location.To2DXmlString() + "), \"" + this.missionId + "\");"
                       : "PvPArenaPosition = new PVPArena(new Vector2(" + this.Location.To2DXmlString() + "), \"" + this.missionId + "\");";
        }
    }
}
