using System.Collections.Generic;
using System.ComponentModel;
using MelreFen.Interfaces;
using MelreFen.Static;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;

namespace MelreFen.Components
{
    /// <summary>
    /// Sun in the scene, shaped like the black hole: a sphere of radius 17 for coarse picking plus
    /// a shell of blocks for precise picking, always on the Y = 0 plane.
    /// </summary>
    public class Sun : IGameWorldObject
    {
        private Vector3 sunLocation;

        private bool selected;

        private BoundingSphere sunSphere;

        private List<Block> blockList;

        public Sun(Vector3 location)
        {
            this.sunLocation = location;
            this.sunSphere = new BoundingSphere(location, 17.0f);
            this.SetCollisionBox();
        }

        private void SetCollisionBox()
        {
            this.blockList = new List<Block>();
            foreach (Vector3 pos in WorldObjectBlockManager.GetBlockListForSun(this.sunLocation))
            {
                this.blockList.Add(new Block(pos, DefinitionLists.MaterialList[DefinitionLists.MaterialList.Count - 2]));
            }
        }

        public Vector3 Location
        {
            get { return this.sunLocation; }
            set
            {
                this.sunLocation = new Vector3((int)value.X, 0, (int)value.Z);
                this.sunSphere = new BoundingSphere(this.sunLocation, 17.0f);
                this.SetCollisionBox();
            }
        }

        public void RenderObject(GraphicsDevice graphicsDevice, SpriteBatch spriteBatch, Effect textureLightingEffect, Matrix worldMatrix, Matrix viewMatrix, Matrix projectionMatrix)
        {
            if (this.Selected) textureLightingEffect.Parameters["tint"].SetValue(1);
            foreach (ModelMesh mesh in ModelManager.SunModel.Meshes)
            {
                foreach (Effect currentEffect in mesh.Effects)
                {
                    currentEffect.Parameters["tex"].SetValue(TextureManager.SunTexture);
                    currentEffect.Parameters["World"].SetValue(Matrix.CreateTranslation(this.Location));
                    currentEffect.Parameters["View"].SetValue(viewMatrix);
                    currentEffect.Parameters["Projection"].SetValue(projectionMatrix);
                }
                mesh.Draw();
            }
            if (this.Selected) textureLightingEffect.Parameters["tint"].SetValue(0);
        }

        [Browsable(false)]
        public bool Selected
        {
            get { return this.selected; }
            set { this.selected = value; }
        }

        public KeyValuePair<float, IGameWorldObject>? HitTest(Ray clickRay, Point mousePosition)
        {
            float? intersection = this.sunSphere.Intersects(clickRay);
            if (intersection != null)
            {
                return new KeyValuePair<float, IGameWorldObject>(intersection.Value, this);
            }
            return null;
        }

        /// <summary>
        /// Returns the nearest shell block hit, not the sun itself; null when no block is hit.
        /// </summary>
        public KeyValuePair<float, IGameWorldObject>? HitTestPrecise(Ray clickRay, Point mousePosition)
        {
            float shortestDistance = float.PositiveInfinity;
            IGameWorldObject objectHit = null;
            foreach (Block block in this.blockList)
            {
                KeyValuePair<float, IGameWorldObject>? hitResult = block.HitTest(clickRay, mousePosition);
                if (hitResult == null || hitResult.Value.Key <= 0 || hitResult.Value.Key >= shortestDistance) continue;
                shortestDistance = hitResult.Value.Key;
                objectHit = hitResult.Value.Value;
            }
            if (shortestDistance != float.PositiveInfinity)
            {
                return new KeyValuePair<float, IGameWorldObject>(shortestDistance, objectHit);
            }
            return null;
        }

        public string ToXmlString()
        {
            return "<Sun Coordinates=\"" + this.Location.ToXmlString() + "\" />";
        }

        public string ToCSharpString()
        {
            return "SunPosition = new Vector2(" + this.Location.To2DXmlString() + ");";
        }
    }
}
