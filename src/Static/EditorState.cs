using System.IO;
using MelreFen.Classes;
using MelreFen.Components;
using Microsoft.Xna.Framework;

namespace MelreFen.Static
{
    public enum EditorMode
    {
        Selection,
        Build
    }

    public enum BuildType
    {
        Block,
        Building,
        BuildableItem,
        Special
    }

    public enum CameraMode
    {
        ShipDesigner,
        Sandbox
    }

    /// <summary>
    /// What the editor is doing right now: the map being edited, the mode and what is about to be
    /// built, the camera mode and the file last saved or opened.
    /// </summary>
    public static class EditorState
    {
        private static bool gridEnabled = true;

        public static SpaceObject TheSpaceObject { get; set; }

        public static EditorMode EditorMode { get; set; }

        public static BuildType BuildMode { get; set; }

        public static string BuildModeIdentifier { get; set; }

        public static Material BuildModeMaterial { get; set; }

        /// <summary>
        /// Starts true, as the Grid button starts checked.
        /// </summary>
        public static bool GridEnabled
        {
            get { return gridEnabled; }
            set { gridEnabled = value; }
        }

        public static CameraMode CameraMode { get; set; }

        public static FileInfo LastSavedFile { get; set; }

        /// <summary>
        /// The size of the map, set whenever a map is made, opened or resized.
        /// </summary>
        public static Vector2 MapSize { get; set; }
    }
}
