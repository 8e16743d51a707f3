using MelreFen.Interfaces;
using MelreFen.Static;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;

namespace MelreFen.Components
{
    /// <summary>
    /// Sun in the scene. It has the black hole's shape (a sphere of radius 17 for coarse picking,
    /// a shell of blocks for precise picking, always on the Y = 0 plane) and its own model,
    /// texture and output.
    /// </summary>
    public class Sun : BlackHole, IGameWorldObject
    {
        public Sun(Vector3 location)
            : base(location)
        {
        }

        public new void RenderObject(GraphicsDevice graphicsDevice, SpriteBatch spriteBatch, Effect textureLightingEffect, Matrix worldMatrix, Matrix viewMatrix, Matrix projectionMatrix)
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

        public new string ToXmlString()
        {
            return "<Sun Coordinates=\"" + this.Location.ToXmlString() + "\" />";
        }

        public new string ToCSharpString()
        {
            return "SunPosition = new Vector2(" + this.Location.To2DXmlString() + ");";
        }
    }
}
