/*
 * Represents a placed building as a set of unit collision blocks whose positions and materials
 * come from WorldObjectBlockManager for the building's name, level and rotation, offset by its
 * location. The constructor and the Rotation and Location setters rebuild that block list through
 * SetCollisionBox, so hit testing follows moves and turns. HitTest reports the building itself at
 * the nearest block distance, while HitTestPrecise reports the nearest block. ToXmlString and
 * ToCSharpString write out the building's state, turning the owner code "X" into an enemy flag.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing.Design;
using System.Linq;
using MelreFen.Classes;
using MelreFen.Interfaces;
using MelreFen.Static;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;
 
namespace MelreFen.Components
{
    public class Building : IGameWorldObject
    {
        private Vector3 buildingLocation;
        private string buildingName;
        private int buildingRotation;
        private Material buildingMaterial;
        private string buildingOwner;
        private int buildingLevel;
        private bool selected;
        /// <summary>
        /// Collision blocks in world space, replaced whole by SetCollisionBox; if the block manager
        /// returns no blocks, both hit tests return null.
        /// </summary>
        private List<Block> blockList;
 
        private bool isJumpPortal;
        private int hitPoints;
 
        /// <summary>
        /// Buildings named here are snapped to height 0 by the Location setter, whatever Y is
        /// given.
        /// </summary>
        private string[] BuildingsOnZeroLayer = { "Factory" };
 
        public Building(string buildingName, int buildingLevel, int buildingRotation, Vector3 buildingLocation)
        {
            this.buildingName = buildingName;
            this.buildingLevel = buildingLevel;
            // The location is stored as given, without the integer truncation or zero-layer rule
            // that the Location setter applies.
            this.buildingLocation = buildingLocation;
            this.buildingRotation = buildingRotation;
 
            // Jump portals are recognised only by an exact match against the translated name. Hit
            // points scale linearly with level, so level 3 gives 150000.
            IsJumpPortal = buildingName == Translation.JumpPortal;
            HitPoints = 50000 * buildingLevel;
 
            SetCollisionBox();
        }
 
        private void SetCollisionBox()
        {
            blockList = new List<Block>();
            var buildingBlocks = WorldObjectBlockManager.GetBlockListForObject(buildingName, buildingLevel,
                buildingRotation);
            Vector3 blockPosition;
            Material blockMaterial;
            Block block;
 
            foreach (var buildingBlock in buildingBlocks)
            {
                // Block offsets are relative to the building, so adding the location places each
                // block in the world.
                blockPosition = new Vector3(buildingBlock.X, buildingBlock.Y, buildingBlock.Z) + buildingLocation;
                // W picks the material counting back from the end of MaterialList: W = 0 gives the
                // last material, and W = 2 with ten materials gives index 7.
                blockMaterial = DefinitionLists.MaterialList[DefinitionLists.MaterialList.Count - 1 - (int)buildingBlock.W];
 
                block = new Block(blockPosition, blockMaterial);
 
                blockList.Add(block);
            }
        }
 
        [Browsable(false)]
        public bool IsJumpPortal
        {
            get { return isJumpPortal; }
            private set { isJumpPortal = value; }
        }
 
        [ReadOnly(true)]
        public int Level
        {
            get { return buildingLevel; }
            // Unlike Rotation and Location, changing the level leaves the collision blocks and
            // HitPoints as they were.
            set { buildingLevel = value; }
        }
 
        [Browsable(false)]
        public string Owner
        {
            get { return buildingOwner; }
            set { buildingOwner = value; }
        }
 
        [Editor(typeof (OwnerGridComboBox), typeof (UITypeEditor))]
        public string Faction
        {
            // Only the owner code "X" reads as Enemy, and any other value, null included, reads as
            // Neutral; setting anything but "Enemy" stores "Y".
            get { return buildingOwner == "X" ? "Enemy" : "Neutral"; }
            set { buildingOwner = value == "Enemy" ? "X" : "Y"; }
        }
 
        [Editor(typeof (MaterialGridComboBox), typeof (UITypeEditor))]
        public Material Material
        {
            get { return buildingMaterial; }
            set { buildingMaterial = value; }
        }
 
        public int Rotation
        {
            get { return buildingRotation; }
            // Rotation is kept to the four quarter turns 0 to 3; the collision blocks are rebuilt
            // so hit testing follows the turned building.
            set { buildingRotation = (int)MathHelper.Clamp(value, 0, 3); SetCollisionBox(); }
        }
 
        [ReadOnly(true)]
        public string Name
        {
            get { return buildingName; }
            set { buildingName = value; }
        }
 
        public int HitPoints
        {
            get { return hitPoints; }
            set { hitPoints = value; }
        }
 
        #region IGameWorldObject Members
 
        public Vector3 Location
        {
            get { return buildingLocation; }
            set
            {
                // Each coordinate is truncated toward zero, so (3.7, 2.9, -1.2) becomes (3, 2,
                // -1), or (3, 0, -1) for a Factory; the blocks are then rebuilt at the new spot.
                buildingLocation = new Vector3((int)value.X, BuildingsOnZeroLayer.Contains(buildingName) ? 0 : (int)value.Y,
                    (int)value.Z);
                SetCollisionBox();
            }
        }
 
        public void RenderObject(GraphicsDevice graphicsDevice, SpriteBatch spriteBatch, Effect textureLightingEffect,
            Matrix worldMatrix, Matrix viewMatrix, Matrix projectionMatrix)
        {
        }
 
        [Browsable(false)]
        public bool Selected
        {
            get { return selected; }
            set { selected = value; }
        }
 
        /// <summary>
        /// Keeps the smallest positive distance over all blocks, ignoring hits at zero or behind
        /// the ray origin. The result names the whole building rather than the block that was hit.
        /// </summary>
        public KeyValuePair<float, IGameWorldObject>? HitTest(Ray clickRay, Point mousePosition)
        {
            float minDistance = Single.PositiveInfinity;
            KeyValuePair<float, IGameWorldObject>? intersectionResult;
            foreach (var block in blockList)
            {
                intersectionResult = block.HitTest(clickRay, mousePosition);
                if (intersectionResult.HasValue && intersectionResult.Value.Key > 0f &&
                    intersectionResult.Value.Key < minDistance)
                {
                    minDistance = intersectionResult.Value.Key;
                }
            }
 
            return minDistance != Single.PositiveInfinity
                ? new KeyValuePair<float, IGameWorldObject>(minDistance, this)
                : (KeyValuePair<float, IGameWorldObject>?)null;
        }
 
        /// <summary>
        /// Runs the same nearest-block search as HitTest, but returns the Block that was hit
        /// instead of the building.
        /// </summary>
        public KeyValuePair<float, IGameWorldObject>? HitTestPrecise(Ray clickRay, Point mousePosition)
        {
            float minDistance = Single.PositiveInfinity;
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
 
            return minDistance != Single.PositiveInfinity
                ? new KeyValuePair<float, IGameWorldObject>(minDistance, minObject)
                : (KeyValuePair<float, IGameWorldObject>?)null;
        }
 
        /// <summary>
        /// Spaces are stripped from the name because it becomes the XML element name, so a name
        /// "Big Tower" gives the element BigTower.
        /// </summary>
        public string ToXmlString()
        {
            return
                string.Format("<{0} Level=\"{1}\" Coordinates=\"{2}\" Rotation=\"{3}\" IsEnemy=\"{4}\" Material=\"{5}\" HitPoints=\"{6}\"/>",
                    buildingName.Replace(" ", ""), buildingLevel, Location.ToXmlString(), buildingRotation,
                    buildingOwner == "X" ? "true" : "false", Material.GetId(), HitPoints);
        }
 
        /// <summary>
        /// Writes a C# statement that adds this building to a list named buildingList; the doubled
        /// braces in the format string emit the literal braces of the initializer that sets
        /// HitPoints.
        /// </summary>
        public string ToCSharpString()
        {
            return string.Format("buildingList.Add(new Building(\"{0}\", new Vector3({1}), {2}, {3}, {4}, {5}) {{ HitPoints = {6} }});",
                    buildingName, Location.ToXmlString(), buildingRotation,
                    buildingOwner == "X" ? "true" : "false", buildingLevel, Material.GetId(), HitPoints);
        }
 
        #endregion
    }
}
