/*
 * Marks where a given player's ship spawns and draws it as a green marker model on the ground. Two
 * shapes are kept at its location: a bounding sphere of radius 0.7 for the coarse HitTest, which
 * returns the marker itself, and a list of blocks from WorldObjectBlockManager for HitTestPrecise,
 * which returns the nearest block. SetCollisionBox rebuilds both whenever the Location setter
 * moves the marker. Only the player number and coordinates go into the XML.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using MelreFen.Classes;
using MelreFen.Interfaces;
using MelreFen.Static;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;
 
namespace MelreFen.Components
{
    public class PlayerShipSpawnLocation : AMarker
    {
        private Vector3 color;
        private BoundingSphere boundingSphere;
        private List<Block> blockList;
        private Vector3 markerLocation;
        private int playerNumber;
 
        /// <summary>
        /// The location is used unrounded here; only the Location setter truncates X and Z and
        /// forces Y to 0.
        /// </summary>
        public PlayerShipSpawnLocation(Vector3 markerLocation)
        {
            this.markerLocation = markerLocation;
            boundingSphere = new BoundingSphere(markerLocation, .7f);
            SetCollisionBox();
            color = Color.LightGreen.ToVector3();
        }
 
        private void SetCollisionBox()
        {
            // Every block uses the last material in MaterialList, and the sphere centre moves too,
            // so both hit tests agree with the new location.
            blockList = WorldObjectBlockManager
                .GetBlockListForMissionMarker(markerLocation)
                .Select(p => new Block(p, DefinitionLists.MaterialList.Last())).ToList();
            boundingSphere.Center = markerLocation;
        }
 
        public int PlayerNumber
        {
            get { return playerNumber; }
            set { playerNumber = value; }
        }
 
        #region AMarker
 
        public override Vector3 Location
        {
            get { return markerLocation; }
            set
            {
                // Truncation toward zero turns (2.8, 5, -3.6) into (2, 0, -3), which keeps the
                // marker on the ground layer.
                markerLocation = new Vector3((int)value.X, 0, (int)value.Z);
                SetCollisionBox();
            }
        }
 
        public override void RenderObject(GraphicsDevice graphicsDevice, SpriteBatch spriteBatch,
            Effect textureLightingEffect, Matrix worldMatrix, Matrix viewMatrix,
            Matrix projectionMatrix)
        {
            // Each mesh effect is cast to BasicEffect, so the model must use that effect type. The
            // model is lowered half a unit, and the worldMatrix argument is not used.
            foreach (var modelMesh in ModelManager.ShipSpawnMarker.Meshes)
            {
                foreach (BasicEffect effect in modelMesh.Effects)
                {
                    effect.TextureEnabled = false;
                    effect.Texture = null;
                    effect.DiffuseColor = color;
                    effect.World = Matrix.CreateTranslation(markerLocation - new Vector3(0, .5f, 0));
                    effect.View = viewMatrix;
                    effect.Projection = projectionMatrix;
                }
                modelMesh.Draw();
            }
        }
 
        [Browsable(false)]
        public override bool Selected
        {
            // Always reads false and ignores writes.
            get { return false; }
            set { }
        }
 
        public override KeyValuePair<float, IGameWorldObject>? HitTest(Ray clickRay, Point mousePosition)
        {
            var intersects = boundingSphere.Intersects(clickRay);
            if (intersects != null)
                return new KeyValuePair<float, IGameWorldObject>(intersects.Value, this);
            return null;
        }
 
        /// <summary>
        /// Keeps the smallest positive distance over the marker's blocks and returns that block, or
        /// null if no block is hit.
        /// </summary>
        public override KeyValuePair<float, IGameWorldObject>? HitTestPrecise(Ray clickRay, Point mousePosition)
        {
            float minDistance = float.PositiveInfinity;
            IGameWorldObject minObject = null;
            KeyValuePair<float, IGameWorldObject>? intersectionResult;
            foreach (var block in blockList)
            {
                intersectionResult = block.HitTest(clickRay, mousePosition);
                if (intersectionResult.HasValue && intersectionResult.Value.Key > 0f &&
                    intersectionResult.Value.Key < minDistance)
                {
                    minDistance = intersectionResult.Value.Key;
                    minObject = intersectionResult.Value.Value;
                }
            }
 
            return minDistance != float.PositiveInfinity
                ? new KeyValuePair<float, IGameWorldObject>(minDistance, minObject)
                : (KeyValuePair<float, IGameWorldObject>?)null;
        }
 
        public override string ToXmlString()
        {
            return
                string.Format(
                    "<ShipSpawn Player=\"{0}\" Coordinates=\"{1}\" />",
                    playerNumber, Location.ToXmlString());
        }
 
        public override string ToCSharpString()
        {
            // Spawn markers produce no C# text and return an empty string, where Grid returns
            // null.
            return string.Empty;
        }
 
        #endregion
    }
}
