using System.Collections.Generic;
using MelreFen.Interfaces;
using MelreFen.Static;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;

namespace MelreFen.Components
{
	/// <summary>
	/// Backdrop of a large textured sphere plus fixed galaxy, nebula and background quads. All of
	/// them are placed relative to Location.
	/// </summary>
	public class Skybox : IGameWorldObject
	{
		private Matrix skyboxScaleMatrix;

		private Vector3 skyBoxLocation;

		private List<Skybox.DistantObject> distantObjectsList;

		private List<Skybox.DistantObject> distantBackgroundsList;

		private struct DistantObject
		{
			public Texture2D ObjectTexture;
			public Matrix WorldMatrix;
		}

		public Skybox()
		{
			// The sky sphere is scaled to 93% of the view distance and the distant layers to 88%,
			// so the layers sit inside the sphere and within the far clip range.
			this.skyboxScaleMatrix = Matrix.CreateScale(CameraProcessor.ViewDistance * 0.93f);
			Matrix matrix = Matrix.CreateScale(CameraProcessor.ViewDistance * 0.88f);
			this.distantObjectsList = new List<Skybox.DistantObject>
			{
				new Skybox.DistantObject
				{
					ObjectTexture = TextureManager.DistantObjects.Galaxy1,
					WorldMatrix = Matrix.CreateRotationX(3f) * matrix
				},
				new Skybox.DistantObject
				{
					ObjectTexture = TextureManager.DistantObjects.Galaxy4,
					WorldMatrix = Matrix.CreateRotationX(1f) * Matrix.CreateRotationY(0.6f) * matrix
				},
				new Skybox.DistantObject
				{
					ObjectTexture = TextureManager.DistantObjects.Nebula10,
					WorldMatrix = Matrix.CreateRotationX(-0.4f) * Matrix.CreateRotationY(1.2f) * matrix
				},
				new Skybox.DistantObject
				{
					ObjectTexture = TextureManager.DistantObjects.Nebula17,
					WorldMatrix = Matrix.CreateRotationX(0.6f) * Matrix.CreateRotationY(1.8f) * matrix
				},
				new Skybox.DistantObject
				{
					ObjectTexture = TextureManager.DistantObjects.Nebula29,
					WorldMatrix = Matrix.CreateRotationX(-0.2f) * Matrix.CreateRotationY(2.4f) * matrix
				},
				new Skybox.DistantObject
				{
					ObjectTexture = TextureManager.DistantObjects.Galaxy2,
					WorldMatrix = Matrix.CreateRotationX(1.4f) * Matrix.CreateRotationY(3f) * matrix
				},
				new Skybox.DistantObject
				{
					ObjectTexture = TextureManager.DistantObjects.Galaxy3,
					WorldMatrix = Matrix.CreateRotationX(-0.6f) * Matrix.CreateRotationY(3.6f) * matrix
				},
				new Skybox.DistantObject
				{
					ObjectTexture = TextureManager.DistantObjects.Nebula3,
					WorldMatrix = Matrix.CreateRotationX(-2.6f) * Matrix.CreateRotationY(4.2f) * matrix
				},
				new Skybox.DistantObject
				{
					ObjectTexture = TextureManager.DistantObjects.Nebula11,
					WorldMatrix = Matrix.CreateRotationX(0.2f) * Matrix.CreateRotationY(4.8f) * matrix
				},
				new Skybox.DistantObject
				{
					ObjectTexture = TextureManager.DistantObjects.Nebula18,
					WorldMatrix = Matrix.CreateRotationY(5.4f) * matrix
				},
				new Skybox.DistantObject
				{
					ObjectTexture = TextureManager.DistantObjects.Nebula2,
					WorldMatrix = Matrix.CreateRotationX(-2.6f) * Matrix.CreateRotationY(6f) * matrix
				}
			};
			this.distantBackgroundsList = new List<Skybox.DistantObject>
			{
				new Skybox.DistantObject
				{
					ObjectTexture = TextureManager.DistantBackgrounds.Background5,
					WorldMatrix = matrix
				},
				new Skybox.DistantObject
				{
					ObjectTexture = TextureManager.DistantBackgrounds.Background8,
					WorldMatrix = Matrix.CreateRotationX(0.6f) * Matrix.CreateRotationY(2f) * matrix
				},
				new Skybox.DistantObject
				{
					ObjectTexture = TextureManager.DistantBackgrounds.Background9,
					WorldMatrix = Matrix.CreateRotationX(-0.6f) * Matrix.CreateRotationY(4f) * matrix
				},
				new Skybox.DistantObject
				{
					ObjectTexture = TextureManager.DistantBackgrounds.Background13,
					WorldMatrix = Matrix.CreateRotationX(-1.2f) * Matrix.CreateRotationY(6f) * matrix
				},
				new Skybox.DistantObject
				{
					ObjectTexture = TextureManager.DistantBackgrounds.Background12,
					WorldMatrix = Matrix.CreateRotationX(1.2f) * matrix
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
			foreach (ModelMesh current in ModelManager.SkyboxModel.Meshes)
			{
				foreach (BasicEffect basicEffect in current.Effects)
				{
					basicEffect.DiffuseColor = new Vector3(1f, 1f, 1f);
					basicEffect.TextureEnabled = true;
					basicEffect.Texture = TextureManager.SkyboxTexture;
					// Scaling comes before translation, so Location only moves the sphere and does
					// not get scaled with it.
					basicEffect.World = this.skyboxScaleMatrix * Matrix.CreateTranslation(this.skyBoxLocation);
					basicEffect.View = viewMatrix;
					basicEffect.Projection = projectionMatrix;
				}
				current.Draw();
			}
			// View, projection and view direction are set once here, and only the texture and
			// world matrix change for each layer.
			ShaderManager.DistantFogEffect.Parameters["negViewDir"].SetValue(CameraProcessor.CameraTarget - CameraProcessor.CameraPosition);
			ShaderManager.DistantFogEffect.Parameters["View"].SetValue(viewMatrix);
			ShaderManager.DistantFogEffect.Parameters["Projection"].SetValue(projectionMatrix);
			// Backgrounds are drawn before galaxies and nebulae so the smaller objects appear over
			// them.
			foreach (Skybox.DistantObject current2 in this.distantBackgroundsList)
			{
				Matrix value = current2.WorldMatrix * Matrix.CreateTranslation(this.skyBoxLocation);
				ShaderManager.DistantFogEffect.Parameters["tex"].SetValue(current2.ObjectTexture);
				ShaderManager.DistantFogEffect.Parameters["World"].SetValue(value);
				foreach (ModelMesh current3 in ModelManager.SkyboxBackgroundModel.Meshes)
				{
					current3.Draw();
				}
			}
			foreach (Skybox.DistantObject current4 in this.distantObjectsList)
			{
				Matrix value2 = current4.WorldMatrix * Matrix.CreateTranslation(this.skyBoxLocation);
				ShaderManager.DistantFogEffect.Parameters["tex"].SetValue(current4.ObjectTexture);
				ShaderManager.DistantFogEffect.Parameters["World"].SetValue(value2);
				foreach (ModelMesh current5 in ModelManager.SkyboxNebulaModel.Meshes)
				{
					current5.Draw();
				}
			}
		}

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

		public KeyValuePair<float, IGameWorldObject>? HitTest(Ray clickRay, Point mousePosition)
		{
			// The skybox is always reported as hit at distance 5000, regardless of the ray, so any
			// closer object wins a hit test.
			return new KeyValuePair<float, IGameWorldObject>?(new KeyValuePair<float, IGameWorldObject>(5000f, this));
		}

		public KeyValuePair<float, IGameWorldObject>? HitTestPrecise(Ray clickRay, Point mousePosition)
		{
			return this.HitTest(clickRay, mousePosition);
		}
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
