/*
 * Describes one item a user can build: a name plus two textures, one for the item itself and one
 * used as its preview icon. All three values come from the constructor and stay replaceable
 * through the property setters.
 */
using Microsoft.Xna.Framework.Graphics;

namespace MelreFen.Classes
{
    public class BuildableItemDefinition
    {
        private string itemName;
        private Texture2D ownTexture;
        private Texture2D previewIcon;

        public BuildableItemDefinition(string name, Texture2D ownTexture, Texture2D previewIcon)
        {
            this.itemName = name;
            this.ownTexture = ownTexture;
            this.previewIcon = previewIcon;
        }

        public string Name
        {
            get { return this.itemName; }
            set { this.itemName = value; }
        }

        public Texture2D OwnTexture
        {
            get { return this.ownTexture; }
            set { this.ownTexture = value; }
        }

        public Texture2D Icon
        {
            get { return this.previewIcon; }
            set { this.previewIcon = value; }
        }
        /// <summary>
        /// Returns Name, so anywhere the item is turned into text it appears by its name; a null
        /// name gives null.
        /// </summary>
        public override string ToString()
        {
            return this.itemName;
        }
    }
}
