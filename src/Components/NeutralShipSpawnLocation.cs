/*
 * Represents a neutral ship spawn point as a marker that draws a gray model at its position and
 * answers mouse picks. A quick pick tests a sphere of radius 0.7 around the position. A precise
 * pick tests each block in a list that is rebuilt from the position whenever it changes. The
 * marker writes its level and coordinates as an XML element and always reports itself as not
 * selected.
 */
using MelreFen.Interfaces;
using MelreFen.Static;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;
using System.Collections.Generic;
using System.Linq;

namespace MelreFen.Components
{
	public class NeutralShipSpawnLocation : MelreFen.Classes.AMarker
	{
		private Vector3 color;
		private BoundingSphere boundingSphere;
		private List<Block> blockList;
		private Vector3 markerLocation;
		private int level;

		public NeutralShipSpawnLocation(Vector3 markerLocation)
		{
			this.markerLocation = markerLocation;
			this.boundingSphere = new BoundingSphere(
				markerLocation,
				.7f);

			SetCollisionBox();

			this.color = Color.Gray.ToVector3();
		}

		/// <summary>
		/// Rebuilds blockList from the positions the block manager returns for this marker, giving
		/// each block the last material in the material list. It also moves the sphere center, so
		/// it must run after every change to markerLocation, or picks would test the old spot.
		/// </summary>
		private void SetCollisionBox()
		{
			blockList = WorldObjectBlockManager.GetBlockListForMissionMarker(markerLocation)
				.Select(p => new Block(p, DefinitionLists.MaterialList.Last()))
				.ToList();

			boundingSphere.Center = markerLocation;
		}

		public int Level
		{
			get
			{
				return level;
			}

			set
			{
				level = value;
			}
		}

		public override Vector3 Location
		{
			get
			{
				return markerLocation;
			}
			set
			{
				// The casts truncate toward zero, so X = -2.7 becomes -2 and X = 2.7 becomes 2. Y
				// is always forced to 0.
				markerLocation = new Vector3((int)value.X, 0, (int)value.Z);
				SetCollisionBox();
			}
		}

		public override void RenderObject(GraphicsDevice graphicsDevice, SpriteBatch spriteBatch, Effect textureLightingEffect, Matrix worldMatrix, Matrix viewMatrix, Matrix projectionMatrix)
		{
			foreach (var mesh in ModelManager.ShipSpawnMarker.Meshes)
			{
				foreach (BasicEffect effect in mesh.Effects)
				{
					effect.TextureEnabled = false;
					effect.Texture = null;
					effect.DiffuseColor = color;
					// The model is drawn half a unit below the marker position.
					effect.World = Matrix.CreateTranslation(markerLocation - new Vector3(0, .5f, 0));
					effect.View = viewMatrix;
					effect.Projection = projectionMatrix;
				}

				mesh.Draw();
			}
		}

		[System.ComponentModel.Browsable(false)]
		public override bool Selected
		{
			get
			{
				return false;
			}

			set
			{
			}
		}

		public override KeyValuePair<float, IGameWorldObject>? HitTest(Ray clickRay, Point mousePosition)
		{
			var result = boundingSphere.Intersects(clickRay);

			if (result != null)
				return new KeyValuePair<float, IGameWorldObject>((float)result, this);
			else
				return null;
		}

		public override KeyValuePair<float, IGameWorldObject>? HitTestPrecise(Ray clickRay, Point mousePosition)
		{
			float minDistance = float.PositiveInfinity;
			IGameWorldObject gameWorldObject = null;

			foreach (var block in blockList)
			{
				var result = block.HitTest(clickRay, mousePosition);
				// Zero or negative distances are skipped, so only the nearest hit in front of the
				// ray's origin wins.
				if (result != null && result.Value.Key > 0 && result.Value.Key < minDistance)
				{
					minDistance = result.Value.Key;
					gameWorldObject = result.Value.Value;
				}
			}

			// Infinity remains only when no block was hit.
			if (minDistance != float.PositiveInfinity)
			{
				return new KeyValuePair<float, IGameWorldObject>(minDistance, gameWorldObject);
			}
			else
			{
				return null;
			}
		}

		public override string ToXmlString()
		{
			return "<ShipSpawn" +
				" Level=\"" + level +
				"\" Coordinates=\"" + this.Location.ToXmlString() + "\" />";
		}

		public override string ToCSharpString()
		{
			return string.Empty;
		}
	}
}
