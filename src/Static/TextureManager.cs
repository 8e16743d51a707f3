/*
 * Loads the game's shared textures and fonts into static fields and fills caller-supplied lists of
 * block materials, buildings and buildable items, all through one ContentManager. Each field stays
 * null until its loader has run, and the loaders split the work unevenly: the sun and black hole
 * HUD icons come from LoadHUDTextures, not LoadGeneralWorldTextures, and the mission markers come
 * from LoadItemTextures. RenderSignTexts depends on two earlier steps: the HUD caption font from
 * LoadHUDTextures and the Sign entry's texture at index 3 of
 * DefinitionLists.BuildableItemDefinitionList. Texts queued in SignTextsToBeGenerated are drawn
 * once each into 128 by 128 render targets and cached in SignTextTextureDictionary.
 */
using System.Collections.Generic;
using MelreFen.Classes;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.Graphics;

namespace MelreFen.Static
{
	public static class TextureManager
	{
		/// <summary>
		/// Set by LoadGeneralWorldTextures; the matching HUD icon on the next line is set by
		/// LoadHUDTextures instead, so either can be null while the other is loaded.
		/// </summary>
		public static Texture2D SunTexture;
		public static Texture2D SunHUDIcon;

		public static Texture2D BlackHoleTexture;
		public static Texture2D BlackHoleHUDIcon;

		public static Texture2D SkyboxTexture;
		public static Texture2D PortalTexture;
		/// <summary>
		/// Loaded from the "piratecolor" asset, so the field name and the asset name differ.
		/// </summary>
		public static Texture2D EnemyPlayerColor;
		public static Texture2D NeutralPlayerColor;

		/// <summary>
		/// These two come from the "mod_allowed" and "mod_conflict" assets at the end of
		/// LoadGeneralWorldTextures.
		/// </summary>
		public static Texture2D PlacementGreen;
		public static Texture2D PlacementRed;

		/// <summary>
		/// Both markers are assigned in LoadItemTextures, not with the other world textures, and
		/// have no entry in the item definition list.
		/// </summary>
		public static Texture2D PVEMissionMarker;
		public static Texture2D PVPArenaMarker;


		/// <summary>
		/// Assigned in LoadHUDTextures from the "hud" asset folder.
		/// </summary>
		public static Texture2D ShipSpawnLocation;
		public static Texture2D CameraStartLocation;

		/// <summary>
		/// Filled only by LoadGeneralWorldTextures, each from the asset of the same name under
		/// "textures/world/distant".
		/// </summary>
		public static class DistantObjects
		{
			public static Texture2D Galaxy1;
			public static Texture2D Galaxy2;
			public static Texture2D Galaxy3;
			public static Texture2D Galaxy4;
			public static Texture2D Nebula2;
			public static Texture2D Nebula3;
			public static Texture2D Nebula10;
			public static Texture2D Nebula11;
			public static Texture2D Nebula17;
			public static Texture2D Nebula18;
			public static Texture2D Nebula29;
		}
		/// <summary>
		/// Filled only by LoadGeneralWorldTextures from the same "textures/world/distant" folder as
		/// DistantObjects.
		/// </summary>
		public static class DistantBackgrounds
		{
			public static Texture2D Background5;
			public static Texture2D Background8;
			public static Texture2D Background9;
			public static Texture2D Background13;
			public static Texture2D Background12;
		}

		/// <summary>
		/// Filled only by LoadHUDTextures; fontHUDNormal also gets its line spacing changed there.
		/// </summary>
		public static class HUD
		{
			public static SpriteFont fontHUDCaption;
			public static SpriteFont fontMissionResult;
			public static SpriteFont fontHUDCaptionSmall;
			public static SpriteFont fontHUDNormal;
			public static SpriteFont fontHUDNormalSmall;
			public static SpriteFont fontBuildingLevel;
			public static SpriteFont fontBuildingCaption;
			public static SpriteFont fontKeys;
		}

		/// <summary>
		/// Each assignment replaces the previous reference. ContentManager caches assets by name,
		/// so a second call on the same manager with no Unload in between hands back the same
		/// Texture2D objects rather than new copies.
		/// </summary>
		public static void LoadGeneralWorldTextures(ContentManager contentManager, GraphicsDevice graphicsDevice)
		{
			SunTexture = GetTextureFromTexturePackOrDefault("textures/world/sun", graphicsDevice, contentManager);
			BlackHoleTexture = GetTextureFromTexturePackOrDefault("textures/world/blackhole", graphicsDevice, contentManager);
			SkyboxTexture = GetTextureFromTexturePackOrDefault("textures/world/skybox", graphicsDevice, contentManager);
			PortalTexture = GetTextureFromTexturePackOrDefault("textures/buildings/jumpportal_effect", graphicsDevice, contentManager);
			EnemyPlayerColor = GetTextureFromTexturePackOrDefault("textures/world/piratecolor", graphicsDevice, contentManager);
			NeutralPlayerColor = GetTextureFromTexturePackOrDefault("textures/world/neutralcolor", graphicsDevice, contentManager);
			DistantObjects.Galaxy1 = GetTextureFromTexturePackOrDefault("textures/world/distant/Galaxy1", graphicsDevice, contentManager);
			DistantObjects.Galaxy2 = GetTextureFromTexturePackOrDefault("textures/world/distant/Galaxy2", graphicsDevice, contentManager);
			DistantObjects.Galaxy3 = GetTextureFromTexturePackOrDefault("textures/world/distant/Galaxy3", graphicsDevice, contentManager);
			DistantObjects.Galaxy4 = GetTextureFromTexturePackOrDefault("textures/world/distant/Galaxy4", graphicsDevice, contentManager);
			DistantObjects.Nebula2 = GetTextureFromTexturePackOrDefault("textures/world/distant/Nebula2", graphicsDevice, contentManager);
			DistantObjects.Nebula3 = GetTextureFromTexturePackOrDefault("textures/world/distant/Nebula3", graphicsDevice, contentManager);
			DistantObjects.Nebula10 = GetTextureFromTexturePackOrDefault("textures/world/distant/Nebula10", graphicsDevice, contentManager);
			DistantObjects.Nebula11 = GetTextureFromTexturePackOrDefault("textures/world/distant/Nebula11", graphicsDevice, contentManager);
			DistantObjects.Nebula17 = GetTextureFromTexturePackOrDefault("textures/world/distant/Nebula17", graphicsDevice, contentManager);
			DistantObjects.Nebula18 = GetTextureFromTexturePackOrDefault("textures/world/distant/Nebula18", graphicsDevice, contentManager);
			DistantObjects.Nebula29 = GetTextureFromTexturePackOrDefault("textures/world/distant/Nebula29", graphicsDevice, contentManager);
			DistantBackgrounds.Background5 = GetTextureFromTexturePackOrDefault("textures/world/distant/Background5", graphicsDevice, contentManager);
			DistantBackgrounds.Background8 = GetTextureFromTexturePackOrDefault("textures/world/distant/Background8", graphicsDevice, contentManager);
			DistantBackgrounds.Background9 = GetTextureFromTexturePackOrDefault("textures/world/distant/Background9", graphicsDevice, contentManager);
			DistantBackgrounds.Background13 = GetTextureFromTexturePackOrDefault("textures/world/distant/Background13", graphicsDevice, contentManager);
			DistantBackgrounds.Background12 = GetTextureFromTexturePackOrDefault("textures/world/distant/Background12", graphicsDevice, contentManager);
			PlacementGreen = GetTextureFromTexturePackOrDefault("textures/mod_allowed", graphicsDevice, contentManager);
			PlacementRed = GetTextureFromTexturePackOrDefault("textures/mod_conflict", graphicsDevice, contentManager);
		}

		/// <summary>
		/// Two views of collectable item textures, one keyed by string and one by position; this
		/// class creates them empty and never adds to them.
		/// </summary>
		public static Dictionary<string, Texture2D> CollectableItemTextureList = new Dictionary<string, Texture2D>();
		public static List<Texture2D> CollectableItemTextureIndexedList = new List<Texture2D>();

		public static Dictionary<string, Texture2D> CollectableItemPreviewIconList = new Dictionary<string, Texture2D>();
		public static List<Texture2D> CollectableItemPreviewIconIndexedList = new List<Texture2D>();

		/// <summary>
		/// Rebuilds the list in a fixed order of 40 entries, and an entry's index is its position
		/// in that order: Aluminium is 0, Glass is 14, Coal is 26, and the three placeholders are
		/// 37, 38 and 39. Inserting a material anywhere but the end shifts the index of every later
		/// one.
		/// </summary>
		public static void LoadBlockMaterials(ContentManager contentManager, GraphicsDevice graphicsDevice, List<Material> materialList)
		{
			// Clearing first makes a second call replace the 40 entries instead of appending 40
			// more, so the indices stay the same across reloads.
			materialList.Clear();
			// The one local is reused; each Material receives the texture reference current when
			// it is constructed, so overwriting the local afterwards does not change earlier
			// entries.
			Texture2D blockTexture = GetTextureFromTexturePackOrDefault("textures/blocks/met_aluminium", graphicsDevice, contentManager);
			materialList.Add(new Material(Translation.MaterialAluminium, blockTexture, false));
			blockTexture = GetTextureFromTexturePackOrDefault("textures/blocks/met_carbon", graphicsDevice, contentManager);
			materialList.Add(new Material(Translation.MaterialCarbon, blockTexture, false));
			blockTexture = GetTextureFromTexturePackOrDefault("textures/blocks/met_iron", graphicsDevice, contentManager);
			materialList.Add(new Material(Translation.MaterialIron, blockTexture, false));
			blockTexture = GetTextureFromTexturePackOrDefault("textures/blocks/met_steel", graphicsDevice, contentManager);
			materialList.Add(new Material(Translation.MaterialSteel, blockTexture, false));
			blockTexture = GetTextureFromTexturePackOrDefault("textures/blocks/met_titan", graphicsDevice, contentManager);
			materialList.Add(new Material(Translation.MaterialTitan, blockTexture, false));

			blockTexture = GetTextureFromTexturePackOrDefault("textures/blocks/st_granite_grey", graphicsDevice, contentManager);
			materialList.Add(new Material(Translation.MaterialGraniteGrey, blockTexture, false));
			blockTexture = GetTextureFromTexturePackOrDefault("textures/blocks/st_granite_red", graphicsDevice, contentManager);
			materialList.Add(new Material(Translation.MaterialGraniteRed, blockTexture, false));
			blockTexture = GetTextureFromTexturePackOrDefault("textures/blocks/st_gravel", graphicsDevice, contentManager);
			materialList.Add(new Material(Translation.MaterialGravel, blockTexture, false));
			blockTexture = GetTextureFromTexturePackOrDefault("textures/blocks/st_juparana", graphicsDevice, contentManager);
			materialList.Add(new Material(Translation.MaterialJuparana, blockTexture, false));
			blockTexture = GetTextureFromTexturePackOrDefault("textures/blocks/st_limestone", graphicsDevice, contentManager);
			materialList.Add(new Material(Translation.MaterialLimestone, blockTexture, false));
			blockTexture = GetTextureFromTexturePackOrDefault("textures/blocks/st_marble", graphicsDevice, contentManager);
			materialList.Add(new Material(Translation.MaterialMarble, blockTexture, false));

			blockTexture = GetTextureFromTexturePackOrDefault("textures/blocks/res_crystal", graphicsDevice, contentManager);
			materialList.Add(new Material(Translation.MaterialCrystal, blockTexture, false));
			blockTexture = GetTextureFromTexturePackOrDefault("textures/blocks/res_energy", graphicsDevice, contentManager);
			materialList.Add(new Material(Translation.MaterialEnergy, blockTexture, false));
			blockTexture = GetTextureFromTexturePackOrDefault("textures/blocks/res_gold", graphicsDevice, contentManager);
			materialList.Add(new Material(Translation.MaterialGold, blockTexture, false));

			// The third argument is true for glass, the three ice entries, the three fog entries
			// and the blue glass entry, eight in all, and false for every other material.
			blockTexture = GetTextureFromTexturePackOrDefault("textures/blocks/glass", graphicsDevice, contentManager);
			materialList.Add(new Material(Translation.MaterialGlass, blockTexture, true));
			blockTexture = GetTextureFromTexturePackOrDefault("textures/blocks/snow", graphicsDevice, contentManager);
			materialList.Add(new Material(Translation.MaterialSnow, blockTexture, false));
			blockTexture = GetTextureFromTexturePackOrDefault("textures/blocks/ice1", graphicsDevice, contentManager);
			materialList.Add(new Material(Translation.MaterialIceType1, blockTexture, true));
			blockTexture = GetTextureFromTexturePackOrDefault("textures/blocks/ice2", graphicsDevice, contentManager);
			materialList.Add(new Material(Translation.MaterialIceType2, blockTexture, true));
			blockTexture = GetTextureFromTexturePackOrDefault("textures/blocks/ice3", graphicsDevice, contentManager);
			materialList.Add(new Material(Translation.MaterialIceType3, blockTexture, true));
			blockTexture = GetTextureFromTexturePackOrDefault("textures/blocks/lava", graphicsDevice, contentManager);
			materialList.Add(new Material(Translation.MaterialLava, blockTexture, false));

			blockTexture = GetTextureFromTexturePackOrDefault("textures/blocks/fog_green", graphicsDevice, contentManager);
			materialList.Add(new Material(Translation.MaterialFogGreen, blockTexture, true));
			blockTexture = GetTextureFromTexturePackOrDefault("textures/blocks/fog_purple", graphicsDevice, contentManager);
			materialList.Add(new Material(Translation.MaterialFogPurple, blockTexture, true));
			blockTexture = GetTextureFromTexturePackOrDefault("textures/blocks/fog_orange", graphicsDevice, contentManager);
			materialList.Add(new Material(Translation.MaterialFogOrange, blockTexture, true));

			blockTexture = GetTextureFromTexturePackOrDefault("textures/blocks/et_blueglass", graphicsDevice, contentManager);
			materialList.Add(new Material(Translation.MaterialCaranumGlass, blockTexture, true));
			blockTexture = GetTextureFromTexturePackOrDefault("textures/blocks/et_yellowmetal", graphicsDevice, contentManager);
			materialList.Add(new Material(Translation.MaterialCaranumMetalYellow, blockTexture, false));
			blockTexture = GetTextureFromTexturePackOrDefault("textures/blocks/et_orangemetal", graphicsDevice, contentManager);
			materialList.Add(new Material(Translation.MaterialCaranumMetalOrange, blockTexture, false));

			blockTexture = GetTextureFromTexturePackOrDefault("textures/blocks/res_coal", graphicsDevice, contentManager);
			materialList.Add(new Material(Translation.MaterialCoal, blockTexture, false));
			blockTexture = GetTextureFromTexturePackOrDefault("textures/blocks/res_iron", graphicsDevice, contentManager);
			materialList.Add(new Material(Translation.MaterialIronOre, blockTexture, false));
			blockTexture = GetTextureFromTexturePackOrDefault("textures/blocks/res_titan", graphicsDevice, contentManager);
			materialList.Add(new Material(Translation.MaterialTitanOre, blockTexture, false));
			blockTexture = GetTextureFromTexturePackOrDefault("textures/blocks/res_aluminium", graphicsDevice, contentManager);
			materialList.Add(new Material(Translation.MaterialAluminiumOre, blockTexture, false));
			blockTexture = GetTextureFromTexturePackOrDefault("textures/blocks/magma", graphicsDevice, contentManager);
			materialList.Add(new Material(Translation.MaterialMagmaRocks, blockTexture, false));
			blockTexture = GetTextureFromTexturePackOrDefault("textures/blocks/et_brownstone", graphicsDevice, contentManager);
			materialList.Add(new Material(Translation.MaterialMorgraxStone, blockTexture, false));
			blockTexture = GetTextureFromTexturePackOrDefault("textures/blocks/et_greenslime", graphicsDevice, contentManager);
			materialList.Add(new Material(Translation.MaterialMorgraxSlime, blockTexture, false));
			blockTexture = GetTextureFromTexturePackOrDefault("textures/blocks/ash", graphicsDevice, contentManager);
			materialList.Add(new Material(Translation.MaterialAsh, blockTexture, false));
			blockTexture = GetTextureFromTexturePackOrDefault("textures/blocks/et_greenmetal", graphicsDevice, contentManager);
			materialList.Add(new Material(Translation.MaterialHarvsMetal, blockTexture, false));
			blockTexture = GetTextureFromTexturePackOrDefault("textures/blocks/et_electronic", graphicsDevice, contentManager);
			materialList.Add(new Material(Translation.MaterialHarvsElectronicsGreen, blockTexture, false));
			blockTexture = GetTextureFromTexturePackOrDefault("textures/blocks/et_electronic2", graphicsDevice, contentManager);
			materialList.Add(new Material(Translation.MaterialHarvsElectronicsGrey, blockTexture, false));

			// The placeholder names are fixed English strings rather than Translation entries.
			// Only the biome placeholder gets a texture; the Solid and Air entries carry null.
			blockTexture = GetTextureFromTexturePackOrDefault("textures/blocks/placeholder", graphicsDevice, contentManager);
			materialList.Add(new Material("Biome Placeholder", blockTexture, false));
			materialList.Add(new Material("Solid Placeholder", null, false));
			materialList.Add(new Material("Air Placeholder", null, false));
		}

		/// <summary>
		/// Clears and refills the building list. Each entry is a name plus level, its own texture
		/// that may be null, and a preview icon. Level 2 entries load the same icon asset as level
		/// 1, so both receive the same cached texture.
		/// </summary>
		public static void LoadBuildingTextures(ContentManager contentManager, GraphicsDevice graphicsDevice, List<BuildingDefinition> buildingDefinitionList)
		{
			// Clearing makes a reload replace the list, which then holds 15 entries in the order
			// added, from Factory level 1 at index 0 to Research Lab level 1 at index 14.
			buildingDefinitionList.Clear();
			// Factory and Storage have no own texture; both levels pass null.
			buildingDefinitionList.Add(new BuildingDefinition("Factory", 1, null, contentManager.Load<Texture2D>("buildings/factory1")));
			buildingDefinitionList.Add(new BuildingDefinition("Factory", 2, null, contentManager.Load<Texture2D>("buildings/factory1")));
			// Mining Tower, Solar Panel and Research Lab get only a level 1 entry; every other
			// building gets levels 1 and 2.
			Texture2D ownTexture = GetTextureFromTexturePackOrDefault("textures/buildings/bld_MiningTower_own", graphicsDevice, contentManager);
			buildingDefinitionList.Add(new BuildingDefinition("Mining Tower", 1, ownTexture, contentManager.Load<Texture2D>("buildings/miningtower1")));
			ownTexture = GetTextureFromTexturePackOrDefault("textures/buildings/bld_DockingBay_own", graphicsDevice, contentManager);
			buildingDefinitionList.Add(new BuildingDefinition("Docking Bay", 1, ownTexture, contentManager.Load<Texture2D>("buildings/dockingbay")));
			// Docking Bay level 2 reuses the level 1 own texture, as does Jump Portal.
			buildingDefinitionList.Add(new BuildingDefinition("Docking Bay", 2, ownTexture, contentManager.Load<Texture2D>("buildings/dockingbay")));
			buildingDefinitionList.Add(new BuildingDefinition("Storage", 1, null, contentManager.Load<Texture2D>("buildings/storage")));
			buildingDefinitionList.Add(new BuildingDefinition("Storage", 2, null, contentManager.Load<Texture2D>("buildings/storage")));
			Texture2D foundryTexture = GetTextureFromTexturePackOrDefault("textures/buildings/bld_Foundry_own", graphicsDevice, contentManager);
			// Foundry and Defense Tower are the only buildings with a separate level 2 own
			// texture.
			Texture2D foundryLevel2Texture = GetTextureFromTexturePackOrDefault("textures/buildings/bld_FoundryLvl2_own", graphicsDevice, contentManager);
			// The helper and a direct Load do the same thing here, so own textures and preview
			// icons both come from the same ContentManager cache.
			buildingDefinitionList.Add(new BuildingDefinition("Foundry", 1, foundryTexture, contentManager.Load<Texture2D>("buildings/foundry")));
			buildingDefinitionList.Add(new BuildingDefinition("Foundry", 2, foundryLevel2Texture, contentManager.Load<Texture2D>("buildings/foundry")));
			Texture2D solarPanelTexture = GetTextureFromTexturePackOrDefault("textures/buildings/bld_SolarPanel_own", graphicsDevice, contentManager);
			buildingDefinitionList.Add(new BuildingDefinition("Solar Panel", 1, solarPanelTexture, contentManager.Load<Texture2D>("buildings/solarpanel")));
			Texture2D jumpPortalTexture = GetTextureFromTexturePackOrDefault("textures/buildings/bld_JumpPortal_own", graphicsDevice, contentManager);
			buildingDefinitionList.Add(new BuildingDefinition("Jump Portal", 1, jumpPortalTexture, contentManager.Load<Texture2D>("buildings/jumpportal")));
			buildingDefinitionList.Add(new BuildingDefinition("Jump Portal", 2, jumpPortalTexture, contentManager.Load<Texture2D>("buildings/jumpportal")));
			Texture2D defenseTowerTexture = GetTextureFromTexturePackOrDefault("textures/buildings/bld_DefenseTower_own", graphicsDevice, contentManager);
			Texture2D defenseTowerLevel2Texture = GetTextureFromTexturePackOrDefault("textures/buildings/bld_DefenseTowerLvl2_own", graphicsDevice, contentManager);
			buildingDefinitionList.Add(new BuildingDefinition("Defense Tower", 1, defenseTowerTexture, contentManager.Load<Texture2D>("buildings/defensetower")));
			buildingDefinitionList.Add(new BuildingDefinition("Defense Tower", 2, defenseTowerLevel2Texture, contentManager.Load<Texture2D>("buildings/defensetower")));
			Texture2D researchLabTexture = GetTextureFromTexturePackOrDefault("textures/buildings/bld_ResearchLab_own", graphicsDevice, contentManager);
			buildingDefinitionList.Add(new BuildingDefinition("Research Lab", 1, researchLabTexture, contentManager.Load<Texture2D>("buildings/researchlab")));
		}

		/// <summary>
		/// Appends 13 entries without clearing the list. Starting from an empty list, the buoys
		/// land at 0 to 2 and Sign at index 3, the index RenderSignTexts reads its background from;
		/// a second call appends 13 more behind them, so the first Sign entry stays at index 3.
		/// </summary>
		public static void LoadItemTextures(ContentManager contentManager, GraphicsDevice graphicsDevice, List<BuildableItemDefinition> buildableItemDefinitionList)
		{
			Texture2D ownTexture = GetTextureFromTexturePackOrDefault("textures/items/mdl_buoy_red", graphicsDevice, contentManager);
			buildableItemDefinitionList.Add(new BuildableItemDefinition("Red Buoy", ownTexture, contentManager.Load<Texture2D>("items/buoy_red")));
			ownTexture = GetTextureFromTexturePackOrDefault("textures/items/mdl_buoy_green", graphicsDevice, contentManager);
			buildableItemDefinitionList.Add(new BuildableItemDefinition("Green Buoy", ownTexture, contentManager.Load<Texture2D>("items/buoy_green")));
			ownTexture = GetTextureFromTexturePackOrDefault("textures/items/mdl_buoy_white", graphicsDevice, contentManager);
			buildableItemDefinitionList.Add(new BuildableItemDefinition("White Buoy", ownTexture, contentManager.Load<Texture2D>("items/buoy_white")));
			ownTexture = GetTextureFromTexturePackOrDefault("textures/items/mdl_sign", graphicsDevice, contentManager);
			buildableItemDefinitionList.Add(new BuildableItemDefinition("Sign", ownTexture, contentManager.Load<Texture2D>("items/sign")));
			ownTexture = GetTextureFromTexturePackOrDefault("textures/items/mdl_powerblock", graphicsDevice, contentManager);
			buildableItemDefinitionList.Add(new BuildableItemDefinition("Powerblock", ownTexture, contentManager.Load<Texture2D>("items/powerblock")));
			ownTexture = GetTextureFromTexturePackOrDefault("textures/items/mdl_fence", graphicsDevice, contentManager);
			buildableItemDefinitionList.Add(new BuildableItemDefinition("Fence", ownTexture, contentManager.Load<Texture2D>("items/fence")));
			ownTexture = GetTextureFromTexturePackOrDefault("textures/items/mdl_antenna", graphicsDevice, contentManager);
			buildableItemDefinitionList.Add(new BuildableItemDefinition("Antenna", ownTexture, contentManager.Load<Texture2D>("items/antenna")));
			ownTexture = GetTextureFromTexturePackOrDefault("textures/items/mdl_cables", graphicsDevice, contentManager);
			buildableItemDefinitionList.Add(new BuildableItemDefinition("Cables", ownTexture, contentManager.Load<Texture2D>("items/cables")));
			// The own textures for the four crystal fields come from the "res_" assets, while the
			// other items use "mdl_" assets.
			ownTexture = GetTextureFromTexturePackOrDefault("textures/items/res_bluecrystal", graphicsDevice, contentManager);
			// All four crystal fields share the "items/crystalfield" icon and differ only in
			// their own texture.
			buildableItemDefinitionList.Add(new BuildableItemDefinition("Blue Crystalfield", ownTexture, contentManager.Load<Texture2D>("items/crystalfield")));
			ownTexture = GetTextureFromTexturePackOrDefault("textures/items/res_greencrystal", graphicsDevice, contentManager);
			buildableItemDefinitionList.Add(new BuildableItemDefinition("Green Crystalfield", ownTexture, contentManager.Load<Texture2D>("items/crystalfield")));
			ownTexture = GetTextureFromTexturePackOrDefault("textures/items/res_orangecrystal", graphicsDevice, contentManager);
			buildableItemDefinitionList.Add(new BuildableItemDefinition("Orange Crystalfield", ownTexture, contentManager.Load<Texture2D>("items/crystalfield")));
			ownTexture = GetTextureFromTexturePackOrDefault("textures/items/res_violetcrystal", graphicsDevice, contentManager);
			buildableItemDefinitionList.Add(new BuildableItemDefinition("Violet Crystalfield", ownTexture, contentManager.Load<Texture2D>("items/crystalfield")));
			ownTexture = GetTextureFromTexturePackOrDefault("textures/items/mdl_pipe_straight", graphicsDevice, contentManager);
			buildableItemDefinitionList.Add(new BuildableItemDefinition("Pipe Straight", ownTexture, contentManager.Load<Texture2D>("items/pipe_straight")));

			// Plain Load calls with no definition entry; these just set the two static marker
			// fields.
			PVEMissionMarker = contentManager.Load<Texture2D>("items/pve_marker");
			PVPArenaMarker = contentManager.Load<Texture2D>("items/pvp_marker");
		}

		/// <summary>
		/// Cache of rendered sign images keyed by the exact text. Dictionary uses its default
		/// comparer, which is case-sensitive, so "Exit" and "exit" get separate textures.
		/// </summary>
		public static Dictionary<string, Texture2D> SignTextTextureDictionary = new Dictionary<string, Texture2D>();
		/// <summary>
		/// Queue read by RenderSignTexts. That method does not clear it, so every queued text is
		/// checked again on each call and skipped once it has a cached texture.
		/// </summary>
		public static List<string> SignTextsToBeGenerated = new List<string>();

		/// <summary>
		/// Must run before RenderSignTexts, which draws with HUD.fontHUDCaption and would otherwise
		/// pass a null font.
		/// </summary>
		public static void LoadHUDTextures(ContentManager contentManager, GraphicsDevice graphicsDevice)
		{
			HUD.fontHUDCaption = contentManager.Load<SpriteFont>("fonts/HUDCaption");
			HUD.fontHUDNormal = contentManager.Load<SpriteFont>("fonts/HUDNormal");
			// ContentManager returns the cached SpriteFont for a name it has already loaded, so
			// the spacing of 11 also applies to any later Load of "fonts/HUDNormal" on the same
			// manager; a fresh manager gives back the font's built-in spacing until this line runs
			// again.
			HUD.fontHUDNormal.LineSpacing = 11;
			HUD.fontHUDCaptionSmall = contentManager.Load<SpriteFont>("fonts/HUDCaptionSmall");
			HUD.fontHUDNormalSmall = contentManager.Load<SpriteFont>("fonts/HUDNormalSmall");
			HUD.fontBuildingLevel = contentManager.Load<SpriteFont>("fonts/BuildingLevel");
			HUD.fontBuildingCaption = contentManager.Load<SpriteFont>("fonts/BuildingLevelCaption");
			HUD.fontKeys = contentManager.Load<SpriteFont>("fonts/Keys");
			HUD.fontMissionResult = contentManager.Load<SpriteFont>("fonts/MissionResult");

			// These HUD icons come from the "items" folder, while the sun and black hole world
			// textures are set by LoadGeneralWorldTextures.
			SunHUDIcon = contentManager.Load<Texture2D>("items/sun_contextmenu");
			BlackHoleHUDIcon = contentManager.Load<Texture2D>("items/blackhole_contextmenu");

			ShipSpawnLocation = contentManager.Load<Texture2D>("hud/icon_ship");
			CameraStartLocation = contentManager.Load<Texture2D>("hud/camera");
		}

		/// <summary>
		/// For each queued text without a cached texture, draws the Sign item's texture over a
		/// white 128 by 128 target and writes the text on top. For the queue ["Base", "Base",
		/// "Exit"], the first "Base" is rendered, the second is skipped by the ContainsKey check,
		/// and "Exit" is rendered, leaving two new dictionary entries; calling again with the same
		/// queue creates nothing.
		/// </summary>
		public static void RenderSignTexts(GraphicsDevice graphicsDevice)
		{
			// One SpriteBatch serves every text in this call and is disposed at the end. The
			// render targets are not disposed, because the dictionary keeps them for later
			// drawing.
			SpriteBatch spriteBatch = new SpriteBatch(graphicsDevice);
			foreach (string signText in SignTextsToBeGenerated)
			{
				// Besides avoiding duplicate rendering, this check keeps Dictionary.Add from
				// throwing ArgumentException when a text is queued twice.
				if (!SignTextTextureDictionary.ContainsKey(signText))
				{
					// The size is fixed at 128 by 128. DrawString does not wrap, so a long line
					// runs past the right edge and is cut off by the target's bounds.
					RenderTarget2D signTextTexture = new RenderTarget2D(graphicsDevice, 128, 128);
					// Redirects drawing into this texture so that the Clear and the batch below
					// write to it instead of to the previous target.
					graphicsDevice.SetRenderTarget(signTextTexture);
					// White shows through wherever the sign texture is transparent, because the
					// default Begin uses alpha blending.
					graphicsDevice.Clear(Color.White);
					spriteBatch.Begin();
					// The destination rectangle stretches the texture, whatever its size, across
					// the whole target, and a White tint leaves its colors unchanged.
					spriteBatch.Draw(DefinitionLists.BuildableItemDefinitionList[3].OwnTexture, new Rectangle(0,0,128,128), Color.White);
					// Drawn after the background so the text lies on top, starting 10 pixels in
					// from the top-left corner.
					spriteBatch.DrawString(TextureManager.HUD.fontHUDCaption, signText, new Vector2(10, 10), AHUDElement.HUDCaptionColor);
					// End flushes the queued draws into the render target, so the texture is
					// complete before it is stored.
					spriteBatch.End();
					// RenderTarget2D derives from Texture2D, so the target is stored directly as
					// the cached sign image.
					SignTextTextureDictionary.Add(signText, signTextTexture);
				}
			}
			spriteBatch.Dispose();
		}

		/// <summary>
		/// Passes the name straight to ContentManager.Load. An asset that cannot be found makes
		/// Load throw ContentLoadException out of this method and out of whichever loader called
		/// it. Because the manager caches by name, a repeated name returns the same Texture2D.
		/// </summary>
		private static Texture2D GetTextureFromTexturePackOrDefault(string textureFileName, GraphicsDevice graphicsDevice, ContentManager contentManager)
		{
			return contentManager.Load<Texture2D>(textureFileName);
		}
	}
}
