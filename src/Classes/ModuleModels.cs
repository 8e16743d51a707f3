/*
 * Groups up to three models that together make one placeable module and draws them at a position
 * with a quarter-turn rotation. RenderAsSingle first loads texture, view and projection into the
 * lighting effect, then draws the own-textured, material-textured and player-coloured models in
 * that order, skipping any that is null. The first two get only a World matrix on each mesh
 * effect; the third is drawn through BasicEffect as flat, half-transparent green.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;

namespace MelreFen.Classes
{
    public class ModuleModels
    {
        public Model OwnTexturedModel;
        public Model MaterialTexturedModel;
        public Model PlayerColoredModel;

        public ModuleModels(Model ownTextureModel, Model materialTextureModel, Model playerColorModel)
        {
            this.OwnTexturedModel = ownTextureModel;
            this.MaterialTexturedModel = materialTextureModel;
            this.PlayerColoredModel = playerColorModel;
        }

        /// <summary>
        /// rotation counts quarter turns about Y: 1 gives 90°, 3 gives 270°, and 4 is the same as
        /// 0. The matrix product rotates the model about its own origin, then moves it to
        /// moduleLocation, then applies worldMatrix.
        /// </summary>
        public void RenderAsSingle(GraphicsDevice graphicsDevice, Vector3 moduleLocation, Effect textureLightingEffect, Texture placementTexture, int rotation, Matrix worldMatrix, Matrix viewMatrix, Matrix projectionMatrix)
        {
            textureLightingEffect.Parameters["tex"].SetValue(placementTexture);
            textureLightingEffect.Parameters["View"].SetValue(viewMatrix);
            textureLightingEffect.Parameters["Projection"].SetValue(projectionMatrix);

            if (this.OwnTexturedModel != null)
            {
                foreach (ModelMesh mesh in this.OwnTexturedModel.Meshes)
                {
                    foreach (Effect currentEffect in mesh.Effects)
                    {
                        currentEffect.Parameters["World"].SetValue(Matrix.CreateRotationY(MathHelper.ToRadians(90 * rotation)) * Matrix.CreateTranslation(moduleLocation) * worldMatrix);
                    }
                    mesh.Draw();
                }
            }

            if (this.MaterialTexturedModel != null)
            {
                foreach (ModelMesh mesh in this.MaterialTexturedModel.Meshes)
                {
                    foreach (Effect currentEffect in mesh.Effects)
                    {
                        currentEffect.Parameters["World"].SetValue(Matrix.CreateRotationY(MathHelper.ToRadians(90 * rotation)) *  Matrix.CreateTranslation(moduleLocation) * worldMatrix);
                    }
                    mesh.Draw();
                }
            }

            if (this.PlayerColoredModel != null)
            {
                foreach (ModelMesh mesh in this.PlayerColoredModel.Meshes)
                {
                    // The foreach casts each mesh effect to BasicEffect, so a mesh carrying any
                    // other effect type throws InvalidCastException here.
                    foreach (BasicEffect currentEffect in mesh.Effects)
                    {
                        // These values stay on the model's effect objects after the call, so any
                        // later draw of PlayerColoredModel is also green, half transparent and
                        // untextured.
                        currentEffect.DiffuseColor = Color.Green.ToVector3();
                        currentEffect.Alpha = 0.5f;
                        currentEffect.TextureEnabled = false;
                        currentEffect.World = Matrix.CreateRotationY(MathHelper.ToRadians(90 * rotation)) * Matrix.CreateTranslation(moduleLocation) * worldMatrix;
                        currentEffect.View = viewMatrix;
                        currentEffect.Projection = projectionMatrix;
                    }
                    mesh.Draw();
                }
            }
        }
    }
}
