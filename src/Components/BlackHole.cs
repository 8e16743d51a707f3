/*
 * Places a black hole in the world as a selectable, serialisable object: a model drawn at its
 * location, a sphere of radius 17 for coarse picking, and a set of Block instances for precise
 * picking. The block positions come from WorldObjectBlockManager.GetBlockListForSun and are
 * rebuilt together with the sphere whenever Location is set. HitTest checks only the sphere, while
 * HitTestPrecise walks the blocks and returns the nearest block hit rather than the black hole
 * itself.
 */
using System.Collections.Generic;
using System.ComponentModel;
using MelreFen.Interfaces;
using MelreFen.Static;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;

namespace MelreFen.Components
{
    public class BlackHole : IGameWorldObject
    {
        private Vector3 blackHoleLocation;

        private bool selected;

        private BoundingSphere blackHoleSphere;

        /// <summary>
        /// Used only for picking: these blocks are not drawn here and all share one material.
        /// </summary>
        private List<Block> blockList;

        /// <summary>
        /// Keeps the location exactly as passed, unlike the Location setter, which truncates X and
        /// Z and forces Y to 0.
        /// </summary>
        public BlackHole(Vector3 location)
        {
            this.blackHoleLocation = location;
            this.blackHoleSphere = new BoundingSphere(location, 17.0f);
            this.SetCollisionBox();
        }

        private void SetCollisionBox()
        {
            this.blockList = new List<Block>();
            foreach (Vector3 pos in WorldObjectBlockManager.GetBlockListForSun(this.blackHoleLocation))
            {
                // Takes the second-to-last entry of MaterialList; with fewer than two materials
                // the index is negative and the list indexer throws.
                this.blockList.Add(new Block(pos, DefinitionLists.MaterialList[DefinitionLists.MaterialList.Count - 2]));
            }
        }

        public Vector3 Location
        {
            get { return this.blackHoleLocation; }
            set
            {
                // For example (3.9, 5, -2.5) becomes (3, 0, -2): the int cast truncates toward
                // zero and height is always set to 0.
                this.blackHoleLocation = new Vector3((int)value.X, 0, (int)value.Z);
                this.blackHoleSphere = new BoundingSphere(this.blackHoleLocation, 17.0f);
                // The blocks are recreated from scratch because each one's collision boxes are
                // fixed at its construction and would not follow the move.
                this.SetCollisionBox();
            }
        }

        public void RenderObject(GraphicsDevice graphicsDevice, SpriteBatch spriteBatch, Effect textureLightingEffect, Matrix worldMatrix, Matrix viewMatrix, Matrix projectionMatrix)
        {
            // tint is raised only while this model draws and set back to 0 afterwards, so the
            // highlight does not carry over to objects drawn after it.
            if (this.Selected) textureLightingEffect.Parameters["tint"].SetValue(1);
            foreach (ModelMesh mesh in ModelManager.BlackHoleModel.Meshes)
            {
                foreach (Effect currentEffect in mesh.Effects)
                {
                    currentEffect.Parameters["tex"].SetValue(TextureManager.BlackHoleTexture);
                    // World here is just a translation to Location, with no rotation or scale.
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
            float? intersection = this.blackHoleSphere.Intersects(clickRay);
            if (intersection != null)
            {
                return new KeyValuePair<float, IGameWorldObject>(intersection.Value, this);
            }
            return null;
        }

        public KeyValuePair<float, IGameWorldObject>? HitTestPrecise(Ray clickRay, Point mousePosition)
        {
            float shortestDistance = float.PositiveInfinity;
            IGameWorldObject objectHit = null;
            foreach (Block block in this.blockList)
            {
                KeyValuePair<float, IGameWorldObject>? hitResult = block.HitTest(clickRay, mousePosition);
                // Skips misses, hits at distance 0 or less, and any hit not nearer than the best
                // so far; for block hits at 6.0 then 4.2 the result is 4.2 paired with the second
                // block.
                if (hitResult == null || hitResult.Value.Key <= 0 || hitResult.Value.Key >= shortestDistance) continue;
                shortestDistance = hitResult.Value.Key;
                objectHit = hitResult.Value.Value;
            }
            // Still infinite means no block qualified, so the black hole counts as missed.
            if (shortestDistance != float.PositiveInfinity)
            {
                return new KeyValuePair<float, IGameWorldObject>(shortestDistance, objectHit);
            }
            return null;
        }

        /// <summary>
        /// Coordinates is written through the Vector3 ToXmlString extension.
        /// </summary>
        public string ToXmlString()
        {
            return "<BlackHole Coordinates=\"" + this.Location.ToXmlString() + "\" />";
        }

        /// <summary>
        /// The generated statement builds a Vector2 from the text that To2DXmlString produces for
        /// Location.
        /// </summary>
        public string ToCSharpString()
        {
            return "BlackHolePosition = new Vector2(" + this.Location.To2DXmlString() + ");";
        }
    }
}
