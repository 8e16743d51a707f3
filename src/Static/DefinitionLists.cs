using System.Collections.Generic;
using MelreFen.Classes;

namespace MelreFen.Static
{
    /// <summary>
    /// The materials, buildings and items the editor offers, filled by TextureManager. A
    /// material's index in MaterialList is its id in the saved map.
    /// </summary>
    public static class DefinitionLists
    {
        public static List<Material> MaterialList = new List<Material>();
        public static List<BuildingDefinition> BuildingDefinitionList = new List<BuildingDefinition>();
        public static List<BuildableItemDefinition> BuildableItemDefinitionList = new List<BuildableItemDefinition>();
    }
}
