namespace MelreFen {
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class Translation {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal Translation() {
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("MelreFen.Translation", typeof(Translation).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }
        
        internal static string AddShipToBattle {
            get {
                return ResourceManager.GetString("AddShipToBattle", resourceCulture);
            }
        }
        
        internal static string AddShipToMission {
            get {
                return ResourceManager.GetString("AddShipToMission", resourceCulture);
            }
        }
        
        internal static string Back {
            get {
                return ResourceManager.GetString("Back", resourceCulture);
            }
        }
        
        internal static string BlackHole {
            get {
                return ResourceManager.GetString("BlackHole", resourceCulture);
            }
        }
        
        internal static string BlackHoleDescription {
            get {
                return ResourceManager.GetString("BlackHoleDescription", resourceCulture);
            }
        }
        
        internal static string Cancel {
            get {
                return ResourceManager.GetString("Cancel", resourceCulture);
            }
        }
        
        internal static string CollectableItemAluminium {
            get {
                return ResourceManager.GetString("CollectableItemAluminium", resourceCulture);
            }
        }
        
        internal static string CollectableItemCoal {
            get {
                return ResourceManager.GetString("CollectableItemCoal", resourceCulture);
            }
        }
        
        internal static string CollectableItemConstructionPlan {
            get {
                return ResourceManager.GetString("CollectableItemConstructionPlan", resourceCulture);
            }
        }
        
        internal static string CollectableItemCrystalBlue {
            get {
                return ResourceManager.GetString("CollectableItemCrystalBlue", resourceCulture);
            }
        }
        
        internal static string CollectableItemCrystalGreen {
            get {
                return ResourceManager.GetString("CollectableItemCrystalGreen", resourceCulture);
            }
        }
        
        internal static string CollectableItemCrystalOrange {
            get {
                return ResourceManager.GetString("CollectableItemCrystalOrange", resourceCulture);
            }
        }
        
        internal static string CollectableItemCrystalViolet {
            get {
                return ResourceManager.GetString("CollectableItemCrystalViolet", resourceCulture);
            }
        }
        
        internal static string CollectableItemEnergy {
            get {
                return ResourceManager.GetString("CollectableItemEnergy", resourceCulture);
            }
        }
        
        internal static string CollectableItemEngineCore {
            get {
                return ResourceManager.GetString("CollectableItemEngineCore", resourceCulture);
            }
        }
        
        internal static string CollectableItemGold {
            get {
                return ResourceManager.GetString("CollectableItemGold", resourceCulture);
            }
        }
        
        internal static string CollectableItemIron {
            get {
                return ResourceManager.GetString("CollectableItemIron", resourceCulture);
            }
        }
        
        internal static string CollectableItemKitCore {
            get {
                return ResourceManager.GetString("CollectableItemKitCore", resourceCulture);
            }
        }
        
        internal static string CollectableItemPipeStraigt {
            get {
                return ResourceManager.GetString("CollectableItemPipeStraigt", resourceCulture);
            }
        }
        
        internal static string CollectableItemShieldCore {
            get {
                return ResourceManager.GetString("CollectableItemShieldCore", resourceCulture);
            }
        }
        
        internal static string CollectableItemTitan {
            get {
                return ResourceManager.GetString("CollectableItemTitan", resourceCulture);
            }
        }
        
        internal static string CollectableItemWeaponCore {
            get {
                return ResourceManager.GetString("CollectableItemWeaponCore", resourceCulture);
            }
        }
        
        internal static string CrystalColorBlue {
            get {
                return ResourceManager.GetString("CrystalColorBlue", resourceCulture);
            }
        }
        
        internal static string CrystalColorGreen {
            get {
                return ResourceManager.GetString("CrystalColorGreen", resourceCulture);
            }
        }
        
        internal static string CrystalColorOrange {
            get {
                return ResourceManager.GetString("CrystalColorOrange", resourceCulture);
            }
        }
        
        internal static string CrystalColorViolet {
            get {
                return ResourceManager.GetString("CrystalColorViolet", resourceCulture);
            }
        }
        
        internal static string Crystalfield {
            get {
                return ResourceManager.GetString("Crystalfield", resourceCulture);
            }
        }
        
        internal static string CrystalfieldDescription {
            get {
                return ResourceManager.GetString("CrystalfieldDescription", resourceCulture);
            }
        }
        
        internal static string CrystalfieldProduces {
            get {
                return ResourceManager.GetString("CrystalfieldProduces", resourceCulture);
            }
        }
        
        internal static string DefenseTower {
            get {
                return ResourceManager.GetString("DefenseTower", resourceCulture);
            }
        }
        
        internal static string DockingBay {
            get {
                return ResourceManager.GetString("DockingBay", resourceCulture);
            }
        }
        
        internal static string DockingBayDemand {
            get {
                return ResourceManager.GetString("DockingBayDemand", resourceCulture);
            }
        }
        
        internal static string DockingBaySupply {
            get {
                return ResourceManager.GetString("DockingBaySupply", resourceCulture);
            }
        }
        
        internal static string Error {
            get {
                return ResourceManager.GetString("Error", resourceCulture);
            }
        }
        
        internal static string ErrorCantCreateBuildingNotEnoughMaterial {
            get {
                return ResourceManager.GetString("ErrorCantCreateBuildingNotEnoughMaterial", resourceCulture);
            }
        }
        
        internal static string ErrorCantCreateItemNotLoadedOnShip {
            get {
                return ResourceManager.GetString("ErrorCantCreateItemNotLoadedOnShip", resourceCulture);
            }
        }
        
        internal static string ErrorConnectionFailed {
            get {
                return ResourceManager.GetString("ErrorConnectionFailed", resourceCulture);
            }
        }
        
        internal static string ErrorLoadingFavourites {
            get {
                return ResourceManager.GetString("ErrorLoadingFavourites", resourceCulture);
            }
        }
        
        internal static string ErrorMapNameAlreadyExists {
            get {
                return ResourceManager.GetString("ErrorMapNameAlreadyExists", resourceCulture);
            }
        }
        
        internal static string ErrorSavingFavourites {
            get {
                return ResourceManager.GetString("ErrorSavingFavourites", resourceCulture);
            }
        }
        
        internal static string ErrorSavingSettings {
            get {
                return ResourceManager.GetString("ErrorSavingSettings", resourceCulture);
            }
        }
        
        internal static string ErrorServerDoesNotRespond {
            get {
                return ResourceManager.GetString("ErrorServerDoesNotRespond", resourceCulture);
            }
        }
        
        internal static string ErrorUnknownUsername {
            get {
                return ResourceManager.GetString("ErrorUnknownUsername", resourceCulture);
            }
        }
        
        internal static string ErrorWrongPassword {
            get {
                return ResourceManager.GetString("ErrorWrongPassword", resourceCulture);
            }
        }
        
        internal static string ErrorWrongServerResponse {
            get {
                return ResourceManager.GetString("ErrorWrongServerResponse", resourceCulture);
            }
        }
        
        internal static string Factory {
            get {
                return ResourceManager.GetString("Factory", resourceCulture);
            }
        }
        
        internal static string FactoryArmor {
            get {
                return ResourceManager.GetString("FactoryArmor", resourceCulture);
            }
        }
        
        internal static string FactoryAttack {
            get {
                return ResourceManager.GetString("FactoryAttack", resourceCulture);
            }
        }
        
        internal static string FactoryBuild {
            get {
                return ResourceManager.GetString("FactoryBuild", resourceCulture);
            }
        }
        
        internal static string FactoryBy {
            get {
                return ResourceManager.GetString("FactoryBy", resourceCulture);
            }
        }
        
        internal static string FactoryCreate {
            get {
                return ResourceManager.GetString("FactoryCreate", resourceCulture);
            }
        }
        
        internal static string FactoryDelete {
            get {
                return ResourceManager.GetString("FactoryDelete", resourceCulture);
            }
        }
        
        internal static string FactoryDeleteConstructionplan {
            get {
                return ResourceManager.GetString("FactoryDeleteConstructionplan", resourceCulture);
            }
        }
        
        internal static string FactoryEdit {
            get {
                return ResourceManager.GetString("FactoryEdit", resourceCulture);
            }
        }
        
        internal static string FactoryExport {
            get {
                return ResourceManager.GetString("FactoryExport", resourceCulture);
            }
        }
        
        internal static string FactoryHarvest {
            get {
                return ResourceManager.GetString("FactoryHarvest", resourceCulture);
            }
        }
        
        internal static string FactoryLoading {
            get {
                return ResourceManager.GetString("FactoryLoading", resourceCulture);
            }
        }
        
        internal static string FactoryShield {
            get {
                return ResourceManager.GetString("FactoryShield", resourceCulture);
            }
        }
        
        internal static string FactorySpeed {
            get {
                return ResourceManager.GetString("FactorySpeed", resourceCulture);
            }
        }
        
        internal static string Foundry {
            get {
                return ResourceManager.GetString("Foundry", resourceCulture);
            }
        }
        
        internal static string InstanceGainedResources {
            get {
                return ResourceManager.GetString("InstanceGainedResources", resourceCulture);
            }
        }
        
        internal static string InstanceUnlockedShipModules {
            get {
                return ResourceManager.GetString("InstanceUnlockedShipModules", resourceCulture);
            }
        }
        
        internal static string InstanceYouLost {
            get {
                return ResourceManager.GetString("InstanceYouLost", resourceCulture);
            }
        }
        
        internal static string InstanceYouWon {
            get {
                return ResourceManager.GetString("InstanceYouWon", resourceCulture);
            }
        }
        
        internal static string ItemAntenna {
            get {
                return ResourceManager.GetString("ItemAntenna", resourceCulture);
            }
        }
        
        internal static string ItemBuoyGreen {
            get {
                return ResourceManager.GetString("ItemBuoyGreen", resourceCulture);
            }
        }
        
        internal static string ItemBuoyRed {
            get {
                return ResourceManager.GetString("ItemBuoyRed", resourceCulture);
            }
        }
        
        internal static string ItemBuoyWhite {
            get {
                return ResourceManager.GetString("ItemBuoyWhite", resourceCulture);
            }
        }
        
        internal static string ItemCables {
            get {
                return ResourceManager.GetString("ItemCables", resourceCulture);
            }
        }
        
        internal static string ItemCrystalfieldBlue {
            get {
                return ResourceManager.GetString("ItemCrystalfieldBlue", resourceCulture);
            }
        }
        
        internal static string ItemCrystalfieldGreen {
            get {
                return ResourceManager.GetString("ItemCrystalfieldGreen", resourceCulture);
            }
        }
        
        internal static string ItemCrystalfieldOrange {
            get {
                return ResourceManager.GetString("ItemCrystalfieldOrange", resourceCulture);
            }
        }
        
        internal static string ItemCrystalfieldViolet {
            get {
                return ResourceManager.GetString("ItemCrystalfieldViolet", resourceCulture);
            }
        }
        
        internal static string ItemFence {
            get {
                return ResourceManager.GetString("ItemFence", resourceCulture);
            }
        }
        
        internal static string ItemLootBox {
            get {
                return ResourceManager.GetString("ItemLootBox", resourceCulture);
            }
        }
        
        internal static string ItemPipeStraight {
            get {
                return ResourceManager.GetString("ItemPipeStraight", resourceCulture);
            }
        }
        
        internal static string ItemPowerblock {
            get {
                return ResourceManager.GetString("ItemPowerblock", resourceCulture);
            }
        }
        
        internal static string ItemSign {
            get {
                return ResourceManager.GetString("ItemSign", resourceCulture);
            }
        }
        
        internal static string JumpPortal {
            get {
                return ResourceManager.GetString("JumpPortal", resourceCulture);
            }
        }
        
        internal static string JumpPortalDistance {
            get {
                return ResourceManager.GetString("JumpPortalDistance", resourceCulture);
            }
        }
        
        internal static string JumpPortalEnterDescription {
            get {
                return ResourceManager.GetString("JumpPortalEnterDescription", resourceCulture);
            }
        }
        
        internal static string JumpPortalGoTo {
            get {
                return ResourceManager.GetString("JumpPortalGoTo", resourceCulture);
            }
        }
        
        internal static string JumpPortalJump {
            get {
                return ResourceManager.GetString("JumpPortalJump", resourceCulture);
            }
        }
        
        internal static string JumpPortalLocation {
            get {
                return ResourceManager.GetString("JumpPortalLocation", resourceCulture);
            }
        }
        
        internal static string JumpPortalRename {
            get {
                return ResourceManager.GetString("JumpPortalRename", resourceCulture);
            }
        }
        
        internal static string Level {
            get {
                return ResourceManager.GetString("Level", resourceCulture);
            }
        }
        
        internal static string Life {
            get {
                return ResourceManager.GetString("Life", resourceCulture);
            }
        }
        
        internal static string LoadingInstance {
            get {
                return ResourceManager.GetString("LoadingInstance", resourceCulture);
            }
        }
        
        internal static string LobbyCreate {
            get {
                return ResourceManager.GetString("LobbyCreate", resourceCulture);
            }
        }
        
        internal static string LobbyGameMode {
            get {
                return ResourceManager.GetString("LobbyGameMode", resourceCulture);
            }
        }
        
        internal static string LobbyJoin {
            get {
                return ResourceManager.GetString("LobbyJoin", resourceCulture);
            }
        }
        
        internal static string LobbyLeave {
            get {
                return ResourceManager.GetString("LobbyLeave", resourceCulture);
            }
        }
        
        internal static string LobbyNumberOfPlayers {
            get {
                return ResourceManager.GetString("LobbyNumberOfPlayers", resourceCulture);
            }
        }
        
        internal static string LobbyNumberOfShipsPerPlayer {
            get {
                return ResourceManager.GetString("LobbyNumberOfShipsPerPlayer", resourceCulture);
            }
        }
        
        internal static string LobbyStart {
            get {
                return ResourceManager.GetString("LobbyStart", resourceCulture);
            }
        }
        
        internal static string LobbyStartingMatch {
            get {
                return ResourceManager.GetString("LobbyStartingMatch", resourceCulture);
            }
        }
        
        internal static string LobbyTimeLimit {
            get {
                return ResourceManager.GetString("LobbyTimeLimit", resourceCulture);
            }
        }
        
        internal static string LobbyTimeLimitNone {
            get {
                return ResourceManager.GetString("LobbyTimeLimitNone", resourceCulture);
            }
        }
        
        internal static string LootBoxContents {
            get {
                return ResourceManager.GetString("LootBoxContents", resourceCulture);
            }
        }
        
        internal static string MaterialAluminium {
            get {
                return ResourceManager.GetString("MaterialAluminium", resourceCulture);
            }
        }
        
        internal static string MaterialAluminiumOre {
            get {
                return ResourceManager.GetString("MaterialAluminiumOre", resourceCulture);
            }
        }
        
        internal static string MaterialAsh {
            get {
                return ResourceManager.GetString("MaterialAsh", resourceCulture);
            }
        }
        
        internal static string MaterialCaranumGlass {
            get {
                return ResourceManager.GetString("MaterialCaranumGlass", resourceCulture);
            }
        }
        
        internal static string MaterialCaranumMetalOrange {
            get {
                return ResourceManager.GetString("MaterialCaranumMetalOrange", resourceCulture);
            }
        }
        
        internal static string MaterialCaranumMetalYellow {
            get {
                return ResourceManager.GetString("MaterialCaranumMetalYellow", resourceCulture);
            }
        }
        
        internal static string MaterialCarbon {
            get {
                return ResourceManager.GetString("MaterialCarbon", resourceCulture);
            }
        }
        
        internal static string MaterialCoal {
            get {
                return ResourceManager.GetString("MaterialCoal", resourceCulture);
            }
        }
        
        internal static string MaterialCrystal {
            get {
                return ResourceManager.GetString("MaterialCrystal", resourceCulture);
            }
        }
        
        internal static string MaterialEnergy {
            get {
                return ResourceManager.GetString("MaterialEnergy", resourceCulture);
            }
        }
        
        internal static string MaterialFogGreen {
            get {
                return ResourceManager.GetString("MaterialFogGreen", resourceCulture);
            }
        }
        
        internal static string MaterialFogOrange {
            get {
                return ResourceManager.GetString("MaterialFogOrange", resourceCulture);
            }
        }
        
        internal static string MaterialFogPurple {
            get {
                return ResourceManager.GetString("MaterialFogPurple", resourceCulture);
            }
        }
        
        internal static string MaterialGlass {
            get {
                return ResourceManager.GetString("MaterialGlass", resourceCulture);
            }
        }
        
        internal static string MaterialGold {
            get {
                return ResourceManager.GetString("MaterialGold", resourceCulture);
            }
        }
        
        internal static string MaterialGraniteGrey {
            get {
                return ResourceManager.GetString("MaterialGraniteGrey", resourceCulture);
            }
        }
        
        internal static string MaterialGraniteRed {
            get {
                return ResourceManager.GetString("MaterialGraniteRed", resourceCulture);
            }
        }
        
        internal static string MaterialGravel {
            get {
                return ResourceManager.GetString("MaterialGravel", resourceCulture);
            }
        }
        
        internal static string MaterialHarvsElectronicsGreen {
            get {
                return ResourceManager.GetString("MaterialHarvsElectronicsGreen", resourceCulture);
            }
        }
        
        internal static string MaterialHarvsElectronicsGrey {
            get {
                return ResourceManager.GetString("MaterialHarvsElectronicsGrey", resourceCulture);
            }
        }
        
        internal static string MaterialHarvsMetal {
            get {
                return ResourceManager.GetString("MaterialHarvsMetal", resourceCulture);
            }
        }
        
        internal static string MaterialIceType1 {
            get {
                return ResourceManager.GetString("MaterialIceType1", resourceCulture);
            }
        }
        
        internal static string MaterialIceType2 {
            get {
                return ResourceManager.GetString("MaterialIceType2", resourceCulture);
            }
        }
        
        internal static string MaterialIceType3 {
            get {
                return ResourceManager.GetString("MaterialIceType3", resourceCulture);
            }
        }
        
        internal static string MaterialIron {
            get {
                return ResourceManager.GetString("MaterialIron", resourceCulture);
            }
        }
        
        internal static string MaterialIronOre {
            get {
                return ResourceManager.GetString("MaterialIronOre", resourceCulture);
            }
        }
        
        internal static string MaterialJuparana {
            get {
                return ResourceManager.GetString("MaterialJuparana", resourceCulture);
            }
        }
        
        internal static string MaterialLava {
            get {
                return ResourceManager.GetString("MaterialLava", resourceCulture);
            }
        }
        
        internal static string MaterialLimestone {
            get {
                return ResourceManager.GetString("MaterialLimestone", resourceCulture);
            }
        }
        
        internal static string MaterialMagmaRocks {
            get {
                return ResourceManager.GetString("MaterialMagmaRocks", resourceCulture);
            }
        }
        
        internal static string MaterialMarble {
            get {
                return ResourceManager.GetString("MaterialMarble", resourceCulture);
            }
        }
        
        internal static string MaterialMorgraxSlime {
            get {
                return ResourceManager.GetString("MaterialMorgraxSlime", resourceCulture);
            }
        }
        
        internal static string MaterialMorgraxStone {
            get {
                return ResourceManager.GetString("MaterialMorgraxStone", resourceCulture);
            }
        }
        
        internal static string MaterialSnow {
            get {
                return ResourceManager.GetString("MaterialSnow", resourceCulture);
            }
        }
        
        internal static string MaterialSteel {
            get {
                return ResourceManager.GetString("MaterialSteel", resourceCulture);
            }
        }
        
        internal static string MaterialTitan {
            get {
                return ResourceManager.GetString("MaterialTitan", resourceCulture);
            }
        }
        
        internal static string MaterialTitanOre {
            get {
                return ResourceManager.GetString("MaterialTitanOre", resourceCulture);
            }
        }
        
        internal static string MenuAddServer {
            get {
                return ResourceManager.GetString("MenuAddServer", resourceCulture);
            }
        }
        
        internal static string MenuCreatedAt {
            get {
                return ResourceManager.GetString("MenuCreatedAt", resourceCulture);
            }
        }
        
        internal static string MenuCreatedBy {
            get {
                return ResourceManager.GetString("MenuCreatedBy", resourceCulture);
            }
        }
        
        internal static string MenuDeleteFavourite {
            get {
                return ResourceManager.GetString("MenuDeleteFavourite", resourceCulture);
            }
        }
        
        internal static string MenuDeleteMap {
            get {
                return ResourceManager.GetString("MenuDeleteMap", resourceCulture);
            }
        }
        
        internal static string MenuEnterIPAddress {
            get {
                return ResourceManager.GetString("MenuEnterIPAddress", resourceCulture);
            }
        }
        
        internal static string MenuEnterMapName {
            get {
                return ResourceManager.GetString("MenuEnterMapName", resourceCulture);
            }
        }
        
        internal static string MenuEnterServerDescription {
            get {
                return ResourceManager.GetString("MenuEnterServerDescription", resourceCulture);
            }
        }
        
        internal static string MenuEnterServerPassword {
            get {
                return ResourceManager.GetString("MenuEnterServerPassword", resourceCulture);
            }
        }
        
        internal static string MenuFavouriteServers {
            get {
                return ResourceManager.GetString("MenuFavouriteServers", resourceCulture);
            }
        }
        
        internal static string MenuFullscreenMode {
            get {
                return ResourceManager.GetString("MenuFullscreenMode", resourceCulture);
            }
        }
        
        internal static string MenuInvalidIPAddress {
            get {
                return ResourceManager.GetString("MenuInvalidIPAddress", resourceCulture);
            }
        }
        
        internal static string MenuInvalidIPAddressOrPort {
            get {
                return ResourceManager.GetString("MenuInvalidIPAddressOrPort", resourceCulture);
            }
        }
        
        internal static string MenuInvertMouseYAxis {
            get {
                return ResourceManager.GetString("MenuInvertMouseYAxis", resourceCulture);
            }
        }
        
        internal static string MenuIPAddress {
            get {
                return ResourceManager.GetString("MenuIPAddress", resourceCulture);
            }
        }
        
        internal static string MenuJoinServer {
            get {
                return ResourceManager.GetString("MenuJoinServer", resourceCulture);
            }
        }
        
        internal static string MenuLanguage {
            get {
                return ResourceManager.GetString("MenuLanguage", resourceCulture);
            }
        }
        
        internal static string MenuLoadMap {
            get {
                return ResourceManager.GetString("MenuLoadMap", resourceCulture);
            }
        }
        
        internal static string MenuLogin {
            get {
                return ResourceManager.GetString("MenuLogin", resourceCulture);
            }
        }
        
        internal static string MenuMultiplayer {
            get {
                return ResourceManager.GetString("MenuMultiplayer", resourceCulture);
            }
        }
        
        internal static string MenuNewMap {
            get {
                return ResourceManager.GetString("MenuNewMap", resourceCulture);
            }
        }
        
        internal static string MenuPassword {
            get {
                return ResourceManager.GetString("MenuPassword", resourceCulture);
            }
        }
        
        internal static string MenuPasswordNotCorrect {
            get {
                return ResourceManager.GetString("MenuPasswordNotCorrect", resourceCulture);
            }
        }
        
        internal static string MenuPlayersOnline {
            get {
                return ResourceManager.GetString("MenuPlayersOnline", resourceCulture);
            }
        }
        
        internal static string MenuPlayersRegistered {
            get {
                return ResourceManager.GetString("MenuPlayersRegistered", resourceCulture);
            }
        }
        
        internal static string MenuQuit {
            get {
                return ResourceManager.GetString("MenuQuit", resourceCulture);
            }
        }
        
        internal static string MenuRememberLogin {
            get {
                return ResourceManager.GetString("MenuRememberLogin", resourceCulture);
            }
        }
        
        internal static string MenuResolution {
            get {
                return ResourceManager.GetString("MenuResolution", resourceCulture);
            }
        }
        
        internal static string MenuSavedMaps {
            get {
                return ResourceManager.GetString("MenuSavedMaps", resourceCulture);
            }
        }
        
        internal static string MenuSelectedMap {
            get {
                return ResourceManager.GetString("MenuSelectedMap", resourceCulture);
            }
        }
        
        internal static string MenuSelectedServer {
            get {
                return ResourceManager.GetString("MenuSelectedServer", resourceCulture);
            }
        }
        
        internal static string MenuSettings {
            get {
                return ResourceManager.GetString("MenuSettings", resourceCulture);
            }
        }
        
        internal static string MenuSingleplayer {
            get {
                return ResourceManager.GetString("MenuSingleplayer", resourceCulture);
            }
        }
        
        internal static string MenuTexturePack {
            get {
                return ResourceManager.GetString("MenuTexturePack", resourceCulture);
            }
        }
        
        internal static string MenuUsername {
            get {
                return ResourceManager.GetString("MenuUsername", resourceCulture);
            }
        }
        
        internal static string MenuWorldLevel {
            get {
                return ResourceManager.GetString("MenuWorldLevel", resourceCulture);
            }
        }
        
        internal static string MiningTower {
            get {
                return ResourceManager.GetString("MiningTower", resourceCulture);
            }
        }
        
        internal static string MiningTowerDescription {
            get {
                return ResourceManager.GetString("MiningTowerDescription", resourceCulture);
            }
        }
        
        internal static string MiningTowerProduces {
            get {
                return ResourceManager.GetString("MiningTowerProduces", resourceCulture);
            }
        }
        
        internal static string MissionTypeDefendBase {
            get {
                return ResourceManager.GetString("MissionTypeDefendBase", resourceCulture);
            }
        }
        
        internal static string MissionTypeDestroyTarget {
            get {
                return ResourceManager.GetString("MissionTypeDestroyTarget", resourceCulture);
            }
        }
        
        internal static string MissionTypeEscort {
            get {
                return ResourceManager.GetString("MissionTypeEscort", resourceCulture);
            }
        }
        
        internal static string MissionTypeSeekAndDestroy {
            get {
                return ResourceManager.GetString("MissionTypeSeekAndDestroy", resourceCulture);
            }
        }
        
        internal static string MissionTypeSurvival {
            get {
                return ResourceManager.GetString("MissionTypeSurvival", resourceCulture);
            }
        }
        
        internal static string MissionTypeTraining {
            get {
                return ResourceManager.GetString("MissionTypeTraining", resourceCulture);
            }
        }
        
        internal static string MissionTypeUrgentTransport {
            get {
                return ResourceManager.GetString("MissionTypeUrgentTransport", resourceCulture);
            }
        }
        
        internal static string Money {
            get {
                return ResourceManager.GetString("Money", resourceCulture);
            }
        }
        
        internal static string MoneyDialogAmountToDrop {
            get {
                return ResourceManager.GetString("MoneyDialogAmountToDrop", resourceCulture);
            }
        }
        
        internal static string MoneyDialogAmountToPickUp {
            get {
                return ResourceManager.GetString("MoneyDialogAmountToPickUp", resourceCulture);
            }
        }
        
        internal static string OK {
            get {
                return ResourceManager.GetString("OK", resourceCulture);
            }
        }
        
        internal static string Page {
            get {
                return ResourceManager.GetString("Page", resourceCulture);
            }
        }
        
        internal static string PlayerClosedLobby {
            get {
                return ResourceManager.GetString("PlayerClosedLobby", resourceCulture);
            }
        }
        
        internal static string PlayerLeftTheServer {
            get {
                return ResourceManager.GetString("PlayerLeftTheServer", resourceCulture);
            }
        }
        
        internal static string PlayerList {
            get {
                return ResourceManager.GetString("PlayerList", resourceCulture);
            }
        }
        
        internal static string PlayerOpenedANewPVELobby {
            get {
                return ResourceManager.GetString("PlayerOpenedANewPVELobby", resourceCulture);
            }
        }
        
        internal static string PlayerOpenedANewPVPLobby {
            get {
                return ResourceManager.GetString("PlayerOpenedANewPVPLobby", resourceCulture);
            }
        }
        
        internal static string Powerblock {
            get {
                return ResourceManager.GetString("Powerblock", resourceCulture);
            }
        }
        
        internal static string PowerblockDescription {
            get {
                return ResourceManager.GetString("PowerblockDescription", resourceCulture);
            }
        }
        
        internal static string PVELoadingMissionInfo {
            get {
                return ResourceManager.GetString("PVELoadingMissionInfo", resourceCulture);
            }
        }
        
        internal static string PVELobbyName {
            get {
                return ResourceManager.GetString("PVELobbyName", resourceCulture);
            }
        }
        
        internal static string PVELobbyOpenGames {
            get {
                return ResourceManager.GetString("PVELobbyOpenGames", resourceCulture);
            }
        }
        
        internal static string PVEMission {
            get {
                return ResourceManager.GetString("PVEMission", resourceCulture);
            }
        }
        
        internal static string PVEMissionPlayerCount {
            get {
                return ResourceManager.GetString("PVEMissionPlayerCount", resourceCulture);
            }
        }
        
        internal static string PVEMissionShipsPerPlayer {
            get {
                return ResourceManager.GetString("PVEMissionShipsPerPlayer", resourceCulture);
            }
        }
        
        internal static string PVEMissionType {
            get {
                return ResourceManager.GetString("PVEMissionType", resourceCulture);
            }
        }
        
        internal static string PVPArena {
            get {
                return ResourceManager.GetString("PVPArena", resourceCulture);
            }
        }
        
        internal static string PVPLobbyName {
            get {
                return ResourceManager.GetString("PVPLobbyName", resourceCulture);
            }
        }
        
        internal static string PVPLobbyOpenGames {
            get {
                return ResourceManager.GetString("PVPLobbyOpenGames", resourceCulture);
            }
        }
        
        internal static string PVPModeFFA {
            get {
                return ResourceManager.GetString("PVPModeFFA", resourceCulture);
            }
        }
        
        internal static string PVPModeTeam {
            get {
                return ResourceManager.GetString("PVPModeTeam", resourceCulture);
            }
        }
        
        internal static string QuestionEraseBuildingPermanently {
            get {
                return ResourceManager.GetString("QuestionEraseBuildingPermanently", resourceCulture);
            }
        }
        
        internal static string QuestionKickPlayer {
            get {
                return ResourceManager.GetString("QuestionKickPlayer", resourceCulture);
            }
        }
        
        internal static string ResarchLabResearching {
            get {
                return ResourceManager.GetString("ResarchLabResearching", resourceCulture);
            }
        }
        
        internal static string ResearchLab {
            get {
                return ResourceManager.GetString("ResearchLab", resourceCulture);
            }
        }
        
        internal static string ResearchLabAdvanceWorld {
            get {
                return ResourceManager.GetString("ResearchLabAdvanceWorld", resourceCulture);
            }
        }
        
        internal static string ResearchLabAspect {
            get {
                return ResourceManager.GetString("ResearchLabAspect", resourceCulture);
            }
        }
        
        internal static string ResearchLabCurrentlyResearching {
            get {
                return ResourceManager.GetString("ResearchLabCurrentlyResearching", resourceCulture);
            }
        }
        
        internal static string ResearchLabFinished {
            get {
                return ResourceManager.GetString("ResearchLabFinished", resourceCulture);
            }
        }
        
        internal static string ResearchLabReproduceMaterials {
            get {
                return ResourceManager.GetString("ResearchLabReproduceMaterials", resourceCulture);
            }
        }
        
        internal static string ResearchLabResearchShips {
            get {
                return ResourceManager.GetString("ResearchLabResearchShips", resourceCulture);
            }
        }
        
        internal static string ResearchLabShipResearch {
            get {
                return ResourceManager.GetString("ResearchLabShipResearch", resourceCulture);
            }
        }
        
        internal static string ResearchLabShipResearchDescription {
            get {
                return ResourceManager.GetString("ResearchLabShipResearchDescription", resourceCulture);
            }
        }
        
        internal static string Save {
            get {
                return ResourceManager.GetString("Save", resourceCulture);
            }
        }
        
        internal static string Screenhot {
            get {
                return ResourceManager.GetString("Screenhot", resourceCulture);
            }
        }
        
        internal static string ServerStatusBadConnection {
            get {
                return ResourceManager.GetString("ServerStatusBadConnection", resourceCulture);
            }
        }
        
        internal static string ServerStatusConnect {
            get {
                return ResourceManager.GetString("ServerStatusConnect", resourceCulture);
            }
        }
        
        internal static string ServerStatusOffline {
            get {
                return ResourceManager.GetString("ServerStatusOffline", resourceCulture);
            }
        }
        
        internal static string ServerStatusOnline {
            get {
                return ResourceManager.GetString("ServerStatusOnline", resourceCulture);
            }
        }
        
        internal static string ServerStatusUnknown {
            get {
                return ResourceManager.GetString("ServerStatusUnknown", resourceCulture);
            }
        }
        
        internal static string ShipBuild {
            get {
                return ResourceManager.GetString("ShipBuild", resourceCulture);
            }
        }
        
        internal static string ShipCapabilities {
            get {
                return ResourceManager.GetString("ShipCapabilities", resourceCulture);
            }
        }
        
        internal static string ShipCoreHealth {
            get {
                return ResourceManager.GetString("ShipCoreHealth", resourceCulture);
            }
        }
        
        internal static string ShipDefinitionSavedInFile {
            get {
                return ResourceManager.GetString("ShipDefinitionSavedInFile", resourceCulture);
            }
        }
        
        internal static string ShipDesigner {
            get {
                return ResourceManager.GetString("ShipDesigner", resourceCulture);
            }
        }
        
        internal static string ShipDesignerBuildStatus {
            get {
                return ResourceManager.GetString("ShipDesignerBuildStatus", resourceCulture);
            }
        }
        
        internal static string ShipDesignerBuildStatusCores {
            get {
                return ResourceManager.GetString("ShipDesignerBuildStatusCores", resourceCulture);
            }
        }
        
        internal static string ShipDesignerBuildStatusEngines {
            get {
                return ResourceManager.GetString("ShipDesignerBuildStatusEngines", resourceCulture);
            }
        }
        
        internal static string ShipDesignerBuildStatusKits {
            get {
                return ResourceManager.GetString("ShipDesignerBuildStatusKits", resourceCulture);
            }
        }
        
        internal static string ShipDesignerBuildStatusWeapons {
            get {
                return ResourceManager.GetString("ShipDesignerBuildStatusWeapons", resourceCulture);
            }
        }
        
        internal static string ShipDesignerCategoryBlocks {
            get {
                return ResourceManager.GetString("ShipDesignerCategoryBlocks", resourceCulture);
            }
        }
        
        internal static string ShipDesignerCategoryCockpits {
            get {
                return ResourceManager.GetString("ShipDesignerCategoryCockpits", resourceCulture);
            }
        }
        
        internal static string ShipDesignerCategoryCores {
            get {
                return ResourceManager.GetString("ShipDesignerCategoryCores", resourceCulture);
            }
        }
        
        internal static string ShipDesignerCategoryDecor {
            get {
                return ResourceManager.GetString("ShipDesignerCategoryDecor", resourceCulture);
            }
        }
        
        internal static string ShipDesignerCategoryDetector {
            get {
                return ResourceManager.GetString("ShipDesignerCategoryDetector", resourceCulture);
            }
        }
        
        internal static string ShipDesignerCategoryEngines {
            get {
                return ResourceManager.GetString("ShipDesignerCategoryEngines", resourceCulture);
            }
        }
        
        internal static string ShipDesignerCategoryHarvest {
            get {
                return ResourceManager.GetString("ShipDesignerCategoryHarvest", resourceCulture);
            }
        }
        
        internal static string ShipDesignerCategoryStorage {
            get {
                return ResourceManager.GetString("ShipDesignerCategoryStorage", resourceCulture);
            }
        }
        
        internal static string ShipDesignerCategoryWeapons {
            get {
                return ResourceManager.GetString("ShipDesignerCategoryWeapons", resourceCulture);
            }
        }
        
        internal static string ShipDesignerEnterShipName {
            get {
                return ResourceManager.GetString("ShipDesignerEnterShipName", resourceCulture);
            }
        }
        
        internal static string ShipDesignerErrorNoCockpit {
            get {
                return ResourceManager.GetString("ShipDesignerErrorNoCockpit", resourceCulture);
            }
        }
        
        internal static string ShipDesignerErrorNotEnoughDecoration {
            get {
                return ResourceManager.GetString("ShipDesignerErrorNotEnoughDecoration", resourceCulture);
            }
        }
        
        internal static string ShipDesignerErrorTooManyCores {
            get {
                return ResourceManager.GetString("ShipDesignerErrorTooManyCores", resourceCulture);
            }
        }
        
        internal static string ShipDesignerErrorTooManyEngines {
            get {
                return ResourceManager.GetString("ShipDesignerErrorTooManyEngines", resourceCulture);
            }
        }
        
        internal static string ShipDesignerErrorTooManyKits {
            get {
                return ResourceManager.GetString("ShipDesignerErrorTooManyKits", resourceCulture);
            }
        }
        
        internal static string ShipDesignerErrorTooManyWeapons {
            get {
                return ResourceManager.GetString("ShipDesignerErrorTooManyWeapons", resourceCulture);
            }
        }
        
        internal static string ShipDesignerMaterial {
            get {
                return ResourceManager.GetString("ShipDesignerMaterial", resourceCulture);
            }
        }
        
        internal static string ShipDesignerMaterialHP {
            get {
                return ResourceManager.GetString("ShipDesignerMaterialHP", resourceCulture);
            }
        }
        
        internal static string ShipDesignerMaterialWeight {
            get {
                return ResourceManager.GetString("ShipDesignerMaterialWeight", resourceCulture);
            }
        }
        
        internal static string ShipDesignerSelected {
            get {
                return ResourceManager.GetString("ShipDesignerSelected", resourceCulture);
            }
        }
        
        internal static string ShipDesignerShipCosts {
            get {
                return ResourceManager.GetString("ShipDesignerShipCosts", resourceCulture);
            }
        }
        
        internal static string ShipDesignerShipStatistics {
            get {
                return ResourceManager.GetString("ShipDesignerShipStatistics", resourceCulture);
            }
        }
        
        internal static string ShipDesingerErrorTooHeavy {
            get {
                return ResourceManager.GetString("ShipDesingerErrorTooHeavy", resourceCulture);
            }
        }
        
        internal static string ShipLevel {
            get {
                return ResourceManager.GetString("ShipLevel", resourceCulture);
            }
        }
        
        internal static string ShipListLocation {
            get {
                return ResourceManager.GetString("ShipListLocation", resourceCulture);
            }
        }
        
        internal static string ShipListShipCapabilities {
            get {
                return ResourceManager.GetString("ShipListShipCapabilities", resourceCulture);
            }
        }
        
        internal static string ShipListShipLevel {
            get {
                return ResourceManager.GetString("ShipListShipLevel", resourceCulture);
            }
        }
        
        internal static string ShipListShipName {
            get {
                return ResourceManager.GetString("ShipListShipName", resourceCulture);
            }
        }
        
        internal static string ShipListShipsInRange {
            get {
                return ResourceManager.GetString("ShipListShipsInRange", resourceCulture);
            }
        }
        
        internal static string ShipListShipStatus {
            get {
                return ResourceManager.GetString("ShipListShipStatus", resourceCulture);
            }
        }
        
        internal static string ShipListStatusBuilding {
            get {
                return ResourceManager.GetString("ShipListStatusBuilding", resourceCulture);
            }
        }
        
        internal static string ShipListStatusHarvesting {
            get {
                return ResourceManager.GetString("ShipListStatusHarvesting", resourceCulture);
            }
        }
        
        internal static string ShipListStatusIdle {
            get {
                return ResourceManager.GetString("ShipListStatusIdle", resourceCulture);
            }
        }
        
        internal static string ShipListStatusMoving {
            get {
                return ResourceManager.GetString("ShipListStatusMoving", resourceCulture);
            }
        }
        
        internal static string ShipModuleAntennaArray {
            get {
                return ResourceManager.GetString("ShipModuleAntennaArray", resourceCulture);
            }
        }
        
        internal static string ShipModuleCaranumCurvedBL {
            get {
                return ResourceManager.GetString("ShipModuleCaranumCurvedBL", resourceCulture);
            }
        }
        
        internal static string ShipModuleCaranumCurvedBR {
            get {
                return ResourceManager.GetString("ShipModuleCaranumCurvedBR", resourceCulture);
            }
        }
        
        internal static string ShipModuleCaranumCurvedFL {
            get {
                return ResourceManager.GetString("ShipModuleCaranumCurvedFL", resourceCulture);
            }
        }
        
        internal static string ShipModuleCaranumCurvedFR {
            get {
                return ResourceManager.GetString("ShipModuleCaranumCurvedFR", resourceCulture);
            }
        }
        
        internal static string ShipModuleCaranumDomeCockpit {
            get {
                return ResourceManager.GetString("ShipModuleCaranumDomeCockpit", resourceCulture);
            }
        }
        
        internal static string ShipModuleCaranumHoverJet {
            get {
                return ResourceManager.GetString("ShipModuleCaranumHoverJet", resourceCulture);
            }
        }
        
        internal static string ShipModuleCargoTankLeft {
            get {
                return ResourceManager.GetString("ShipModuleCargoTankLeft", resourceCulture);
            }
        }
        
        internal static string ShipModuleCargoTankRight {
            get {
                return ResourceManager.GetString("ShipModuleCargoTankRight", resourceCulture);
            }
        }
        
        internal static string ShipModuleCrosshairLogo {
            get {
                return ResourceManager.GetString("ShipModuleCrosshairLogo", resourceCulture);
            }
        }
        
        internal static string ShipModuleCrosswiseStripe {
            get {
                return ResourceManager.GetString("ShipModuleCrosswiseStripe", resourceCulture);
            }
        }
        
        internal static string ShipModuleDiamondEngine {
            get {
                return ResourceManager.GetString("ShipModuleDiamondEngine", resourceCulture);
            }
        }
        
        internal static string ShipModuleDoubleHorizontalStripes {
            get {
                return ResourceManager.GetString("ShipModuleDoubleHorizontalStripes", resourceCulture);
            }
        }
        
        internal static string ShipModuleDoubleStreamerBottom {
            get {
                return ResourceManager.GetString("ShipModuleDoubleStreamerBottom", resourceCulture);
            }
        }
        
        internal static string ShipModuleDoubleStreamerTop {
            get {
                return ResourceManager.GetString("ShipModuleDoubleStreamerTop", resourceCulture);
            }
        }
        
        internal static string ShipModuleDoubleVerticalStripes {
            get {
                return ResourceManager.GetString("ShipModuleDoubleVerticalStripes", resourceCulture);
            }
        }
        
        internal static string ShipModuleEngineCore {
            get {
                return ResourceManager.GetString("ShipModuleEngineCore", resourceCulture);
            }
        }
        
        internal static string ShipModuleHarvsCage {
            get {
                return ResourceManager.GetString("ShipModuleHarvsCage", resourceCulture);
            }
        }
        
        internal static string ShipModuleHarvsEngineBlock {
            get {
                return ResourceManager.GetString("ShipModuleHarvsEngineBlock", resourceCulture);
            }
        }
        
        internal static string ShipModuleHarvsPipesCrosswise {
            get {
                return ResourceManager.GetString("ShipModuleHarvsPipesCrosswise", resourceCulture);
            }
        }
        
        internal static string ShipModuleHarvsPipesHorizontal {
            get {
                return ResourceManager.GetString("ShipModuleHarvsPipesHorizontal", resourceCulture);
            }
        }
        
        internal static string ShipModuleHarvsPipesLengthwise {
            get {
                return ResourceManager.GetString("ShipModuleHarvsPipesLengthwise", resourceCulture);
            }
        }
        
        internal static string ShipModuleHorizontalStripe {
            get {
                return ResourceManager.GetString("ShipModuleHorizontalStripe", resourceCulture);
            }
        }
        
        internal static string ShipModuleKitCore {
            get {
                return ResourceManager.GetString("ShipModuleKitCore", resourceCulture);
            }
        }
        
        internal static string ShipModuleLaserbeam {
            get {
                return ResourceManager.GetString("ShipModuleLaserbeam", resourceCulture);
            }
        }
        
        internal static string ShipModuleLasergun {
            get {
                return ResourceManager.GetString("ShipModuleLasergun", resourceCulture);
            }
        }
        
        internal static string ShipModuleLengthwiseStripe {
            get {
                return ResourceManager.GetString("ShipModuleLengthwiseStripe", resourceCulture);
            }
        }
        
        internal static string ShipModuleLongCockpit {
            get {
                return ResourceManager.GetString("ShipModuleLongCockpit", resourceCulture);
            }
        }
        
        internal static string ShipModuleLowerDiagonalStripeL {
            get {
                return ResourceManager.GetString("ShipModuleLowerDiagonalStripeL", resourceCulture);
            }
        }
        
        internal static string ShipModuleLowerDiagonalStripeR {
            get {
                return ResourceManager.GetString("ShipModuleLowerDiagonalStripeR", resourceCulture);
            }
        }
        
        internal static string ShipModuleMachinegun {
            get {
                return ResourceManager.GetString("ShipModuleMachinegun", resourceCulture);
            }
        }
        
        internal static string ShipModuleMorgraxSpearBottom {
            get {
                return ResourceManager.GetString("ShipModuleMorgraxSpearBottom", resourceCulture);
            }
        }
        
        internal static string ShipModuleMorgraxSpearLeft {
            get {
                return ResourceManager.GetString("ShipModuleMorgraxSpearLeft", resourceCulture);
            }
        }
        
        internal static string ShipModuleMorgraxSpearLight {
            get {
                return ResourceManager.GetString("ShipModuleMorgraxSpearLight", resourceCulture);
            }
        }
        
        internal static string ShipModuleMorgraxSpearTop {
            get {
                return ResourceManager.GetString("ShipModuleMorgraxSpearTop", resourceCulture);
            }
        }
        
        internal static string ShipModuleMorgraxThrust {
            get {
                return ResourceManager.GetString("ShipModuleMorgraxThrust", resourceCulture);
            }
        }
        
        internal static string ShipModulePiratesCannon {
            get {
                return ResourceManager.GetString("ShipModulePiratesCannon", resourceCulture);
            }
        }
        
        internal static string ShipModulePiratesDestroyedBlockLeft {
            get {
                return ResourceManager.GetString("ShipModulePiratesDestroyedBlockLeft", resourceCulture);
            }
        }
        
        internal static string ShipModulePiratesDestroyedBlockRight {
            get {
                return ResourceManager.GetString("ShipModulePiratesDestroyedBlockRight", resourceCulture);
            }
        }
        
        internal static string ShipModulePiratesDestroyedJet {
            get {
                return ResourceManager.GetString("ShipModulePiratesDestroyedJet", resourceCulture);
            }
        }
        
        internal static string ShipModulePiratesIciclesLeft {
            get {
                return ResourceManager.GetString("ShipModulePiratesIciclesLeft", resourceCulture);
            }
        }
        
        internal static string ShipModulePiratesIciclesRight {
            get {
                return ResourceManager.GetString("ShipModulePiratesIciclesRight", resourceCulture);
            }
        }
        
        internal static string ShipModulePlasmaCannon {
            get {
                return ResourceManager.GetString("ShipModulePlasmaCannon", resourceCulture);
            }
        }
        
        internal static string ShipModulePlasmaEngine {
            get {
                return ResourceManager.GetString("ShipModulePlasmaEngine", resourceCulture);
            }
        }
        
        internal static string ShipModuleQuadroJet {
            get {
                return ResourceManager.GetString("ShipModuleQuadroJet", resourceCulture);
            }
        }
        
        internal static string ShipModuleRailgun {
            get {
                return ResourceManager.GetString("ShipModuleRailgun", resourceCulture);
            }
        }
        
        internal static string ShipModuleRocketLauncher {
            get {
                return ResourceManager.GetString("ShipModuleRocketLauncher", resourceCulture);
            }
        }
        
        internal static string ShipModuleScythePad {
            get {
                return ResourceManager.GetString("ShipModuleScythePad", resourceCulture);
            }
        }
        
        internal static string ShipModuleSELogo {
            get {
                return ResourceManager.GetString("ShipModuleSELogo", resourceCulture);
            }
        }
        
        internal static string ShipModuleShieldCore {
            get {
                return ResourceManager.GetString("ShipModuleShieldCore", resourceCulture);
            }
        }
        
        internal static string ShipModuleSingleJet {
            get {
                return ResourceManager.GetString("ShipModuleSingleJet", resourceCulture);
            }
        }
        
        internal static string ShipModuleSkullLogo {
            get {
                return ResourceManager.GetString("ShipModuleSkullLogo", resourceCulture);
            }
        }
        
        internal static string ShipModuleSmallBridgeWindow {
            get {
                return ResourceManager.GetString("ShipModuleSmallBridgeWindow", resourceCulture);
            }
        }
        
        internal static string ShipModuleSmallCockpit {
            get {
                return ResourceManager.GetString("ShipModuleSmallCockpit", resourceCulture);
            }
        }
        
        internal static string ShipModuleSmallRoundBridge {
            get {
                return ResourceManager.GetString("ShipModuleSmallRoundBridge", resourceCulture);
            }
        }
        
        internal static string ShipModuleSmileyLogo {
            get {
                return ResourceManager.GetString("ShipModuleSmileyLogo", resourceCulture);
            }
        }
        
        internal static string ShipModuleSnowflakeLogo {
            get {
                return ResourceManager.GetString("ShipModuleSnowflakeLogo", resourceCulture);
            }
        }
        
        internal static string ShipModuleSonarLeft {
            get {
                return ResourceManager.GetString("ShipModuleSonarLeft", resourceCulture);
            }
        }
        
        internal static string ShipModuleSonarRight {
            get {
                return ResourceManager.GetString("ShipModuleSonarRight", resourceCulture);
            }
        }
        
        internal static string ShipModuleStorageBox {
            get {
                return ResourceManager.GetString("ShipModuleStorageBox", resourceCulture);
            }
        }
        
        internal static string ShipModuleSucker {
            get {
                return ResourceManager.GetString("ShipModuleSucker", resourceCulture);
            }
        }
        
        internal static string ShipModuleTeslaCannonLeft {
            get {
                return ResourceManager.GetString("ShipModuleTeslaCannonLeft", resourceCulture);
            }
        }
        
        internal static string ShipModuleTeslaCannonRight {
            get {
                return ResourceManager.GetString("ShipModuleTeslaCannonRight", resourceCulture);
            }
        }
        
        internal static string ShipModuleTriangleEngine {
            get {
                return ResourceManager.GetString("ShipModuleTriangleEngine", resourceCulture);
            }
        }
        
        internal static string ShipModuleUpperDiagonalStripeL {
            get {
                return ResourceManager.GetString("ShipModuleUpperDiagonalStripeL", resourceCulture);
            }
        }
        
        internal static string ShipModuleUpperDiagonalStripeR {
            get {
                return ResourceManager.GetString("ShipModuleUpperDiagonalStripeR", resourceCulture);
            }
        }
        
        internal static string ShipModuleVerticalStripe {
            get {
                return ResourceManager.GetString("ShipModuleVerticalStripe", resourceCulture);
            }
        }
        
        internal static string ShipModuleWeaponCore {
            get {
                return ResourceManager.GetString("ShipModuleWeaponCore", resourceCulture);
            }
        }
        
        internal static string ShipScreenshotSavedInFile {
            get {
                return ResourceManager.GetString("ShipScreenshotSavedInFile", resourceCulture);
            }
        }
        
        internal static string ShipStatusBuilding {
            get {
                return ResourceManager.GetString("ShipStatusBuilding", resourceCulture);
            }
        }
        
        internal static string ShipStatusHarvesting {
            get {
                return ResourceManager.GetString("ShipStatusHarvesting", resourceCulture);
            }
        }
        
        internal static string ShipStatusIdle {
            get {
                return ResourceManager.GetString("ShipStatusIdle", resourceCulture);
            }
        }
        
        internal static string ShipStatusInBattle {
            get {
                return ResourceManager.GetString("ShipStatusInBattle", resourceCulture);
            }
        }
        
        internal static string ShipStatusMoving {
            get {
                return ResourceManager.GetString("ShipStatusMoving", resourceCulture);
            }
        }
        
        internal static string Sign {
            get {
                return ResourceManager.GetString("Sign", resourceCulture);
            }
        }
        
        internal static string SolarPanel {
            get {
                return ResourceManager.GetString("SolarPanel", resourceCulture);
            }
        }
        
        internal static string SolarPanelDescription {
            get {
                return ResourceManager.GetString("SolarPanelDescription", resourceCulture);
            }
        }
        
        internal static string SolarPanelProduces {
            get {
                return ResourceManager.GetString("SolarPanelProduces", resourceCulture);
            }
        }
        
        internal static string Storage {
            get {
                return ResourceManager.GetString("Storage", resourceCulture);
            }
        }
        
        internal static string StoragePrivate {
            get {
                return ResourceManager.GetString("StoragePrivate", resourceCulture);
            }
        }
        
        internal static string StoragePublic {
            get {
                return ResourceManager.GetString("StoragePublic", resourceCulture);
            }
        }
        
        internal static string Sun {
            get {
                return ResourceManager.GetString("Sun", resourceCulture);
            }
        }
        
        internal static string SunDescription {
            get {
                return ResourceManager.GetString("SunDescription", resourceCulture);
            }
        }
        
        internal static string Unknown {
            get {
                return ResourceManager.GetString("Unknown", resourceCulture);
            }
        }
        
        internal static string WaitingForPlayer {
            get {
                return ResourceManager.GetString("WaitingForPlayer", resourceCulture);
            }
        }
        
        internal static string WaitingForPlayers {
            get {
                return ResourceManager.GetString("WaitingForPlayers", resourceCulture);
            }
        }
        
        internal static string WelcomeToSynolix {
            get {
                return ResourceManager.GetString("WelcomeToSynolix", resourceCulture);
            }
        }
        
        internal static string WorldLevel {
            get {
                return ResourceManager.GetString("WorldLevel", resourceCulture);
            }
        }
    }
}
