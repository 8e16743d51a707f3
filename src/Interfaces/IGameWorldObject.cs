using System.Collections.Generic;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;

namespace MelreFen.Interfaces
{
    /// <summary>
    /// Everything placed in a space object: it can be drawn, hit-tested with the mouse ray,
    /// selected, and written out as game XML and as C# lines.
    /// </summary>
    public interface IGameWorldObject
    {
        Vector3 Location { get; set; }

        void RenderObject(GraphicsDevice graphicsDevice, SpriteBatch spriteBatch, Effect textureLightingEffect, Matrix worldMatrix, Matrix viewMatrix, Matrix projectionMatrix);

        KeyValuePair<float, IGameWorldObject>? HitTest(Ray clickRay, Point mousePosition);

        KeyValuePair<float, IGameWorldObject>? HitTestPrecise(Ray clickRay, Point mousePosition);

        bool Selected { get; set; }

        string ToXmlString();

        string ToCSharpString();
    }
}
