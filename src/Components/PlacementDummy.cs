/*
 * Shows a ghost preview of a building, item or special marker before it is placed, tinted green
 * where it fits and red where it does not. SetPlacementType chooses what is previewed and rebuilds
 * the list of block offsets it covers. SetInteractionWith then moves the preview onto the object
 * under the cursor, adjusts its height by name and tests those offsets against the map. The
 * nullable validity flag is the shared state: null hides the preview, and RenderObject draws only
 * while the flag holds a value. The preview returns no hit from either hit test and always reports
 * itself as unselected.
 */
using System;
using System.Collections.Generic;
using MelreFen.Classes;
using MelreFen.Interfaces;
using MelreFen.Static;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;
using System.Linq;

namespace MelreFen.Components
{
	public class PlacementDummy : IGameWorldObject
	{
		/// <summary>
		/// World position of the preview's origin; the collision offsets and every drawn model are
		/// placed relative to it.
		/// </summary>
		private Vector3 buildingLocation;

		private string buildingName;

		private BuildType buildType;

		private int buildingRotation;

		private int buildingLevel;

		private int listIndex;

		/// <summary>
		/// Block offsets the object covers, relative to its origin and already turned for the
		/// current rotation; the collision check adds the location to each one.
		/// </summary>
		private List<Vector3> collisionBlockList;

		/// <summary>
		/// Null while no target is under the cursor or nothing has been chosen, which hides the
		/// preview; otherwise it holds the result of the last collision check.
		/// </summary>
		private bool? placementValid;

		/// <summary>
		/// Location used by the last collision check, so that repeated moves onto the same cell
		/// skip the check.
		/// </summary>
		private Vector3 previousCollisionCheckLocation;

		public PlacementDummy()
		{
			this.collisionBlockList = new List<Vector3>();
		}

		public int Level
		{
			get
			{
				return this.buildingLevel;
			}
			set
			{
				this.buildingLevel = value;
			}
		}

		public int Rotation
		{
			get
			{
				return this.buildingRotation;
			}
			set
			{
				// Kept to the four quarter turns 0 to 3, so each middle click steps round.
				this.buildingRotation = value % 4;
				// Block offsets depend on rotation, so the list must be rebuilt on every rotation
				// change, and a shown state is checked again for the turned blocks.
				this.RecalculateCollisionBlockList();
				if (this.placementValid.HasValue)
					this.placementValid = this.CheckForCollisionWithWorld();
			}
		}

		public string Name
		{
			get
			{
				return this.buildingName;
			}
			set
			{
				this.buildingName = value;
			}
		}

		/// <summary>
		/// A hidden preview, with a null flag, reads as not valid.
		/// </summary>
		public bool PlacementValid
		{
			get
			{
				if (!this.placementValid.HasValue)
				{
					return false;
				}
				return this.placementValid.Value;
			}
		}

		public Vector3 Location
		{
			get
			{
				return this.buildingLocation;
			}
			set
			{
				this.buildingLocation = value;
				this.RecalculateCollisionBlockList();
			}
		}

		/// <summary>
		/// Draws nothing while the flag is null. Most branches turn the model by quarter turns
		/// about Y and then move it to the location, so rotation 3 gives 270 degrees.
		/// </summary>
		public void RenderObject(GraphicsDevice graphicsDevice, SpriteBatch spriteBatch, Effect textureLightingEffect, Matrix worldMatrix, Matrix viewMatrix, Matrix projectionMatrix)
		{
			if (!this.placementValid.HasValue)
			{
				return;
			}
			// The shared lighting effect's tex parameter gets the green or red texture first; the
			// meshes below set only their World on their own effects.
			textureLightingEffect.Parameters["tex"].SetValue(this.placementValid.Value ? TextureManager.PlacementGreen : TextureManager.PlacementRed);
			if (this.buildType == BuildType.Building)
			{
				// Models are looked up by name and level, so a Factory at level 2 uses the key
				// "Factory (L2)".
				ModuleModels moduleModels = ModelManager.BuildingModelList[this.buildingName + " (L" + this.buildingLevel + ")"];
				if (moduleModels.MaterialTexturedModel != null)
				{
					foreach (ModelMesh mesh in moduleModels.MaterialTexturedModel.Meshes)
					{
						foreach (Effect effect in mesh.Effects)
						{
							effect.Parameters["World"].SetValue(Matrix.CreateRotationY(MathHelper.ToRadians(this.buildingRotation * 90)) * Matrix.CreateTranslation(this.buildingLocation));
						}
						mesh.Draw();
					}
				}
				if (moduleModels.OwnTexturedModel != null)
				{
					foreach (ModelMesh mesh in moduleModels.OwnTexturedModel.Meshes)
					{
						foreach (Effect effect in mesh.Effects)
						{
							effect.Parameters["World"].SetValue(Matrix.CreateRotationY(MathHelper.ToRadians(this.buildingRotation * 90)) * Matrix.CreateTranslation(this.buildingLocation));
						}
						mesh.Draw();
					}
				}
				// Player-coloured parts use BasicEffect, so their texture is replaced by the tint.
				// A white diffuse colour leaves the tint unchanged, and world, view and projection
				// are set here in full.
				if (moduleModels.PlayerColoredModel != null)
				{
					foreach (ModelMesh mesh in moduleModels.PlayerColoredModel.Meshes)
					{
						foreach (BasicEffect effect in mesh.Effects)
						{
							if (this.placementValid ?? false)
								effect.Texture = TextureManager.PlacementGreen;
							else
								effect.Texture = TextureManager.PlacementRed;
							effect.DiffuseColor = Vector3.One;
							effect.TextureEnabled = true;
							effect.World = Matrix.CreateRotationY(MathHelper.ToRadians(this.buildingRotation * 90)) * Matrix.CreateTranslation(this.buildingLocation);
							effect.View = viewMatrix;
							effect.Projection = projectionMatrix;
						}
						mesh.Draw();
					}
				}
				// These three buildings also draw a placement arrow, turned with the building.
				if (this.buildingName == "Docking Bay" || this.buildingName == "Factory" || this.buildingName == "Jump Portal")
				{
					foreach (ModelMesh mesh in ModelManager.PlacementArrow.Meshes)
					{
						foreach (BasicEffect effect in mesh.Effects)
						{
							if (this.placementValid ?? false)
								effect.Texture = TextureManager.PlacementGreen;
							else
								effect.Texture = TextureManager.PlacementRed;
							effect.DiffuseColor = Vector3.One;
							effect.TextureEnabled = true;
							effect.World = Matrix.CreateRotationY(MathHelper.ToRadians(this.buildingRotation * 90)) * Matrix.CreateTranslation(this.buildingLocation);
							effect.View = viewMatrix;
							effect.Projection = projectionMatrix;
						}
						mesh.Draw();
					}
					return;
				}
			}
			else if (this.buildType == BuildType.BuildableItem)
			{
				Model model = ModelManager.ItemModelList[this.buildingName];
				foreach (ModelMesh mesh in model.Meshes)
				{
					foreach (Effect effect in mesh.Effects)
					{
						effect.Parameters["World"].SetValue(Matrix.CreateRotationY(MathHelper.ToRadians(this.buildingRotation * 90)) * Matrix.CreateTranslation(this.buildingLocation));
					}
					mesh.Draw();
				}
				return;
			}
			else if (this.buildType == BuildType.Special)
			{
				// Sun and Black Hole share one model, which is placed by translation alone, so
				// rotation has no effect on it.
				if (this.buildingName == "Sun" || this.buildingName == "Black Hole")
				{
					foreach (ModelMesh mesh in ModelManager.SunModel.Meshes)
					{
						foreach (Effect effect in mesh.Effects)
						{
							effect.Parameters["World"].SetValue(Matrix.CreateTranslation(this.buildingLocation));
						}
						mesh.Draw();
					}
					return;
				}
				if (this.buildingName.EndsWith(" Marker"))
				{
					foreach (ModelMesh mesh in ModelManager.MissionMarker.Meshes)
					{
						foreach (BasicEffect effect in mesh.Effects)
						{
							effect.TextureEnabled = true;
							// Reading Value cannot fail here, because the method already returned
							// on a null flag.
							effect.Texture = (this.placementValid.Value ? TextureManager.PlacementGreen : TextureManager.PlacementRed);
							effect.DiffuseColor = Color.White.ToVector3();
							effect.World = Matrix.CreateTranslation(this.buildingLocation);
							effect.View = viewMatrix;
							effect.Projection = projectionMatrix;
						}
						mesh.Draw();
					}
					return;
				}
				if (this.buildingName == "Camera Start Location")
				{
					foreach (ModelMesh mesh in ModelManager.CameraMarker.Meshes)
					{
						foreach (BasicEffect effect in mesh.Effects)
						{
							effect.TextureEnabled = true;
							effect.Texture = ((this.placementValid ?? false) ? TextureManager.PlacementGreen : TextureManager.PlacementRed);
							effect.DiffuseColor = Color.White.ToVector3();
							// Camera and spawn markers are drawn half a unit below the location.
							// For example, a camera target block at Y 2 is raised to 3 by
							// SetInteractionWith and drawn at 2.5.
							effect.World = Matrix.CreateTranslation(this.buildingLocation - new Vector3(0f, 0.5f, 0f));
							effect.View = viewMatrix;
							effect.Projection = projectionMatrix;
						}
						mesh.Draw();
					}
					return;
				}
				if (this.buildingName.EndsWith("Spawn Location"))
				{
					foreach (ModelMesh mesh in ModelManager.ShipSpawnMarker.Meshes)
					{
						foreach (BasicEffect effect in mesh.Effects)
						{
							effect.TextureEnabled = true;
							effect.Texture = (this.placementValid.Value ? TextureManager.PlacementGreen : TextureManager.PlacementRed);
							effect.DiffuseColor = Color.White.ToVector3();
							effect.World = Matrix.CreateTranslation(this.buildingLocation - new Vector3(0f, 0.5f, 0f));
							effect.View = viewMatrix;
							effect.Projection = projectionMatrix;
						}
						mesh.Draw();
					}
				}
			}
		}

		/// <summary>
		/// Always false, and setting it does nothing.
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

		public void CancelInteraction(IGameWorldObject currentlyInteractingWith, ButtonState leftMouseButtonState, ButtonState middleMouseButtonState, ButtonState rightMouseButtonState, Ray clickRay, Point mousePosition)
		{
		}

		/// <summary>
		/// Both hit tests return null, so the preview is never hit by a ray.
		/// </summary>
		public KeyValuePair<float, IGameWorldObject>? HitTest(Ray clickRay, Point mousePosition)
		{
			return null;
		}

		public KeyValuePair<float, IGameWorldObject>? HitTestPrecise(Ray clickRay, Point mousePosition)
		{
			return null;
		}

		/// <summary>
		/// Must run before SetInteractionWith, which only clears the flag while no name is set.
		/// </summary>
		public void SetPlacementType(BuildType buildType, string buildingIdentifier)
		{
			this.buildType = buildType;
			if (buildType == BuildType.BuildableItem)
			{
				this.buildingName = buildingIdentifier;
				// Single throws unless exactly one item definition carries this name.
				this.listIndex = DefinitionLists.BuildableItemDefinitionList.IndexOf(DefinitionLists.BuildableItemDefinitionList.Single(p => p.Name == buildingIdentifier));
			}
			else if (buildType == BuildType.Building)
			{
				// An identifier such as "Factory (Level 2)" splits into "Factory" and "2)". Only
				// the first character after the marker is parsed, so the level is a single digit.
				string[] nameAndLevel = buildingIdentifier.Split(new string[]
				{
					" (Level "
				}, StringSplitOptions.RemoveEmptyEntries);
				this.buildingName = nameAndLevel[0];
				this.Level = int.Parse(nameAndLevel[1][0].ToString());
			}
			else if (buildType == BuildType.Special)
			{
				this.buildingName = buildingIdentifier;
			}
			// This runs after the name and level are set, because the block list is looked up from
			// them. A shown state is checked again for the new blocks.
			this.RecalculateCollisionBlockList();
			if (this.placementValid.HasValue)
				this.placementValid = this.CheckForCollisionWithWorld();
		}

		/// <summary>
		/// Follows the object under the cursor. A null target, or no chosen name, clears the flag
		/// and so hides the preview.
		/// </summary>
		public void SetInteractionWith(IGameWorldObject targetObject)
		{
			if (targetObject == null || this.buildingName == null)
			{
				this.placementValid = null;
				return;
			}
			Type type = targetObject.GetType();
			// Types are matched exactly, and any other type leaves the location as it was.
			if (type == typeof(Grid))
			{
				// Grid targets place the origin half a unit below the grid's location.
				this.Location = targetObject.Location - new Vector3(0f, 0.5f, 0f);
			}
			else if (type == typeof(Block))
			{
				this.Location = targetObject.Location;
			}
			else if (type == typeof(Item))
			{
				this.Location = targetObject.Location;
				this.placementValid = false;
			}
			else if (type == typeof(Sun) || type == typeof(BlackHole) || type == typeof(MissionMarker))
			{
				this.Location = targetObject.Location;
			}
			// Height is then fixed by name. This group sits at Y 0, so a target at (4, 2, 7) gives
			// (4, 0, 7). The next group is raised one unit, so the same target gives (4, 3, 7).
			if (this.buildingName == "Factory" || this.buildingName == "Docking Bay" || this.buildingName == "Jump Portal" || this.buildingName == "Sun" || this.buildingName == "Black Hole" || this.buildingName.EndsWith("Marker") || this.buildingName.EndsWith("Spawn Location"))
			{
				this.Location = new Vector3(this.Location.X, 0f, this.Location.Z);
			}
			else if (this.buildingName == "Solar Panel" || this.buildingName == "Pipe Straight" || this.buildingName == "Research Lab" || this.buildingName == "Camera Start Location")
			{
				this.Location = new Vector3(this.Location.X, this.Location.Y + 1f, this.Location.Z);
			}
			// The collision check only runs when the final, adjusted location has changed since
			// the last check, or when no state is known, as after the dummy was detached.
			if (this.previousCollisionCheckLocation != this.Location || !this.placementValid.HasValue)
			{
				this.placementValid = this.CheckForCollisionWithWorld();
				this.previousCollisionCheckLocation = this.Location;
			}
		}

		/// <summary>
		/// Special names outside the three groups leave the list empty. Buildings and items take
		/// the first three parts of each Vector4 offset that comes from the name, level and
		/// rotation.
		/// </summary>
		private void RecalculateCollisionBlockList()
		{
			this.collisionBlockList.Clear();
			if (this.buildType == BuildType.Special)
			{
				if (this.buildingName == "Sun" || this.buildingName == "Black Hole")
				{
					foreach (Vector3 blockOffset in WorldObjectBlockManager.GetBlockListForSun(Vector3.Zero))
					{
						this.collisionBlockList.Add(blockOffset);
					}
					return;
				}
				if (this.buildingName.EndsWith(" Marker") || this.buildingName.EndsWith("Spawn Location"))
				{
					foreach (Vector3 blockOffset in WorldObjectBlockManager.GetBlockListForMissionMarker(Vector3.Zero))
					{
						this.collisionBlockList.Add(blockOffset);
					}
					return;
				}
				if (this.buildingName == "Camera Start Location")
				{
					foreach (Vector3 blockOffset in WorldObjectBlockManager.GetBlockListForCameraLocation(Vector3.Zero))
					{
						this.collisionBlockList.Add(blockOffset);
					}
					return;
				}
			}
			else
			{
				foreach (Vector4 blockOffset in WorldObjectBlockManager.GetBlockListForObject(this.buildingName, this.Level, this.buildingRotation))
				{
					this.collisionBlockList.Add(new Vector3(blockOffset.X, blockOffset.Y, blockOffset.Z));
				}
			}
		}

		private bool CheckForCollisionWithWorld()
		{
			for (int i = 0; i < this.collisionBlockList.Count; i++)
			{
				// The placement fails as soon as any block lies outside the map or on a taken cell.
				// An empty block list always counts as valid.
				if (!EditorState.TheSpaceObject.BlockCoordinatesAreInsideMapAndFree(this.buildingLocation + this.collisionBlockList[i]))
				{
					return false;
				}
			}
			return true;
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
