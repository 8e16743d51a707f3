/*
 * Holds the map under edit: a grid and a skybox, a list of loose blocks, and a list of every other
 * world object. From these it draws the map, answers hit tests and free-cell checks, and writes
 * XML and C# text. Adding or removing a block links or unlinks its face neighbours and sets a
 * flag. Update then rebuilds one mesh per material for RenderObject to draw, so block edits show
 * only after the next Update. Cells taken by objects are cached per location and rotation for the
 * free-cell test. The XML constructor reads the same SpaceObject root with Width and Height that
 * ToXmlString writes.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text;
using System.Xml;
using MelreFen.Classes;
using MelreFen.Interfaces;
using MelreFen.Static;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;

namespace MelreFen.Components
{
    /// <summary>
    /// The map being edited: its grid and skybox, the loose blocks, and the buildings, items and
    /// special objects placed on it. It is saved as game XML and exported as C# lines.
    /// </summary>
    public class SpaceObject
    {
        /// <summary>
        /// Width (X) and depth (Y) in cells. It bounds the free-cell test and is written, truncated
        /// to int, as the Width and Height attributes.
        /// </summary>
        private Vector2 mapSize;

        /// <summary>
        /// Replaced by ChangeSize. It is the first hit candidate in HitTestPrecise and is drawn
        /// only while EditorState.GridEnabled is set.
        /// </summary>
        private Grid grid;

        /// <summary>
        /// Created once in the constructor and drawn first each frame; HitTestPrecise never tests
        /// it.
        /// </summary>
        private Skybox skybox;

        /// <summary>
        /// Loose blocks, kept apart from objectList. They are linked to their neighbours, meshed
        /// per material, and written before the objects in both exports.
        /// </summary>
        private List<Block> blockList = new List<Block>();

        /// <summary>
        /// Every placed object that is not a loose block. Buildings and items among them are also
        /// drawn directly by RenderObject.
        /// </summary>
        private List<IGameWorldObject> objectList = new List<IGameWorldObject>();

        /// <summary>
        /// One mesh per material, as the vertex and index arrays drawn each frame; rebuilt in
        /// Update after a block was added, removed or changed.
        /// </summary>
        private Dictionary<Material, KeyValuePair<VertexPositionNormalTexture[], int[]>> blockMeshes = new Dictionary<Material, KeyValuePair<VertexPositionNormalTexture[], int[]>>();

        /// <summary>
        /// Set by AddBlock, by RemoveBlock and by the CubeVerticesRebuildRequired event of any
        /// subscribed block; cleared only when RebuildBlockMeshes starts.
        /// </summary>
        private bool blockMeshesRebuildRequired;

        /// <summary>
        /// The cells each object occupies, with the location and rotation (as W) they were worked
        /// out for.
        /// </summary>
        private Dictionary<IGameWorldObject, KeyValuePair<Vector4, HashSet<Vector3>>> footprints = new Dictionary<IGameWorldObject, KeyValuePair<Vector4, HashSet<Vector3>>>();

        /// <summary>
        /// ChangeSize also writes EditorState.MapSize, so creating a map sets the shared editor
        /// size too.
        /// </summary>
        public SpaceObject(Vector2 size)
        {
            this.skybox = new Skybox();
            this.ChangeSize(size);
        }

        /// <summary>
        /// Reads back a map written by ToXmlString. Materials are found by id, buildings and items
        /// by their name without spaces.
        /// </summary>
        public SpaceObject(XmlDocument document)
            : this(new Vector2(Int32.Parse(document.DocumentElement.GetAttribute("Width")), Int32.Parse(document.DocumentElement.GetAttribute("Height"))))
        {
            // Only element children are read, so text and comment nodes are skipped. Every
            // element, even one of unknown name, must carry a Coordinates attribute: it is parsed
            // before the switch, and a missing value reads as empty and makes Single.Parse throw.
            foreach (XmlElement element in document.DocumentElement.ChildNodes.OfType<XmlElement>())
            {
                Vector3 location = ParseVector3(element.GetAttribute("Coordinates"));
                switch (element.Name)
                {
                    case "Block":
                        // The Material attribute is an index into MaterialList. Blocks go through
                        // AddBlock so they are linked to their neighbours and flag a mesh rebuild;
                        // all other elements are added straight to objectList.
                        this.AddBlock(new Block(location, DefinitionLists.MaterialList[Int32.Parse(element.GetAttribute("Material"))]));
                        break;
                    case "Sun":
                        this.objectList.Add(new Sun(location));
                        break;
                    case "BlackHole":
                        this.objectList.Add(new BlackHole(location));
                        break;
                    case "PVEMission":
                        this.objectList.Add(new MissionMarker(MissionType.PVE, location, element.GetAttribute("MissionId")));
                        break;
                    case "PVPArena":
                        this.objectList.Add(new MissionMarker(MissionType.PVP, location, element.GetAttribute("ArenaId")));
                        break;
                    case "ShipSpawn":
                        // Only the presence of a Player attribute decides the kind. With it the
                        // spawn belongs to a player; without it the spawn is neutral and then
                        // needs a Level attribute.
                        if (element.HasAttribute("Player"))
                            this.objectList.Add(new PlayerShipSpawnLocation(location) { PlayerNumber = Int32.Parse(element.GetAttribute("Player")) });
                        else
                            this.objectList.Add(new NeutralShipSpawnLocation(location) { Level = Int32.Parse(element.GetAttribute("Level")) });
                        break;
                    case "CameraStartPosition":
                        this.objectList.Add(new CameraMarker(location) { PlayerNumber = Int32.Parse(element.GetAttribute("Player")) });
                        break;
                    default:
                        // Any other element name is matched against building names with their
                        // spaces removed, so a building named "A B" is found from an element named
                        // AB. Buildings are tried before items, so a name matching both loads as a
                        // building.
                        BuildingDefinition building = DefinitionLists.BuildingDefinitionList.FirstOrDefault(p => p.Name.Replace(" ", "") == element.Name);
                        if (building != null)
                        {
                            this.objectList.Add(new Building(building.Name, Int32.Parse(element.GetAttribute("Level")), Int32.Parse(element.GetAttribute("Rotation")), location)
                            {
                                // Only the exact text true makes the building an enemy; a missing
                                // or different value gives Neutral. These are the two strings
                                // OwnerGridComboBox offers.
                                Faction = element.GetAttribute("IsEnemy") == "true" ? "Enemy" : "Neutral",
                                Material = DefinitionLists.MaterialList[Int32.Parse(element.GetAttribute("Material"))],
                                HitPoints = Int32.Parse(element.GetAttribute("HitPoints"))
                            });
                        }
                        else
                        {
                            // First throws InvalidOperationException when no item matches either,
                            // so a single unknown element name aborts the whole load.
                            BuildableItemDefinition item = DefinitionLists.BuildableItemDefinitionList.First(p => p.Name.Replace(" ", "") == element.Name);
                            // A missing SignText attribute reads as an empty string, which
                            // RenderObject treats as an item with no sign text.
                            this.objectList.Add(new Item(item.Name, Int32.Parse(element.GetAttribute("Rotation")), location) { SignText = element.GetAttribute("SignText") });
                        }
                        break;
                }
            }
        }

        private static Vector3 ParseVector3(string text)
        {
            // Invariant culture keeps the decimal separator a dot whatever the system locale. For
            // example, "1.5,0,-2" gives (1.5, 0, -2). Values past the third are ignored, and fewer
            // than three throw.
            float[] values = text.Split(',').Select(p => Single.Parse(p, CultureInfo.InvariantCulture)).ToArray();
            return new Vector3(values[0], values[1], values[2]);
        }

        /// <summary>
        /// Every existing block is compared, so one add is linear in the block count and loading n
        /// blocks takes quadratic time.
        /// </summary>
        public void AddBlock(Block block)
        {
            foreach (Block other in this.blockList)
            {
                // The offset points from the new block to an existing one. Example: a new block at
                // (1,0,0) and another at (0,0,0) give (-1,0,0), which is Vector3.Left, so the
                // other block becomes the new block's left neighbour and the new block becomes its
                // right. XNA's Forward is (0,0,-1), so an offset of +Z is Backward and links front
                // to back.
                Vector3 offset = other.Location - block.Location;
                if (offset == Vector3.Left) { block.NeighbourLeft = other; other.NeighbourRight = block; }
                else if (offset == Vector3.Right) { block.NeighbourRight = other; other.NeighbourLeft = block; }
                else if (offset == Vector3.Up) { block.NeighbourTop = other; other.NeighbourBottom = block; }
                else if (offset == Vector3.Down) { block.NeighbourBottom = other; other.NeighbourTop = block; }
                else if (offset == Vector3.Backward) { block.NeighbourFront = other; other.NeighbourBack = block; }
                else if (offset == Vector3.Forward) { block.NeighbourBack = other; other.NeighbourFront = block; }
            }
            this.blockList.Add(block);
            // This subscription lets later changes the block reports through the event flag a mesh
            // rebuild; RemoveBlock undoes it.
            block.CubeVerticesRebuildRequired += this.MarkBlockMeshesForRebuild;
            this.blockMeshesRebuildRequired = true;
        }

        public void RemoveBlock(Block block)
        {
            // Clearing the back-links makes each neighbour show the face that touched this block
            // on the next rebuild. The removed block keeps its own neighbour references.
            if (block.NeighbourLeft != null) block.NeighbourLeft.NeighbourRight = null;
            if (block.NeighbourRight != null) block.NeighbourRight.NeighbourLeft = null;
            if (block.NeighbourTop != null) block.NeighbourTop.NeighbourBottom = null;
            if (block.NeighbourBottom != null) block.NeighbourBottom.NeighbourTop = null;
            if (block.NeighbourFront != null) block.NeighbourFront.NeighbourBack = null;
            if (block.NeighbourBack != null) block.NeighbourBack.NeighbourFront = null;
            this.blockList.Remove(block);
            block.CubeVerticesRebuildRequired -= this.MarkBlockMeshesForRebuild;
            this.blockMeshesRebuildRequired = true;
        }

        private void MarkBlockMeshesForRebuild()
        {
            this.blockMeshesRebuildRequired = true;
        }

        /// <summary>
        /// Places the object the dummy previews at the dummy's location, rotation and level;
        /// buildings get the current build material.
        /// </summary>
        public void AddObject(PlacementDummy placementDummy)
        {
            Vector3 location = placementDummy.Location;
            if (EditorState.BuildMode == BuildType.Building)
                this.objectList.Add(new Building(placementDummy.Name, placementDummy.Level, placementDummy.Rotation, location) { Material = EditorState.BuildModeMaterial });
            else if (EditorState.BuildMode == BuildType.BuildableItem)
                this.objectList.Add(new Item(placementDummy.Name, placementDummy.Rotation, location));
            else if (placementDummy.Name == "Sun")
                this.objectList.Add(new Sun(location));
            else if (placementDummy.Name == "Black Hole")
                this.objectList.Add(new BlackHole(location));
            else if (placementDummy.Name == "PVE Mission Marker")
                this.objectList.Add(new MissionMarker(MissionType.PVE, location, string.Empty));
            else if (placementDummy.Name == "PVP Arena Marker")
                this.objectList.Add(new MissionMarker(MissionType.PVP, location, string.Empty));
            else if (placementDummy.Name == "Neutral Ship Spawn Location")
                this.objectList.Add(new NeutralShipSpawnLocation(location));
            else if (placementDummy.Name == "Player Ship Spawn Location")
                this.objectList.Add(new PlayerShipSpawnLocation(location));
            else if (placementDummy.Name == "Camera Start Location")
                this.objectList.Add(new CameraMarker(location));
        }

        public void RemoveObject(IGameWorldObject worldObject)
        {
            // Blocks live only in blockList, so they are handed to RemoveBlock to unlink their
            // neighbours and flag a rebuild. Other objects also drop their cached footprint.
            if (worldObject is Block)
            {
                this.RemoveBlock((Block)worldObject);
                return;
            }
            this.objectList.Remove(worldObject);
            this.footprints.Remove(worldObject);
        }

        public void UnSelectAll()
        {
            // Only objectList is cleared; the Selected flags of loose blocks are left as they are.
            foreach (IGameWorldObject worldObject in this.objectList)
                worldObject.Selected = false;
        }

        /// <summary>
        /// The nearest hit among the grid, the blocks and the objects, never the skybox. The
        /// object itself is returned (a Building, not its block; the Grid for a grid hit) at the
        /// distance of its nearest block.
        /// </summary>
        public KeyValuePair<float, IGameWorldObject>? HitTestPrecise(Ray clickRay, Point mousePosition)
        {
            // The grid is the first candidate, then the blocks, then the objects. Because Closer
            // keeps the earlier candidate on an equal distance, the grid wins a tie with a block,
            // and a block wins a tie with an object.
            KeyValuePair<float, IGameWorldObject>? closest = this.grid.HitTest(clickRay, mousePosition);
            foreach (Block block in this.blockList)
                closest = Closer(closest, block.HitTest(clickRay, mousePosition), block);
            foreach (IGameWorldObject worldObject in this.objectList)
                closest = Closer(closest, worldObject.HitTestPrecise(clickRay, mousePosition), worldObject);
            return closest;
        }

        /// <summary>
        /// Ignores a missing hit and any distance of zero or less. Example: a current closest at 5
        /// and a hit at 3 give (3, worldObject), while a hit at 5 or 7 keeps the current closest.
        /// The hit's own object is replaced by worldObject, so a hit on one of a building's blocks
        /// reports the building.
        /// </summary>
        private static KeyValuePair<float, IGameWorldObject>? Closer(KeyValuePair<float, IGameWorldObject>? closest, KeyValuePair<float, IGameWorldObject>? hit, IGameWorldObject worldObject)
        {
            if (hit == null || hit.Value.Key <= 0 || (closest != null && closest.Value.Key <= hit.Value.Key))
                return closest;
            return new KeyValuePair<float, IGameWorldObject>(hit.Value.Key, worldObject);
        }

        /// <summary>
        /// Returns true when the cell lies inside the map's grid and no block occupies it, neither
        /// a placed block nor one that is part of an object; false otherwise.
        /// </summary>
        public bool BlockCoordinatesAreInsideMapAndFree(Vector3 location)
        {
            // Example: width 10 gives halfWidth 5 and, being even, maxX 4, so X runs from -5 to 4,
            // ten cells. Width 11 gives halfWidth 5 (5.5 truncated) and maxX 5, so X runs from -5
            // to 5, eleven cells. Y is not bounded.
            int halfWidth = (int)(this.mapSize.X / 2f);
            int halfHeight = (int)(this.mapSize.Y / 2f);
            // An even size has one cell less on the positive side, as in Grid.
            int maxX = 2 * halfWidth == this.mapSize.X ? halfWidth - 1 : halfWidth;
            int maxZ = 2 * halfHeight == this.mapSize.Y ? halfHeight - 1 : halfHeight;
            if (location.X < -halfWidth || location.X > maxX || location.Z < -halfHeight || location.Z > maxZ)
                return false;
            // Locations are compared exactly, so a block off by a fraction does not count as
            // occupying the cell.
            if (this.blockList.Any(p => p.Location == location))
                return false;
            // Each object's footprint comes from the cache, which this call may rebuild for
            // objects that moved or turned.
            return !this.objectList.Any(p => this.GetFootprint(p).Contains(location));
        }

        /// <summary>
        /// The cache key packs the location into XYZ and the rotation into W; objects other than
        /// buildings and items use rotation 0. A moved or turned object no longer matches its key,
        /// so its cells are worked out again and stored over the old entry, for example after
        /// MoveObjectBy.
        /// </summary>
        private HashSet<Vector3> GetFootprint(IGameWorldObject worldObject)
        {
            Building building = worldObject as Building;
            Item item = worldObject as Item;
            Vector4 placement = new Vector4(worldObject.Location, building != null ? building.Rotation : item != null ? item.Rotation : 0);
            KeyValuePair<Vector4, HashSet<Vector3>> footprint;
            if (!this.footprints.TryGetValue(worldObject, out footprint) || !footprint.Key.Equals(placement))
            {
                footprint = new KeyValuePair<Vector4, HashSet<Vector3>>(placement, new HashSet<Vector3>(GetBlockLocations(worldObject)));
                this.footprints[worldObject] = footprint;
            }
            return footprint.Value;
        }

        /// <summary>
        /// The cells of an object's blocks, laid out as the object lays out its own collision
        /// blocks.
        /// </summary>
        private static IEnumerable<Vector3> GetBlockLocations(IGameWorldObject worldObject)
        {
            // Building and item block lists hold offsets relative to the object and are shifted by
            // its location; items use level 0.
            Building building = worldObject as Building;
            if (building != null)
                return WorldObjectBlockManager.GetBlockListForObject(building.Name, building.Level, building.Rotation).Select(p => new Vector3(p.X, p.Y, p.Z) + building.Location);
            Item item = worldObject as Item;
            if (item != null)
                return WorldObjectBlockManager.GetBlockListForObject(item.Name, 0, item.Rotation).Select(p => new Vector3(p.X, p.Y, p.Z) + item.Location);
            // A Sun has the black hole's shape.
            if (worldObject is BlackHole)
                return WorldObjectBlockManager.GetBlockListForSun(worldObject.Location);
            if (worldObject is CameraMarker)
                return WorldObjectBlockManager.GetBlockListForCameraLocation(worldObject.Location);
            // Every remaining type, the spawn locations included, takes the mission marker's
            // shape.
            return WorldObjectBlockManager.GetBlockListForMissionMarker(worldObject.Location);
        }

        /// <summary>
        /// Only the bounds and the grid change; blocks and objects stay where they are, even
        /// outside the new size. EditorState.MapSize is kept equal to the map's size.
        /// </summary>
        public void ChangeSize(Vector2 size)
        {
            this.mapSize = size;
            this.grid = new Grid(size);
            EditorState.MapSize = size;
        }

        /// <summary>
        /// Moves every block and object by the given vector.
        /// </summary>
        public void MoveObjectBy(Vector3 moveVector)
        {
            // Blocks and objects all shift by the same vector, so neighbour links stay valid.
            // Footprints are recomputed on next use because their cache key holds the location.
            foreach (Block block in this.blockList)
                block.Location = block.Location + moveVector;
            foreach (IGameWorldObject worldObject in this.objectList)
                worldObject.Location = worldObject.Location + moveVector;
        }

        /// <summary>
        /// Buildings are changed only on request; other objects carry no material and are never
        /// touched here.
        /// </summary>
        public void ReplaceMaterial(Material sourceMaterial, Material targetMaterial, bool includeBuildings)
        {
            foreach (Block block in this.blockList.Where(p => p.Material == sourceMaterial))
                block.Material = targetMaterial;
            if (includeBuildings)
            {
                foreach (Building building in this.objectList.OfType<Building>().Where(p => p.Material == sourceMaterial))
                    building.Material = targetMaterial;
            }
        }

        public void DeleteMaterial(Material material, bool includeBuildings)
        {
            // ToList takes a snapshot first, because RemoveBlock removes from blockList and would
            // otherwise break the enumeration.
            foreach (Block block in this.blockList.Where(p => p.Material == material).ToList())
                this.RemoveBlock(block);
            if (includeBuildings)
            {
                // The snapshot is needed again, because RemoveObject removes from objectList while
                // the buildings are being enumerated.
                foreach (Building building in this.objectList.OfType<Building>().Where(p => p.Material == material).ToList())
                    this.RemoveObject(building);
            }
        }

        public string ToXmlString()
        {
            StringBuilder builder = new StringBuilder();
            // Width and Height are truncated to int, and the XML constructor parses them back with
            // Int32.Parse.
            builder.AppendLine("<SpaceObject Width=\"" + (int)this.mapSize.X + "\" Height=\"" + (int)this.mapSize.Y + "\">");
            // Loose blocks are written before objects, each on its own line indented by two
            // spaces.
            foreach (IGameWorldObject worldObject in this.blockList.Concat(this.objectList))
                builder.AppendLine("  " + worldObject.ToXmlString());
            builder.AppendLine("</SpaceObject>");
            return builder.ToString();
        }

        public string ToCSharpString()
        {
            StringBuilder builder = new StringBuilder();
            foreach (IGameWorldObject worldObject in this.blockList.Concat(this.objectList))
            {
                string line = worldObject.ToCSharpString();
                // Objects that export nothing return null or an empty string and are skipped, so
                // the output has no blank lines.
                if (!string.IsNullOrEmpty(line))
                    builder.AppendLine(line);
            }
            return builder.ToString();
        }

        public void Update(long gameTime)
        {
            // Several edits between two updates cost only one rebuild.
            if (this.blockMeshesRebuildRequired)
                this.RebuildBlockMeshes();
        }

        /// <summary>
        /// Builds one mesh per material from the block faces that have no neighbour, or a
        /// transparent one, in front of them.
        /// </summary>
        private void RebuildBlockMeshes()
        {
            this.blockMeshesRebuildRequired = false;
            // Meshes start empty each time, so a material whose last block was removed drops out
            // of the result.
            Dictionary<Material, VertexIndex> meshes = new Dictionary<Material, VertexIndex>();
            foreach (Block block in this.blockList)
            {
                VertexIndex mesh;
                if (!meshes.TryGetValue(block.Material, out mesh))
                {
                    mesh = new VertexIndex { VerticesList = new List<VertexPositionNormalTexture>(), IndicesList = new List<int>() };
                    meshes.Add(block.Material, mesh);
                }
                // Each face is given by its normal and two edges whose cross product is the normal.
                AddFace(mesh, block, block.NeighbourFront, Vector3.Backward, Vector3.Right, Vector3.Up);
                AddFace(mesh, block, block.NeighbourBack, Vector3.Forward, Vector3.Left, Vector3.Up);
                AddFace(mesh, block, block.NeighbourRight, Vector3.Right, Vector3.Forward, Vector3.Up);
                AddFace(mesh, block, block.NeighbourLeft, Vector3.Left, Vector3.Backward, Vector3.Up);
                // Right × Forward is (1,0,0) × (0,0,-1) = (0,1,0), which is Up.
                AddFace(mesh, block, block.NeighbourTop, Vector3.Up, Vector3.Right, Vector3.Forward);
                AddFace(mesh, block, block.NeighbourBottom, Vector3.Down, Vector3.Right, Vector3.Backward);
            }
            // The lists become arrays, the form DrawUserIndexedPrimitives takes, and the new
            // dictionary replaces the old one in a single assignment.
            this.blockMeshes = meshes.ToDictionary(p => p.Key, p => new KeyValuePair<VertexPositionNormalTexture[], int[]>(p.Value.VerticesList.ToArray(), p.Value.IndicesList.ToArray()));
        }

        private static void AddFace(VertexIndex mesh, Block block, Block neighbour, Vector3 normal, Vector3 u, Vector3 v)
        {
            // A face is skipped only behind an opaque neighbour; a transparent neighbour still
            // lets it show.
            if (neighbour != null && !neighbour.Material.IsTransparent)
                return;
            // Indices are offset by the vertex count before this face, because all faces of one
            // material share one vertex list.
            int first = mesh.VerticesList.Count;
            // The block fills a unit cube centred on its location. Example: the front face of a
            // block at (0,0,0) has its centre at (0,0,0.5) and corners (-0.5,-0.5,0.5),
            // (0.5,-0.5,0.5), (0.5,0.5,0.5) and (-0.5,0.5,0.5), with texture V 1 at the bottom and
            // 0 at the top.
            Vector3 centre = block.Location + normal * 0.5f;
            mesh.VerticesList.Add(new VertexPositionNormalTexture(centre - (u + v) * 0.5f, normal, new Vector2(0, 1)));
            mesh.VerticesList.Add(new VertexPositionNormalTexture(centre + (u - v) * 0.5f, normal, new Vector2(1, 1)));
            mesh.VerticesList.Add(new VertexPositionNormalTexture(centre + (u + v) * 0.5f, normal, new Vector2(1, 0)));
            mesh.VerticesList.Add(new VertexPositionNormalTexture(centre - (u - v) * 0.5f, normal, new Vector2(0, 0)));
            // Clockwise seen from outside, so counter-clockwise culling keeps the face.
            mesh.IndicesList.AddRange(new[] { first, first + 2, first + 1, first, first + 3, first + 2 });
        }

        public void RenderObject(GraphicsDevice graphicsDevice, SpriteBatch spriteBatch, Effect textureLightingEffect, Matrix worldMatrix, Matrix viewMatrix, Matrix projectionMatrix)
        {
            // Draw order: the skybox, the grid if enabled, the block meshes, the buildings, the
            // items, then each object's own RenderObject.
            this.skybox.RenderObject(graphicsDevice, spriteBatch, textureLightingEffect, worldMatrix, viewMatrix, projectionMatrix);
            if (EditorState.GridEnabled)
                this.grid.RenderObject(graphicsDevice, spriteBatch, textureLightingEffect, worldMatrix, viewMatrix, projectionMatrix);

            // Matrices are set once, because every block mesh uses the same world, view and
            // projection.
            ShaderManager.UpdateEffectMatrices(textureLightingEffect, worldMatrix, viewMatrix, projectionMatrix);
            foreach (KeyValuePair<Material, KeyValuePair<VertexPositionNormalTexture[], int[]>> mesh in this.blockMeshes)
            {
                // Each material mesh is drawn with its own texture.
                textureLightingEffect.Parameters["tex"].SetValue(mesh.Key.Texture);
                foreach (EffectPass pass in textureLightingEffect.CurrentTechnique.Passes)
                {
                    pass.Apply();
                    // Each face adds six indices, so Length / 3 is the triangle count, two per
                    // face.
                    graphicsDevice.DrawUserIndexedPrimitives(PrimitiveType.TriangleList, mesh.Value.Key, 0, mesh.Value.Key.Length, mesh.Value.Value, 0, mesh.Value.Value.Length / 3);
                }
            }

            foreach (Building building in this.objectList.OfType<Building>())
            {
                // Tint 1 marks a selected object. It is reset to 0 after drawing so the objects
                // that follow are not tinted.
                if (building.Selected) textureLightingEffect.Parameters["tint"].SetValue(1);
                // Models are keyed by name and level; for example, level 2 gives the name followed
                // by " (L2)". The building's material texture is passed in for drawing.
                ModelManager.BuildingModelList[building.Name + " (L" + building.Level + ")"].RenderAsSingle(graphicsDevice, building.Location, textureLightingEffect, building.Material.Texture, building.Rotation, worldMatrix, viewMatrix, projectionMatrix);
                if (building.Selected) textureLightingEffect.Parameters["tint"].SetValue(0);
            }

            foreach (Item item in this.objectList.OfType<Item>())
            {
                // The definition is matched by its name with the spaces kept, unlike the
                // space-free names used when loading XML.
                Texture2D texture = DefinitionLists.BuildableItemDefinitionList.First(p => p.Name == item.Name).OwnTexture;
                // A sign shows its text once TextureManager has drawn it onto a sign texture.
                if (item.SignText != string.Empty)
                {
                    // Until the sign texture exists, the item's own texture is used, and the text
                    // is queued for generation only once.
                    if (TextureManager.SignTextTextureDictionary.ContainsKey(item.SignText))
                        texture = TextureManager.SignTextTextureDictionary[item.SignText];
                    else if (!TextureManager.SignTextsToBeGenerated.Contains(item.SignText))
                        TextureManager.SignTextsToBeGenerated.Add(item.SignText);
                }
                if (item.Selected) textureLightingEffect.Parameters["tint"].SetValue(1);
                textureLightingEffect.Parameters["tex"].SetValue(texture);
                foreach (ModelMesh mesh in ModelManager.ItemModelList[item.Name].Meshes)
                {
                    foreach (Effect currentEffect in mesh.Effects)
                        currentEffect.Parameters["World"].SetValue(Matrix.CreateRotationY(MathHelper.ToRadians(90 * item.Rotation)) * Matrix.CreateTranslation(item.Location) * worldMatrix);
                    mesh.Draw();
                }
                if (item.Selected) textureLightingEffect.Parameters["tint"].SetValue(0);
            }

            // All objects, buildings and items included, also get their own RenderObject call
            // after the shared drawing above.
            foreach (IGameWorldObject worldObject in this.objectList)
                worldObject.RenderObject(graphicsDevice, spriteBatch, textureLightingEffect, worldMatrix, viewMatrix, projectionMatrix);
        }
    }
}
