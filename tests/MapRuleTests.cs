/*
 * Checks the map rules of SpaceObject, building maps either from a size or by parsing XML through
 * Read, and placing objects through PlacementDummy instances set up by Dummy. Most tests build
 * their own map, so they share no map state. They do share the static EditorState.BuildMode, which
 * Dummy sets and never resets, and one test changes the thread culture and restores it. The Editor
 * collection keeps these tests from running in parallel with the other tests in that collection.
 */
using System.Globalization;
using System.Linq;
using System.Threading;
using System.Xml;
using MelreFen.Components;
using MelreFen.Static;
using Microsoft.Xna.Framework;
using Xunit;

namespace MelreFen.Tests
{
    /// <summary>
    /// The rules of the map that the jobs rest on: where blocks may go, the neighbour links, the
    /// saved and exported forms, and which objects the material tools reach.
    /// </summary>
    [Collection("Editor")]
    public class MapRuleTests
    {
        /// <summary>
        /// The round-trip test compares this text exactly against ToXmlString output with carriage
        /// returns stripped. Its attribute order, spacing and LF endings must therefore match what
        /// the writer emits. The sign text is entity-escaped here, and the export test expects it
        /// decoded and re-escaped as a C# string literal.
        /// </summary>
        private const string AllKinds =
            "<SpaceObject Width=\"41\" Height=\"41\">\n" +
            "  <Block Coordinates=\"1, 2, -3\" Material=\"4\" />\n" +
            "  <JumpPortal Level=\"2\" Coordinates=\"5, 0, 5\" Rotation=\"3\" IsEnemy=\"true\" Material=\"2\" HitPoints=\"77\"/>\n" +
            "  <Sign Coordinates=\"-4, 0, 2\" Rotation=\"1\" SignText=\"Say &quot;hi&quot; &amp; &lt;go&gt;\" />\n" +
            "  <Sun Coordinates=\"10, 0, -10\" />\n" +
            "  <BlackHole Coordinates=\"-10, 0, 10\" />\n" +
            "  <PVEMission Coordinates=\"2, 0, 3\" MissionId=\"mission\" />\n" +
            "  <PVPArena Coordinates=\"4, 0, 5\" ArenaId=\"arena\" />\n" +
            "  <ShipSpawn Level=\"3\" Coordinates=\"6, 0, 7\" />\n" +
            "  <ShipSpawn Player=\"2\" Coordinates=\"8, 0, 9\" />\n" +
            "  <CameraStartPosition Player=\"1\" Coordinates=\"0, 3, 0\" />\n" +
            "</SpaceObject>\n";

        /// <summary>
        /// The fixture is only received; the constructor does nothing with it.
        /// </summary>
        public MapRuleTests(EditorFixture editor)
        {
        }

        private static SpaceObject Read(string xml)
        {
            XmlDocument document = new XmlDocument();
            // LoadXml throws XmlException on malformed text, so a broken constant fails the test
            // here rather than in an assertion.
            document.LoadXml(xml);
            return new SpaceObject(document);
        }

        private static PlacementDummy Dummy(BuildType buildType, string name, Vector3 location)
        {
            // The global build mode is set before SetPlacementType runs and stays set after the
            // dummy is returned.
            EditorState.BuildMode = buildType;
            PlacementDummy dummy = new PlacementDummy();
            dummy.SetPlacementType(buildType, name);
            dummy.Location = location;
            return dummy;
        }

        [Fact]
        public void ABlockFitsInsideTheGridOnAFreeCellOnly()
        {
            // With a height of 9, z runs from -4 to 4, so z 5 falls outside. The y of 7 is
            // accepted, so the 2D size does not bound the vertical coordinate here.
            SpaceObject map = new SpaceObject(new Vector2(10, 9));
            // An even size reaches one cell less on the positive side: x runs from -5 to 4.
            Assert.True(map.BlockCoordinatesAreInsideMapAndFree(new Vector3(-5, 0, -4)));
            Assert.True(map.BlockCoordinatesAreInsideMapAndFree(new Vector3(4, 7, 4)));
            Assert.False(map.BlockCoordinatesAreInsideMapAndFree(new Vector3(5, 0, 0)));
            Assert.False(map.BlockCoordinatesAreInsideMapAndFree(new Vector3(0, 0, 5)));

            // After a block is added, its own cell is no longer free even though it lies inside
            // the grid.
            map.AddBlock(new Block(new Vector3(1, 3, 1), DefinitionLists.MaterialList[0]));
            Assert.False(map.BlockCoordinatesAreInsideMapAndFree(new Vector3(1, 3, 1)));

            // A buoy's block sits one above its location, and follows it when it moves.
            map.AddObject(Dummy(BuildType.BuildableItem, "Red Buoy", new Vector3(2, 0, 2)));
            Assert.False(map.BlockCoordinatesAreInsideMapAndFree(new Vector3(2, 1, 2)));
            Assert.True(map.BlockCoordinatesAreInsideMapAndFree(new Vector3(2, 0, 2)));
            // A move of one along x carries the buoy's block from (2, 1, 2) to (3, 1, 2), freeing
            // the old cell.
            map.MoveObjectBy(new Vector3(1, 0, 0));
            Assert.True(map.BlockCoordinatesAreInsideMapAndFree(new Vector3(2, 1, 2)));
            Assert.False(map.BlockCoordinatesAreInsideMapAndFree(new Vector3(3, 1, 2)));
        }

        [Fact]
        public void TurningAnItemTurnsTheCellsItTakes()
        {
            SpaceObject map = new SpaceObject(new Vector2(9, 9));
            map.AddObject(Dummy(BuildType.BuildableItem, "Sign", Vector3.Zero));
            // A sign takes x -1 to 0 and z -1 to 0; a half turn moves it to x 0 to 1 and z 0 to 1.
            Item sign = (Item)map.HitTestPrecise(new Ray(new Vector3(0, 9, 0), Vector3.Down), new Point()).Value.Value;
            Ray down = new Ray(new Vector3(1, 9, 1), Vector3.Down);
            // Before the turn, cell (1, 1) lies outside the sign, so the ray reaches the grid.
            Assert.IsType<Grid>(map.HitTestPrecise(down, new Point()).Value.Value);
            sign.Rotation = 2;
            Assert.Same(sign, map.HitTestPrecise(down, new Point()).Value.Value);
            // The cells above the sign's footprint follow the turn: (1, 1, 1) becomes taken and
            // (-1, 1, -1) is freed.
            Assert.False(map.BlockCoordinatesAreInsideMapAndFree(new Vector3(1, 1, 1)));
            Assert.True(map.BlockCoordinatesAreInsideMapAndFree(new Vector3(-1, 1, -1)));

            // A level without a shape has none in any rotation.
            Assert.Null(WorldObjectBlockManager.GetBlockListForObject("Storage", 3, 0));
            Assert.Null(WorldObjectBlockManager.GetBlockListForObject("Storage", 3, 1));
        }

        [Fact]
        public void NeighbourLinksFollowAddingAndRemovingBlocks()
        {
            SpaceObject map = new SpaceObject(new Vector2(9, 9));
            Block bottom = new Block(new Vector3(0, 0, 0), DefinitionLists.MaterialList[0]);
            Block top = new Block(new Vector3(0, 1, 0), DefinitionLists.MaterialList[0]);
            Block front = new Block(new Vector3(0, 0, 1), DefinitionLists.MaterialList[0]);
            map.AddBlock(bottom);
            map.AddBlock(top);
            map.AddBlock(front);
            // Adding a block links both sides: each new block and its existing neighbour point at
            // each other.
            Assert.Same(top, bottom.NeighbourTop);
            Assert.Same(bottom, top.NeighbourBottom);
            Assert.Same(front, bottom.NeighbourFront);
            Assert.Same(bottom, front.NeighbourBack);

            // Removing a block clears the links held by its former neighbours and drops it from
            // the saved XML.
            map.RemoveBlock(bottom);
            Assert.Null(top.NeighbourBottom);
            Assert.Null(front.NeighbourBack);
            Assert.DoesNotContain("0, 0, 0", map.ToXmlString());
        }

        [Fact]
        public void EveryKindOfObjectIsReadBackAsItWasWritten()
        {
            // Carriage returns are stripped so the comparison holds whether the writer ends lines
            // with CRLF or LF.
            Assert.Equal(AllKinds, Read(AllKinds).ToXmlString().Replace("\r", ""));
        }

        [Fact]
        public void ExportWritesValidLinesAndLeavesOutTheEmptyOnes()
        {
            // The trailing newline is trimmed before splitting so the split yields no empty last
            // element.
            string[] lines = Read(AllKinds).ToCSharpString().Replace("\r", "").TrimEnd('\n').Split('\n');
            // Ten elements give seven lines: both ShipSpawn elements and CameraStartPosition write
            // nothing. The 3D x and z of Sun and BlackHole become the two Vector2 components, for
            // example (10, 0, -10) becomes (10, -10).
            Assert.Equal(new[]
            {
                "blockList.Add(new Block(new Vector3(1, 2, -3), 4));",
                "buildingList.Add(new Building(\"Jump Portal\", new Vector3(5, 0, 5), 3, true, 2, 2) { HitPoints = 77 });",
                "itemList.Add(new Item(\"Sign\", new Vector3(-4, 0, 2), 1) { SignText = \"Say \\\"hi\\\" & <go>\" });",
                "SunPosition = new Vector2(10, -10);",
                "BlackHolePosition = new Vector2(-10, 10);",
                "PvEMissionPosition = new PVEMission(new Vector2(2, 3), \"mission\");",
                "PvPArenaPosition = new PVPArena(new Vector2(4, 5), \"arena\");"
            }, lines);
        }

        [Fact]
        public void MaterialToolsReachBuildingsOnlyWhenAsked()
        {
            SpaceObject map = Read(AllKinds);
            // Index 2 matches the portal's Material="2", while the block uses 4 and is never
            // touched by these calls.
            Classes.Material iron = DefinitionLists.MaterialList[2];
            Classes.Material gold = DefinitionLists.MaterialList[13];
            // With the flag false, buildings are skipped, so the portal keeps material 2; with
            // true it is changed to 13.
            map.ReplaceMaterial(iron, gold, false);
            Assert.Contains("Material=\"2\" HitPoints", map.ToXmlString());
            map.ReplaceMaterial(iron, gold, true);
            Assert.Contains("Material=\"13\" HitPoints", map.ToXmlString());

            map.DeleteMaterial(gold, false);
            Assert.Contains("<JumpPortal", map.ToXmlString());
            // Only the flagged delete removes the portal, and the block with material 4 survives
            // both deletes.
            map.DeleteMaterial(gold, true);
            Assert.DoesNotContain("<JumpPortal", map.ToXmlString());
            Assert.Contains("<Block", map.ToXmlString());
        }

        [Fact]
        public void CoordinatesAreWrittenTheSameInEveryCulture()
        {
            // The current culture is saved so the finally block can restore it for later tests on
            // the same thread.
            CultureInfo culture = Thread.CurrentThread.CurrentCulture;
            // German formatting uses a comma as the decimal separator, so a culture-dependent
            // writer would produce "1,5".
            Thread.CurrentThread.CurrentCulture = new CultureInfo("de-DE");
            try
            {
                Assert.Equal("1.5, 0, -2", new Vector3(1.5f, 0, -2).ToXmlString());
                // The 2D form drops y and keeps x and z.
                Assert.Equal("1.5, -2", new Vector3(1.5f, 0, -2).To2DXmlString());
                Assert.Contains("<Block Coordinates=\"1, 2, -3\"", Read(AllKinds).ToXmlString());
            }
            finally
            {
                Thread.CurrentThread.CurrentCulture = culture;
            }
        }
    }
}
