/*
 * Draws the distant background around the scene: a large textured sky model, then flat background
 * layers and galaxy and nebula images set at fixed angles at a slightly smaller scale. The
 * constructor builds each layer's rotation and scale once from the camera's view distance.
 * RenderObject only adds the current location as a translation, so the whole sky moves as one. The
 * hit tests answer every ray at a fixed far distance.
 */
using System.Collections.Generic;
using MelreFen.Interfaces;
using MelreFen.Static;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;

namespace MelreFen.Components
{
	public class Skybox : IGameWorldObject
	{
		/// <summary>
		/// Set once in the constructor from the view distance at that time.
		/// </summary>
		private Matrix skyboxScaleMatrix;

		private Vector3 skyBoxLocation;

		private List<DistantObject> distantObjectsList;

		private List<DistantObject> distantBackgroundsList;

		/// <summary>
		/// A texture paired with a fixed rotation and scale; the translation is added at draw time.
		/// </summary>
		private struct DistantObject
		{
			public Texture2D ObjectTexture;
			public Matrix WorldMatrix;
		}

		public Skybox()
		{
			// The sky model is scaled to 93% of the view distance and the layers to 88%, so the
			// layers sit inside it. For example, a view distance of 1000 gives 930 and 880.
			this.skyboxScaleMatrix = Matrix.CreateScale(CameraProcessor.ViewDistance * 0.93f);
			Matrix distantScaleMatrix = Matrix.CreateScale(CameraProcessor.ViewDistance * 0.88f);
			// Angles are in radians. The first image has no Y turn, and the other ten step by 0.6
			// from 0.6 to 6.0 around the vertical axis. The X turns tip each image up or down.
			this.distantObjectsList = new List<DistantObject>
			{
				new DistantObject
				{
					ObjectTexture = TextureManager.DistantObjects.Galaxy1,
					WorldMatrix = Matrix.CreateRotationX(3f) * distantScaleMatrix
				},
				new DistantObject
				{
					ObjectTexture = TextureManager.DistantObjects.Galaxy4,
					WorldMatrix = Matrix.CreateRotationX(1f) * Matrix.CreateRotationY(0.6f) * distantScaleMatrix
				},
				new DistantObject
				{
					ObjectTexture = TextureManager.DistantObjects.Nebula10,
					WorldMatrix = Matrix.CreateRotationX(-0.4f) * Matrix.CreateRotationY(1.2f) * distantScaleMatrix
				},
				new DistantObject
				{
					ObjectTexture = TextureManager.DistantObjects.Nebula17,
					WorldMatrix = Matrix.CreateRotationX(0.6f) * Matrix.CreateRotationY(1.8f) * distantScaleMatrix
				},
				new DistantObject
				{
					ObjectTexture = TextureManager.DistantObjects.Nebula29,
					WorldMatrix = Matrix.CreateRotationX(-0.2f) * Matrix.CreateRotationY(2.4f) * distantScaleMatrix
				},
				new DistantObject
				{
					ObjectTexture = TextureManager.DistantObjects.Galaxy2,
					WorldMatrix = Matrix.CreateRotationX(1.4f) * Matrix.CreateRotationY(3f) * distantScaleMatrix
				},
				new DistantObject
				{
					ObjectTexture = TextureManager.DistantObjects.Galaxy3,
					WorldMatrix = Matrix.CreateRotationX(-0.6f) * Matrix.CreateRotationY(3.6f) * distantScaleMatrix
				},
				new DistantObject
				{
					ObjectTexture = TextureManager.DistantObjects.Nebula3,
					WorldMatrix = Matrix.CreateRotationX(-2.6f) * Matrix.CreateRotationY(4.2f) * distantScaleMatrix
				},
				new DistantObject
				{
					ObjectTexture = TextureManager.DistantObjects.Nebula11,
					WorldMatrix = Matrix.CreateRotationX(0.2f) * Matrix.CreateRotationY(4.8f) * distantScaleMatrix
				},
				new DistantObject
				{
					ObjectTexture = TextureManager.DistantObjects.Nebula18,
					WorldMatrix = Matrix.CreateRotationY(5.4f) * distantScaleMatrix
				},
				new DistantObject
				{
					ObjectTexture = TextureManager.DistantObjects.Nebula2,
					WorldMatrix = Matrix.CreateRotationX(-2.6f) * Matrix.CreateRotationY(6f) * distantScaleMatrix
				}
			};
			// Five background layers: three are turned to Y 2, 4 and 6 radians, and the other two
			// are only tilted or not turned at all.
			this.distantBackgroundsList = new List<DistantObject>
			{
				new DistantObject
				{
					ObjectTexture = TextureManager.DistantBackgrounds.Background5,
					WorldMatrix = distantScaleMatrix
				},
				new DistantObject
				{
					ObjectTexture = TextureManager.DistantBackgrounds.Background8,
					WorldMatrix = Matrix.CreateRotationX(0.6f) * Matrix.CreateRotationY(2f) * distantScaleMatrix
				},
				new DistantObject
				{
					ObjectTexture = TextureManager.DistantBackgrounds.Background9,
					WorldMatrix = Matrix.CreateRotationX(-0.6f) * Matrix.CreateRotationY(4f) * distantScaleMatrix
				},
				new DistantObject
				{
					ObjectTexture = TextureManager.DistantBackgrounds.Background13,
					WorldMatrix = Matrix.CreateRotationX(-1.2f) * Matrix.CreateRotationY(6f) * distantScaleMatrix
				},
				new DistantObject
				{
					ObjectTexture = TextureManager.DistantBackgrounds.Background12,
					WorldMatrix = Matrix.CreateRotationX(1.2f) * distantScaleMatrix
				}
			};
		}

		public Vector3 Location
		{
			get
			{
				return this.skyBoxLocation;
			}
			set
			{
				this.skyBoxLocation = value;
			}
		}

		public void RenderObject(GraphicsDevice graphicsDevice, SpriteBatch spriteBatch, Effect textureLightingEffect, Matrix worldMatrix, Matrix viewMatrix, Matrix projectionMatrix)
		{
			// The sky model uses BasicEffect with a white diffuse colour, so its texture shows
			// unchanged.
			foreach (ModelMesh mesh in ModelManager.SkyboxModel.Meshes)
			{
				foreach (BasicEffect basicEffect in mesh.Effects)
				{
					basicEffect.DiffuseColor = Vector3.One;
					basicEffect.TextureEnabled = true;
					basicEffect.Texture = TextureManager.SkyboxTexture;
					basicEffect.World = this.skyboxScaleMatrix * Matrix.CreateTranslation(this.skyBoxLocation);
					basicEffect.View = viewMatrix;
					basicEffect.Projection = projectionMatrix;
				}
				mesh.Draw();
			}
			// View, projection and the direction from camera position to target are set once on
			// the shared fog effect. Only tex and World change per layer, and each is set before
			// that layer's meshes draw.
			ShaderManager.DistantFogEffect.Parameters["negViewDir"].SetValue(CameraProcessor.CameraTarget - CameraProcessor.CameraPosition);
			ShaderManager.DistantFogEffect.Parameters["View"].SetValue(viewMatrix);
			ShaderManager.DistantFogEffect.Parameters["Projection"].SetValue(projectionMatrix);
			// Backgrounds are drawn before the galaxies and nebulae, and each group uses its own
			// model.
			foreach (DistantObject background in this.distantBackgroundsList)
			{
				ShaderManager.DistantFogEffect.Parameters["tex"].SetValue(background.ObjectTexture);
				ShaderManager.DistantFogEffect.Parameters["World"].SetValue(background.WorldMatrix * Matrix.CreateTranslation(this.skyBoxLocation));
				foreach (ModelMesh mesh in ModelManager.SkyboxBackgroundModel.Meshes)
				{
					mesh.Draw();
				}
			}
			foreach (DistantObject distantObject in this.distantObjectsList)
			{
				ShaderManager.DistantFogEffect.Parameters["tex"].SetValue(distantObject.ObjectTexture);
				ShaderManager.DistantFogEffect.Parameters["World"].SetValue(distantObject.WorldMatrix * Matrix.CreateTranslation(this.skyBoxLocation));
				foreach (ModelMesh mesh in ModelManager.SkyboxNebulaModel.Meshes)
				{
					mesh.Draw();
				}
			}
		}

		/// <summary>
		/// Always false; setting it does nothing.
		/// </summary>
		public bool Selected
		{
			get
			{
				return false;
			}
			set
			{
			}
		}

		/// <summary>
		/// Every ray hits the skybox at a fixed distance of 5000, whatever its direction or the
		/// mouse position.
		/// </summary>
		public KeyValuePair<float, IGameWorldObject>? HitTest(Ray clickRay, Point mousePosition)
		{
			return new KeyValuePair<float, IGameWorldObject>(5000f, this);
		}

		/// <summary>
		/// Gives the same answer as the rough test.
		/// </summary>
		public KeyValuePair<float, IGameWorldObject>? HitTestPrecise(Ray clickRay, Point mousePosition)
		{
			return this.HitTest(clickRay, mousePosition);
		}
		/// <summary>
		/// Both text forms return null.
		/// </summary>
		public string ToXmlString()
		{
			return null;
		}

		public string ToCSharpString()
		{
			return null;
		}
	}
}
