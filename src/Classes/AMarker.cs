/*
 * Base class for marker objects in the game world: it implements IGameWorldObject with every
 * member abstract, so each subclass supplies its location, drawing, ray picking, selection state
 * and both text serialisations.
 */
using System.Collections.Generic;
using MelreFen.Interfaces;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;

namespace MelreFen.Classes
{
    public abstract class AMarker : IGameWorldObject
    {
        public abstract Vector3 Location { get; set; }

        public abstract void RenderObject(GraphicsDevice graphicsDevice, SpriteBatch spriteBatch, Effect textureLightingEffect, Matrix worldMatrix, Matrix viewMatrix, Matrix projectionMatrix);

        /// <summary>
        /// Both hit tests return a distance along the ray paired with the object hit, or null on a
        /// miss.
        /// </summary>
        public abstract KeyValuePair<float, IGameWorldObject>? HitTest(Ray clickRay, Point mousePosition);

        public abstract KeyValuePair<float, IGameWorldObject>? HitTestPrecise(Ray clickRay, Point mousePosition);

        public abstract bool Selected
        {
            get;
            set;
        }

        public abstract string ToXmlString();

        public abstract string ToCSharpString();
    }
}
