/*
 * Loads the shared shader effects, gives the lighting shader its fixed light setup and exposes all
 * of them through static properties that ModelManager assigns to model mesh parts. Each effect is
 * a single instance shared by all those parts, so UpdateEffectMatrices must set World, View and
 * Projection before each object is drawn. Any parameter change shows on everything that uses that
 * effect.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.Graphics;

namespace MelreFen.Static
{
    public static class ShaderManager
    {
        public static Effect DistantFogEffect
        {
            get { return distantFogEffect; }
            set { distantFogEffect = value; }
        }

        public static BasicEffect GridEffect
        {
            get { return gridEffect; }
            set { gridEffect = value; }
        }

        public static Effect LightedTextureEffect
        {
            get { return lightedTextureEffect; }
            set { lightedTextureEffect = value; }
        }


        public static Effect SimpleTextureEffect
        {
            get { return simpleTextureEffect; }
            set { simpleTextureEffect = value; }
        }

        public static Effect SimpleColorEffect
        {
            get { return simpleColorEffect; }
            set { simpleColorEffect = value; }
        }


        private const float blurPowerBuoy = 0.025f;

        private static Effect lightedTextureEffect;
        private static Effect simpleTextureEffect;
        private static Effect simpleColorEffect;
        private static BasicEffect gridEffect;
        private static Effect distantFogEffect;


        public static void LoadAndSetupShaders(ContentManager contentManager, GraphicsDevice graphicsDevice)
        {
            //Set our texture lighting shader as the default shader
            lightedTextureEffect = contentManager.Load<Effect>("shaders/LightedTextureWithTint");
            //Also one simple one for models without lightning
            simpleTextureEffect = contentManager.Load<Effect>("shaders/SimpleTexture");
            //and last one with only colors/simple textures
            simpleColorEffect = contentManager.Load<Effect>("shaders/SimpleColor");
            // Unlike the others, the grid effect is a BasicEffect built from the graphics device
            // rather than loaded from content.
            gridEffect = new BasicEffect(graphicsDevice);

            #region Setup DefaultShader

            // A faint bluish ambient light plus a weak reddish directional light. The direction is
            // passed as is, with length √21 ≈ 4.58.
            Vector3 lightColor = new Vector3(0.3f, 0.3f, 0.35f);
            Vector3 directionalLightColor = new Vector3(0.05f, 0.03f, 0);
            Vector3 directionalLightDirection = new Vector3(-4, 2, 1);

            // Lookups go by name, so the LightedTextureWithTint shader must declare each of these
            // parameters.
            lightedTextureEffect.Parameters["AmbientColor"].SetValue(lightColor);
            lightedTextureEffect.Parameters["DirectionalColor"].SetValue(directionalLightColor);
            lightedTextureEffect.Parameters["DirectionalLightDir"].SetValue(directionalLightDirection);
            // Sets the integer 0 as the starting tint value.
            lightedTextureEffect.Parameters["tint"].SetValue(0);
            #endregion

            // ModelManager.LoadGeneralModels reads this property, so that method must run after
            // this one.
            distantFogEffect = contentManager.Load<Effect>("shaders/DistantObjects");
        }

        /// <summary>
        /// Sets the three matrices by name on the given effect, which must declare World, View and
        /// Projection. Because effects are shared, the values set last are the ones used by the
        /// next draw with that effect.
        /// </summary>
        public static void UpdateEffectMatrices(Effect targetEffect, Matrix worldMatrix, Matrix viewMatrix, Matrix projectionMatrix)
        {
            targetEffect.Parameters["World"].SetValue(worldMatrix);
            targetEffect.Parameters["View"].SetValue(viewMatrix);
            targetEffect.Parameters["Projection"].SetValue(projectionMatrix);
            
        }
    }
}
