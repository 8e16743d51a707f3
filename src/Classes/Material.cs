/*
 * Describes a surface material: a name, its texture and whether it is transparent, all fixed at
 * construction with no setters. Its numeric id is not stored; GetId looks it up in the global
 * material list on every call.
 */
using MelreFen.Static;
using Microsoft.Xna.Framework.Graphics;

namespace MelreFen.Classes
{
    public class Material
    {
        private string materialName;
        private Texture2D materialTexture;
        private bool isTransparent;

        public Material(string name, Texture2D texture, bool transparent)
        {
            this.materialName = name;
            this.materialTexture = texture;
            this.isTransparent = transparent;
        }

        public string Name
        {
            get { return this.materialName; }
        }

        public Texture2D Texture
        {
            get { return this.materialTexture; }
        }

        public bool IsTransparent
        {
            get { return this.isTransparent; }
        }

        /// <summary>
        /// The material's index in DefinitionLists.MaterialList, which is its id in saved maps.
        /// </summary>
        public int GetId()
        {
            // IndexOf compares by reference because Material does not override Equals, so a
            // material that is not itself held in the list, even one with the same name, returns
            // -1.
            return DefinitionLists.MaterialList.IndexOf(this);
        }

        public override string ToString()
        {
            return this.materialName;
        }
    }
}
