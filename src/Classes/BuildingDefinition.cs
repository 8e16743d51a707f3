/*
 * Holds a building's name, level, main texture and preview icon as mutable properties, and prints
 * as its name.
 */
using System.Drawing;
using Microsoft.Xna.Framework.Graphics;

namespace MelreFen.Classes
{
    public class BuildingDefinition
    {
        private Texture2D previewIcon;
        private string buildingName;
        private Texture2D ownTexture;
        private int level;

        /// <summary>
        /// Arguments run name, level, main texture, preview icon; both textures share a type, so
        /// swapping them still compiles.
        /// </summary>
        public BuildingDefinition(string name, int level, Texture2D ownTexture, Texture2D previewIcon)
        {
            this.buildingName = name;
            this.ownTexture = ownTexture;
            this.level = level;
            this.previewIcon = previewIcon;
        }

        public string Name
        {
            get { return buildingName; }
            set { buildingName = value; }
        }

        public Texture2D OwnTexture
        {
            get { return ownTexture; }
            set { ownTexture = value; }
        }

        public int Level
        {
            get { return level; }
            set { level = value; }
        }

        /// <summary>
        /// Exposes the previewIcon field, which the constructor takes last.
        /// </summary>
        public Texture2D Icon
        {
            get { return previewIcon; }
            set { previewIcon = value; }
        }

        /// <summary>
        /// Returns the bare name, so a null name gives null.
        /// </summary>
        public override string ToString()
        {
            return buildingName;
        }
    }
}
