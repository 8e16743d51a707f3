/*
 * Loads the game's 3D models through a ContentManager into static fields and lookup tables, then
 * replaces the effect on their mesh parts with shared shaders from ShaderManager or with an effect
 * passed in. LoadGeneralModels reads ShaderManager.DistantFogEffect and LightedTextureEffect at
 * the moment it runs, so ShaderManager.LoadAndSetupShaders must be called first. Otherwise the
 * parts receive whatever those properties hold at that time. The building and item tables are
 * filled with Dictionary.Add, so each Load method can run only once per process: a second call
 * throws on the first duplicate key. The effect instances are shared, so parameters later set on
 * one effect apply to every mesh part that uses it.
 */
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.Graphics;
using System.Collections.Generic;
using MelreFen.Classes;

namespace MelreFen.Static
{
    public static class ModelManager
    {
        /// <summary>
        /// Loaded by LoadGeneralModels but, unlike the nebula and background skyboxes, it keeps the
        /// effects that came with its content.
        /// </summary>
        public static Model SkyboxModel;
        public static Model SkyboxNebulaModel;
        public static Model SkyboxBackgroundModel;
        public static Model SunModel;
        public static Model BlackHoleModel;
        public static Model PlacementArrow;
        public static Model PortalEffectLevel1;
        public static Model PortalEffectLevel2;
        /// <summary>
        /// MissionMarker, CameraMarker, ShipSpawnMarker and PlacementArrow are also loaded without
        /// an effect swap, so they draw with their content effects.
        /// </summary>
        public static Model MissionMarker;
        public static Model CameraMarker;
        public static Model ShipSpawnMarker;
        public static Model CollectableItemModelSingleBlock;

        public static Dictionary<int, Model> ShipSelectionCircles = new Dictionary<int, Model>();
        public static Dictionary<int, Model> ShipShieldSpheres = new Dictionary<int, Model>();

        public static class WeaponBullets //auto finding then is not so easy..thats why manual here
        {
            public static Model LaserBullet;
            public static Model Rocket;
        }

        /// <summary>
        /// Keyed by building name plus level, such as "Factory (L1)". Each value groups up to three
        /// models of one building.
        /// </summary>
        public static Dictionary<string, ModuleModels> BuildingModelList = new Dictionary<string, ModuleModels>();
        /// <summary>
        /// ItemModelList and ItemModelIndexedList are filled in step: index n and the nth name
        /// refer to the same Model, for example 3 and "Sign".
        /// </summary>
        public static Dictionary<string, Model> ItemModelList = new Dictionary<string, Model>();
        public static Dictionary<int, Model> ItemModelIndexedList = new Dictionary<int, Model>();
        public static Dictionary<string, ModuleModels> CollectableItemModelList = new Dictionary<string, ModuleModels>();
        public static Dictionary<int, ModuleModels> CollectableItemModelIndexedList = new Dictionary<int, ModuleModels>();

        public static Dictionary<string, ModuleModels> ShipModuleModelList = new Dictionary<string, ModuleModels>();

        /// <summary>
        /// Loads the scene-wide models and then swaps in shaders. The swaps must come after the
        /// loads because they walk each loaded model's meshes.
        /// </summary>
        public static void LoadGeneralModels(ContentManager contentManager)
        {
            // Asset paths are relative to the ContentManager's root. A missing asset makes Load
            // throw, and fields assigned before it stay set.
            SkyboxModel = contentManager.Load<Model>("models/skybox");
            SkyboxNebulaModel = contentManager.Load<Model>("models/skyboxNebula");
            SkyboxBackgroundModel = contentManager.Load<Model>("models/skyboxBackground");
            SunModel = contentManager.Load<Model>("models/sun");
            BlackHoleModel = contentManager.Load<Model>("models/blackhole");
            PlacementArrow = contentManager.Load<Model>("models/3darrow");
            MissionMarker = contentManager.Load<Model>("models/questionmark");
            CameraMarker = contentManager.Load<Model>("models/marker_camera");
            ShipSpawnMarker = contentManager.Load<Model>("models/marker_shipspawn");
            PortalEffectLevel1 = contentManager.Load<Model>("models/bld_JumpPortalLvl1_Effect");
            PortalEffectLevel2 = contentManager.Load<Model>("models/bld_JumpPortalLvl2_Effect");



            // The nebula and background skydomes get the distant fog shader, which replaces the
            // Effect on every mesh part of the Model object itself.
            foreach (var mesh in SkyboxNebulaModel.Meshes)
                foreach (var meshPart in mesh.MeshParts)
                    meshPart.Effect = ShaderManager.DistantFogEffect;
            foreach (var mesh in SkyboxBackgroundModel.Meshes)
                foreach (var meshPart in mesh.MeshParts)
                    meshPart.Effect = ShaderManager.DistantFogEffect;
            // The portal effects, sun and black hole share the one lighted texture effect. Any
            // parameter set on it for one of them also applies to the others until it is set
            // again.
            foreach (var mesh in PortalEffectLevel1.Meshes)
                foreach (var meshPart in mesh.MeshParts)
                    meshPart.Effect = ShaderManager.LightedTextureEffect;
            foreach (var mesh in PortalEffectLevel2.Meshes)
                foreach (var meshPart in mesh.MeshParts)
                    meshPart.Effect = ShaderManager.LightedTextureEffect;
            foreach (var mesh in SunModel.Meshes)
                foreach (var meshPart in mesh.MeshParts)
                    meshPart.Effect = ShaderManager.LightedTextureEffect;
            foreach (var mesh in BlackHoleModel.Meshes)
                foreach (var meshPart in mesh.MeshParts)
                    meshPart.Effect = ShaderManager.LightedTextureEffect;
        }

        /// <summary>
        /// Fills BuildingModelList with the level 1 and level 2 buildings, then gives their
        /// textured parts the given lighting effect. Each entry loads the _own, _mat and _pl
        /// assets, or passes null first when a building has no _own asset.
        /// </summary>
        public static void LoadBuildingModels(ContentManager contentManager, Effect textureLightingEffect)
        {
            //Load our Building Models we will use for the building projections
            BuildingModelList.Add("Factory (L1)", new ModuleModels(
                null,
                contentManager.Load<Model>("models/bld_FactoryLvl1_mat"),
                contentManager.Load<Model>("models/bld_FactoryLvl1_pl")
            ));
            BuildingModelList.Add("Mining Tower (L1)", new ModuleModels(
                contentManager.Load<Model>("models/bld_MiningTowerLvl1_own"),
                contentManager.Load<Model>("models/bld_MiningTowerLvl1_mat"),
                contentManager.Load<Model>("models/bld_MiningTowerLvl1_pl")
            ));
            BuildingModelList.Add("Storage (L1)", new ModuleModels(
                null,
                contentManager.Load<Model>("models/bld_StorageLvl1_mat"),
                contentManager.Load<Model>("models/bld_StorageLvl1_pl")
            ));
            BuildingModelList.Add("Foundry (L1)", new ModuleModels(
                contentManager.Load<Model>("models/bld_FoundryLvl1_own"),
                contentManager.Load<Model>("models/bld_FoundryLvl1_mat"),
                contentManager.Load<Model>("models/bld_FoundryLvl1_pl")
            ));
            BuildingModelList.Add("Solar Panel (L1)", new ModuleModels(
                contentManager.Load<Model>("models/bld_SolarPanelLvl1_own"),
                contentManager.Load<Model>("models/bld_SolarPanelLvl1_mat"),
                contentManager.Load<Model>("models/bld_SolarPanelLvl1_pl")
            ));
            BuildingModelList.Add("Docking Bay (L1)", new ModuleModels(
                contentManager.Load<Model>("models/bld_DockingBayLvl1_own"),
                contentManager.Load<Model>("models/bld_DockingBayLvl1_mat"),
                contentManager.Load<Model>("models/bld_DockingBayLvl1_pl")
            ));
            BuildingModelList.Add("Jump Portal (L1)", new ModuleModels(
                contentManager.Load<Model>("models/bld_JumpPortalLvl1_own"),
                contentManager.Load<Model>("models/bld_JumpPortalLvl1_mat"),
                contentManager.Load<Model>("models/bld_JumpPortalLvl1_pl")
            ));
            BuildingModelList.Add("Defense Tower (L1)", new ModuleModels(
                contentManager.Load<Model>("models/bld_DefenseTowerLvl1_own"),
                contentManager.Load<Model>("models/bld_DefenseTowerLvl1_mat"),
                contentManager.Load<Model>("models/bld_DefenseTowerLvl1_pl")
            ));
            BuildingModelList.Add("Research Lab (L1)", new ModuleModels(
                contentManager.Load<Model>("models/bld_ResearchLabLvl1_own"),
                contentManager.Load<Model>("models/bld_ResearchLabLvl1_mat"),
                contentManager.Load<Model>("models/bld_ResearchLabLvl1_pl")
            ));

            //Level2 building
            BuildingModelList.Add("Factory (L2)", new ModuleModels(
                null,
                contentManager.Load<Model>("models/bld_FactoryLvl2_mat"),
                contentManager.Load<Model>("models/bld_FactoryLvl2_pl")
            ));
            BuildingModelList.Add("Docking Bay (L2)", new ModuleModels(
                contentManager.Load<Model>("models/bld_DockingBayLvl2_own"),
                contentManager.Load<Model>("models/bld_DockingBayLvl2_mat"),
                contentManager.Load<Model>("models/bld_DockingBayLvl2_pl")
            ));
            // The animated portal effect for this level is the separate PortalEffectLevel2 from
            // LoadGeneralModels, not part of this entry.
            BuildingModelList.Add("Jump Portal (L2)", new ModuleModels(
                contentManager.Load<Model>("models/bld_JumpPortalLvl2_own"),
                contentManager.Load<Model>("models/bld_JumpPortalLvl2_mat"),
                contentManager.Load<Model>("models/bld_JumpPortalLvl2_pl")
            ));
            BuildingModelList.Add("Storage (L2)", new ModuleModels(
                null,
                contentManager.Load<Model>("models/bld_StorageLvl2_mat"),
                contentManager.Load<Model>("models/bld_StorageLvl2_pl")
            ));
            BuildingModelList.Add("Defense Tower (L2)", new ModuleModels(
                contentManager.Load<Model>("models/bld_DefenseTowerLvl2_own"),
                contentManager.Load<Model>("models/bld_DefenseTowerLvl2_mat"),
                contentManager.Load<Model>("models/bld_DefenseTowerLvl2_pl")
            ));
            BuildingModelList.Add("Foundry (L2)", new ModuleModels(
                contentManager.Load<Model>("models/bld_FoundryLvl2_own"),
                contentManager.Load<Model>("models/bld_FoundryLvl2_mat"),
                contentManager.Load<Model>("models/bld_FoundryLvl2_pl")
            ));

            //Set texture shader of BuildingModels (we have to replace them before we draw)
            foreach (ModuleModels module in BuildingModelList.Values)
            {
                // The Factory and Storage entries pass null for their first model, so both
                // properties are checked before their meshes are walked. Only these two properties
                // are walked, so other models in a ModuleModels keep the effects they were loaded
                // with.
                if (module.MaterialTexturedModel != null)
                    foreach (var mesh in module.MaterialTexturedModel.Meshes)
                        foreach (var meshpart in mesh.MeshParts)
                            meshpart.Effect = textureLightingEffect;
                if (module.OwnTexturedModel != null)
                    foreach (var mesh in module.OwnTexturedModel.Meshes)
                        foreach (var meshpart in mesh.MeshParts)
                            meshpart.Effect = textureLightingEffect;
            }
        }

        /// <summary>
        /// Registers each decoration item under a name and under a running index from 0 to 12.
        /// Several names share one loaded Model: the three buoys (0 to 2) and the four crystal
        /// fields (8 to 11) are the same object and differ only by key.
        /// </summary>
        public static void LoadItemModels(ContentManager contentManager, Effect textureLightingEffect)
        {
            // Loaded once and added under three keys, so a change to this model's effects shows on
            // every buoy.
            Model buoyModel = contentManager.Load<Model>("models/itm_bouy_own");
            ItemModelList.Add("Red Buoy", buoyModel);
            ItemModelIndexedList.Add(0, buoyModel);
            ItemModelList.Add("Green Buoy", buoyModel);
            ItemModelIndexedList.Add(1, buoyModel);
            ItemModelList.Add("White Buoy", buoyModel);
            ItemModelIndexedList.Add(2, buoyModel);

            Model signModel = contentManager.Load<Model>("models/itm_sign_own");
            ItemModelList.Add("Sign", signModel);
            ItemModelIndexedList.Add(3, signModel);

            Model powerblockModel = contentManager.Load<Model>("models/itm_powerblock_own");
            ItemModelList.Add("Powerblock", powerblockModel);
            ItemModelIndexedList.Add(4, powerblockModel);

            Model fenceModel = contentManager.Load<Model>("models/itm_fence_own");
            ItemModelList.Add("Fence", fenceModel);
            ItemModelIndexedList.Add(5, fenceModel);

            Model antennaModel = contentManager.Load<Model>("models/itm_antenna_own");
            ItemModelList.Add("Antenna", antennaModel);
            ItemModelIndexedList.Add(6, antennaModel);

            Model cablesModel = contentManager.Load<Model>("models/itm_cables_own");
            ItemModelList.Add("Cables", cablesModel);
            ItemModelIndexedList.Add(7, cablesModel);

            // One model serves all four crystal field names, indices 8 to 11.
            Model crystalsModel = contentManager.Load<Model>("models/itm_crystals_own");
            ItemModelList.Add("Blue Crystalfield", crystalsModel);
            ItemModelIndexedList.Add(8, crystalsModel);
            ItemModelList.Add("Green Crystalfield", crystalsModel);
            ItemModelIndexedList.Add(9, crystalsModel);
            ItemModelList.Add("Orange Crystalfield", crystalsModel);
            ItemModelIndexedList.Add(10, crystalsModel);
            ItemModelList.Add("Violet Crystalfield", crystalsModel);
            ItemModelIndexedList.Add(11, crystalsModel);

            Model pipeModel = contentManager.Load<Model>("models/itm_pipe_straight_own");
            ItemModelList.Add("Pipe Straight", pipeModel);
            ItemModelIndexedList.Add(12, pipeModel);

            // Walks the name table, which reaches the shared buoy and crystal models several
            // times. Each time it assigns the same effect again, which changes nothing further.
            foreach (var itemModel in ItemModelList)
                foreach (var mesh in itemModel.Value.Meshes)
                    foreach (var meshpart in mesh.MeshParts)
                        meshpart.Effect = textureLightingEffect;
        }
    }
}
