namespace MelreFen.Components
{
    using System;
    using System.Collections.Generic;
    using System.Linq;

    using MelreFen.Interfaces;
    using MelreFen.Static;

    using Microsoft.Xna.Framework;
    using Microsoft.Xna.Framework.Graphics;

    using System.ComponentModel;

    /// <summary>
    /// A game world item for the game .files
    /// </summary>
    [Serializable]
    public class Item : IGameWorldObject
    {
        /// <summary>
        /// The location of the item in the game world
        /// </summary>
        private Vector3 itemLocation;

        /// <summary>
        /// The name of the item
        /// </summary>
        private string itemName;

        /// <summary>
        /// The item's rotation
        /// </summary>
        private int itemRotation;

        /// <summary>
        /// The sign text.
        /// Only used when the item is a sign
        /// </summary>
        private string signText;

        /// <summary>
        /// Whether the item is selected
        /// </summary>
        private bool selected;

        /// <summary>
        /// The list of blocks that make up this item
        /// </summary>
        private List<Block> blockList;

        /// <summary>
        /// Initializes a new instance of the <see cref="Item"/> class.
        /// </summary>
        /// <param name="itemName">Name of the item.</param>
        /// <param name="itemRotation">The item rotation.</param>
        /// <param name="itemLocation">The location of the item in the world.</param>
        public Item(string itemName, int itemRotation, Vector3 itemLocation)
        {
            this.itemName = itemName;
            this.itemLocation = itemLocation;
            this.itemRotation = itemRotation;
            this.signText = string.Empty;
            // The block list is built from the name, rotation and location, so all three must be
            // assigned before this call.
            this.SetCollisionBox();
        }

        /// <summary>
        /// Sets the collision box.
        /// </summary>
        private void SetCollisionBox()
        {
            this.blockList = new List<Block>();
            // The block list is rebuilt from scratch each time, so old blocks from a previous
            // location are dropped.
            foreach (Vector4 location in WorldObjectBlockManager.GetBlockListForObject(this.itemName, 0, this.itemRotation))
            {
                // Block offsets from the object definition are relative, so the item location is
                // added to place each block in the world.
                Vector3 blockLocation = new Vector3(location.X, location.Y, location.Z) + this.itemLocation;
                // The material list is read from its end: a W of 0 picks the last material and a W
                // of 2 picks the third from last. A W that is not smaller than the list's count
                // gives a negative index and throws.
                var material = DefinitionLists.MaterialList[DefinitionLists.MaterialList.Count - 1 - (int)location.W];
                Block block = new Block(blockLocation, material);
                this.blockList.Add(block);
            }
        }

        /// <summary>
        /// Gets or sets the sign text stored on a sign item.
        /// </summary>
        /// <value>
        /// The sign text.
        /// </value>
        public string SignText
        {
            get
            {
                return this.signText;
            }

            set
            {
                // Only an item named exactly "Sign" keeps sign text. Any other item stores an
                // empty string, whatever value is assigned.
                this.signText = this.itemName == "Sign" ? value : string.Empty;
            }
        }

        /// <summary>
        /// Gets or sets the item rotation.
        /// </summary>
        /// <value>
        /// The item rotation.
        /// </value>
        public int Rotation
        {
            get
            {
                return this.itemRotation;
            }

            set
            {
                this.itemRotation = value;
                // The blocks are rebuilt so hit testing follows the turned item.
                this.SetCollisionBox();
            }
        }

        /// <summary>
        /// Gets or sets the name of the item.
        /// </summary>
        /// <value>
        /// The name of the item.
        /// </value>
        [ReadOnly(true)]
        public string Name
        {
            get
            {
                return this.itemName;
            }
            set
            {
                // Renaming does not rebuild the block list, so the blocks still follow the
                // previous name's layout.
                this.itemName = value;
            }
        }

        /// <summary>
        /// Gets or sets the location of the item in the game world.
        /// </summary>
        /// <value>
        /// The location.
        /// </value>
        public Vector3 Location
        {
            get
            {
                return this.itemLocation;
            }

            set
            {
                // Each coordinate is truncated toward zero to snap the item to whole block
                // positions, so 2.7 becomes 2 and -2.7 becomes -2.
                this.itemLocation = new Vector3((int)value.X, (int)value.Y, (int)value.Z);
                // The blocks are rebuilt so hit testing follows the moved item.
                this.SetCollisionBox();
            }
        }

        /// <summary>
        /// Renders the item.
        /// </summary>
        /// <param name="graphicsDevice">The graphics device.</param>
        /// <param name="spriteBatch">The sprite batch.</param>
        /// <param name="textureLightingEffect">The texture lighting effect.</param>
        /// <param name="worldMatrix">The world matrix.</param>
        /// <param name="viewMatrix">The view matrix.</param>
        /// <param name="projectionMatrix">The projection matrix.</param>
        public void RenderObject(GraphicsDevice graphicsDevice, SpriteBatch spriteBatch, Effect textureLightingEffect, Matrix worldMatrix, Matrix viewMatrix, Matrix projectionMatrix)
        {
        }

        /// <summary>
        /// Gets or sets a value indicating whether this <see cref="Item"/> is selected.
        /// </summary>
        /// <value>
        ///   <c>true</c> if selected; otherwise, <c>false</c>.
        /// </value>
        [Browsable(false)]
        public bool Selected
        {
            get
            {
                return this.selected;
            }

            set
            {
                this.selected = value;
            }
        }

        /// <summary>
        /// Hit Tests the object
        /// </summary>
        /// <param name="clickRay">The ray cast from the mouse from the camera</param>
        /// <param name="mousePosition">The mouse's current position</param>
        /// <returns>If the item has been hit the distance and the object otherwise null</returns>
        public KeyValuePair<float, IGameWorldObject>? HitTest(Ray clickRay, Point mousePosition)
        {
            float distance = float.PositiveInfinity;
            foreach (Block block in this.blockList)
            {
                var blockDistance = block.HitTest(clickRay, mousePosition);
                // Hits at zero or behind the ray origin are ignored, and so are hits no nearer
                // than the best one so far, so the nearest positive hit wins.
                if (blockDistance == null || blockDistance.Value.Key <= 0 || blockDistance.Value.Key >= distance)
                {
                    continue;
                }

                distance = blockDistance.Value.Key;
            }

            // Infinity here means no block was hit, which includes an empty block list.
            if (distance != float.PositiveInfinity)
            {
                return new KeyValuePair<float, IGameWorldObject>(distance, this);
            }

            return null;
        }

        /// <summary>
        /// Hit Tests the object
        /// </summary>
        /// <param name="clickRay">The ray cast from the mouse from the camera</param>
        /// <param name="mousePosition">The mouse's current position</param>
        /// <returns>If the item has been hit the distance and the Block otherwise null</returns>
        public KeyValuePair<float, IGameWorldObject>? HitTestPrecise(Ray clickRay, Point mousePosition)
        {
            float distance = float.PositiveInfinity;
            IGameWorldObject clickedObject = null;
            foreach (Block block in this.blockList)
            {
                var blockDistance = block.HitTest(clickRay, mousePosition);
                if (blockDistance == null || blockDistance.Value.Key <= 0 || blockDistance.Value.Key >= distance)
                {
                    continue;
                }

                distance = blockDistance.Value.Key;
                // The precise test reports the block that was hit, not the item.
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
        public string ToXmlString()
        {
            // Spaces are stripped from the name so it forms a single XML element name; "Space
            // Rock" becomes "SpaceRock". The sign text is escaped so quotes, ampersands and angle
            // brackets stay inside its attribute.
            return
                "<" + this.itemName.Replace(" ", string.Empty) + " Coordinates=\"" + this.Location.ToXmlString() +
                "\" Rotation=\"" + this.itemRotation + "\"" +
                (this.itemName == "Sign" ? " SignText=\"" + System.Security.SecurityElement.Escape(this.signText) + "\"" : string.Empty) + " />";
        }

        /// <summary>
        /// Returns the object in an c# format
        /// </summary>
        /// <returns>c# string</returns>
        public string ToCSharpString()
        {
            // The exported code passes the rotation after the location, while this class's own
            // constructor takes it before the location. Backslashes and quotes in the sign text
            // are escaped to keep the C# string literal whole.
            return "itemList.Add(new Item(\"" + this.itemName + "\", new Vector3(" + this.Location.ToXmlString() + "), " + this.itemRotation + ")" +
                (this.itemName == "Sign" ? " { SignText = \"" + this.signText.Replace("\\", "\\\\").Replace("\"", "\\\"") + "\" }" : string.Empty) + ");";
        }
    }
}
