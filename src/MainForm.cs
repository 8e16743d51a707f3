/*
 * Runs a 3D editor for one space object made of blocks, buildings, items and special markers. The
 * graphics control drives the frame loop through the Initialize, LoadContent, Update and Render
 * handlers. Mouse events become a cursor ray that is hit-tested against
 * EditorState.TheSpaceObject, and what a click does depends on EditorState.EditorMode and
 * BuildMode, which the toolbar buttons and the four list views set. State is shared through the
 * static EditorState and the placementDummy field, so the handlers assume the dummy exists
 * (created in Initialize) and TheSpaceObject exists (created in LoadContent or by New/Open). The
 * File menu handlers replace TheSpaceObject or write it out as XML or C# text.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Microsoft.Xna.Framework.Input;
using Microsoft.Xna.Framework;
using MelreFen.Static;
using System.Linq;
using MelreFen.Components;
using Microsoft.Xna.Framework.Graphics;
using System.IO;
using System.Xml;
using MelreFen.Dialogs;
using MelreFen.Interfaces;
using MelreFen.Classes;
using Microsoft.Xna.Framework.Content;
using Keys = System.Windows.Forms.Keys;

namespace MelreFen
{
    public partial class MainForm : Form
    {
        #region Private Methods
        /// <summary>
        /// Unprojects the cursor through the main projection, the current camera view matrix and
        /// the control's viewport. The camera can move on every Update, so each mouse event builds
        /// a fresh ray rather than reusing an old one.
        /// </summary>
        private Ray GetMouseRay(Point mousePosition)
        {
            return ProjectionMatrices.CalculateMouseCursorRay(ProjectionMatrices.Projection.MainGame, CameraProcessor.ViewMatrix, mousePosition, graphicsDeviceControl1.GraphicsDevice.Viewport);
        }

        /// <summary>
        /// Clears every selection first, so at most one object is selected after a click. Hits on
        /// the grid count as empty space because includeGrid is false here, so clicking the grid or
        /// empty space leaves nothing selected and empties the property grid.
        /// </summary>
        private void LeftMouseButtonClickSelectionMode(Ray mouseRay, Point mousePosition)
        {
            EditorState.TheSpaceObject.UnSelectAll();
            objectPropertyGrid.SelectedObject = null;
            IGameWorldObject closestObject = GetClosestObjectHitByRay(mouseRay, mousePosition);

            if (closestObject == null)
            {
                objectPropertyGrid.SelectedObject = null;
            }
            else
            {
                closestObject.Selected = true;
                objectPropertyGrid.SelectedObject = closestObject;
            }
        }

        /// <summary>
        /// Grid hits are included so that a click needs some surface under the cursor; a click into
        /// empty space does nothing. In Block mode a hit on a Block removes it, and a grid hit is
        /// ignored because it fails the Block check. In every other build mode the dummy is placed
        /// only when it reports PlacementValid.
        /// </summary>
        private void LeftMouseButtonClickBuildMode(Ray mouseRay, Point mousePosition)
        {
            IGameWorldObject closestObject = GetClosestObjectHitByRay(mouseRay, mousePosition, true);
            if (closestObject == null) return;

            if (EditorState.BuildMode == BuildType.Block)
            {
                if (closestObject is Block) EditorState.TheSpaceObject.RemoveBlock((Block)closestObject);
            }
            else
            {
                if (placementDummy.PlacementValid)
                {
                    // The dummy object itself is handed to AddObject, and its interaction target
                    // is then cleared until the next MouseMoved hit sets a new one.
                    EditorState.TheSpaceObject.AddObject(placementDummy);
                    placementDummy.SetInteractionWith(null);
                }
            }
        }

        /// <summary>
        /// Adds a block next to the clicked face, and only in Block build mode. The new block takes
        /// the material chosen in the block list.
        /// </summary>
        private void RightMouseButtonClickBuildMode(Ray mouseRay, Point mousePosition)
        {
            if (!(EditorState.BuildMode == BuildType.Block)) return;

            IGameWorldObject closestObject = GetClosestObjectHitByRay(mouseRay, mousePosition, true);
            if (closestObject == null) return;

            // The hit object is asked for its own precise hit, and that nearest result is cast to
            // Block to get the exact block under the cursor.
            Block closestBlock = (Block)closestObject.HitTestPrecise(mouseRay, mousePosition).Value.Value;
            Block.HitDirection hitDirection = closestBlock.GetHitDirection(mouseRay);

            Vector3 berechneteDifferenz = Vector3.Zero;

            // Maps the hit face to a unit step in XNA coordinates, where Forward is (0,0,-1) and
            // Backward is (0,0,1). A Top hit on a block at (2,0,3) targets (2,1,3), and a Front
            // hit targets (2,0,4). If no case matches, the step stays zero and the target is the
            // hit block's own cell.
            switch (hitDirection)
            {
                case Block.HitDirection.Front:
                    berechneteDifferenz = Vector3.Backward;
                    break;
                case Block.HitDirection.Back:
                    berechneteDifferenz = Vector3.Forward;
                    break;
                case Block.HitDirection.Left:
                    berechneteDifferenz = Vector3.Left;
                    break;
                case Block.HitDirection.Right:
                    berechneteDifferenz = Vector3.Right;
                    break;
                case Block.HitDirection.Top:
                    berechneteDifferenz = Vector3.Up;
                    break;
                case Block.HitDirection.Bottom:
                    berechneteDifferenz = Vector3.Down;
                    break;
            }

            Vector3 newBlockPosition = closestBlock.Location + berechneteDifferenz;

            // The new block is added only when the target cell lies inside the map and holds
            // nothing, so clicks at the map edge or against a neighbour add nothing.
            if (EditorState.TheSpaceObject.BlockCoordinatesAreInsideMapAndFree(newBlockPosition))
            {
                Block b = new Block(newBlockPosition, EditorState.BuildModeMaterial);
                EditorState.TheSpaceObject.AddBlock(b);
            }
        }

        /// <summary>
        /// Returns the object of the nearest precise hit, or null when the ray hits nothing. Unless
        /// includeGrid is set, a hit whose runtime type is exactly Grid is treated as no hit.
        /// Because the check compares exact types, an object of a type derived from Grid would
        /// still be returned.
        /// </summary>
        private IGameWorldObject GetClosestObjectHitByRay(Ray mouseRay, Point mousePosition, Boolean includeGrid = false)
        {
            KeyValuePair<float, IGameWorldObject>? possibleClosestObject = EditorState.TheSpaceObject.HitTestPrecise(mouseRay, mousePosition);
            if (!possibleClosestObject.HasValue)
                return null;

            if (includeGrid)
                return possibleClosestObject.Value.Value;

            if (possibleClosestObject.Value.Value.GetType() == typeof(Grid))
                return null;

            return possibleClosestObject.Value.Value;
        }
        #endregion

        #region Private Members
        /// <summary>
        /// Passed unchanged to every render call, so objects are drawn with only their own
        /// transforms.
        /// </summary>
        private Matrix worldMatrix = Matrix.Identity;
        /// <summary>
        /// Preview of the building, item or special marker being placed. MouseMoved repositions it,
        /// the list handlers set its type, the left click adds it and the middle click rotates it.
        /// Render draws it only in non-block build modes.
        /// </summary>
        private PlacementDummy placementDummy;
        #endregion

        #region Constructors
        public MainForm()
        {
            InitializeComponent();
            // Mono scales the property grid's inner view twice, which pushes the drop-down buttons
            // out of sight; resizing the grid lays the view out again.
            objectPropertyGrid.Width += 1;
            objectPropertyGrid.Width -= 1;
            // Starts in Selection mode, which matches the Select button being checked by default
            // in the designer.
            EditorState.EditorMode = EditorMode.Selection;
        }
        #endregion
        
        #region Init, Load, Update, Render
        /// <summary>
        /// Creates the placement dummy that the mouse, list and render handlers all dereference.
        /// </summary>
        private void Initialize(GraphicsDevice graphicsDevice)
        {
            WorldObjectBlockManager.InitModules();
            placementDummy = new PlacementDummy();
        }
        
        /// <summary>
        /// Textures are loaded first because the list views built at the end read icons and
        /// material textures from them.
        /// </summary>
        private void LoadContent(ContentManager contentManager, GraphicsDevice graphicsDevice)
        {
            TextureManager.LoadGeneralWorldTextures(contentManager, graphicsDevice);
            TextureManager.LoadBlockMaterials(contentManager, graphicsDevice, DefinitionLists.MaterialList);
            TextureManager.LoadBuildingTextures(contentManager, graphicsDevice, DefinitionLists.BuildingDefinitionList);
            TextureManager.LoadItemTextures(contentManager, graphicsDevice, DefinitionLists.BuildableItemDefinitionList);
            TextureManager.LoadHUDTextures(contentManager, graphicsDevice);

            // Shaders are set up before the models, because the building and item model loads take
            // ShaderManager.LightedTextureEffect as an argument.
            ShaderManager.LoadAndSetupShaders(contentManager, graphicsDevice);
            ModelManager.LoadGeneralModels(contentManager);
            ModelManager.LoadBuildingModels(contentManager, ShaderManager.LightedTextureEffect);
            ModelManager.LoadItemModels(contentManager, ShaderManager.LightedTextureEffect);

            // The cast to Single avoids integer division. For example, 921 / 558 in ints gives 1,
            // but the cast gives about 1.65.
            Single aspectRatio = graphicsDeviceControl1.Width / (Single)graphicsDeviceControl1.Height;
            ProjectionMatrices.SetupPerspectiveFOVMatrices(aspectRatio);

            CameraProcessor.CameraPosition = new Vector3(0.0f, 5.0f, 10.0f);
            CameraProcessor.CameraRotation = Vector2.Zero;

            // The initial 9 x 9 object matches the "9 x 9" text that the designer puts in the size
            // status label.
            EditorState.TheSpaceObject = new SpaceObject(new Vector2(9, 9));

            FillBlockListView();
            FillBuildingListView();
            FillItemListView();
            FillSpecialListView();
        }

        /// <summary>
        /// Lists every material except the last three, sorted by name and skipping any without a
        /// texture. It then appends the third-from-last material, unsorted, at the end. With 10
        /// materials, indices 0–6 are sorted and listed, then index 7 is added, and indices 8 and 9
        /// never appear. The default build material is the first material in list order, not the
        /// top entry of the view.
        /// </summary>
        private void FillBlockListView()
        {
            foreach (Material p in DefinitionLists.MaterialList.Take(DefinitionLists.MaterialList.Count - 3).OrderBy(p => p.Name))
            {
                if (p.Texture == null)
                {
                    continue;
                }
                AddMaterialToListView(p);
            }
            AddMaterialToListView(DefinitionLists.MaterialList.Skip(DefinitionLists.MaterialList.Count - 3).First());

            EditorState.BuildModeMaterial = DefinitionLists.MaterialList.First();
        }

        /// <summary>
        /// Renders the texture into a 16 x 16 PNG in memory and decodes it as a System.Drawing
        /// image for the ImageList. The material name is used as the image key, item text and tag.
        /// ChangeBuildModeToBlock later finds the material with Single on that text, so names must
        /// match exactly one material.
        /// </summary>
        private void AddMaterialToListView(Material material)
        {
            MemoryStream stream = new MemoryStream();
            material.Texture.SaveAsPng(stream, 16, 16);
            System.Drawing.Image image = System.Drawing.Image.FromStream(stream);
            blockImageList.Images.Add(material.Name, image);
            ListViewItem item = new ListViewItem(material.Name);
            item.ImageKey = material.Name;
            item.Tag = material.Name;
            blocksListView.Items.Add(item);
        }

        /// <summary>
        /// The item text adds the level, so a definition named X with Level 2 shows as "X (Level
        /// 2)". That whole text, not the bare name, becomes BuildModeIdentifier and is passed to
        /// SetPlacementType. Only the image key uses the bare name.
        /// </summary>
        private void FillBuildingListView()
        {
            foreach (BuildingDefinition p in DefinitionLists.BuildingDefinitionList.OrderBy(p => p.Name))
            {
                MemoryStream stream = new MemoryStream();
                p.Icon.SaveAsPng(stream, 16, 16);
                System.Drawing.Image image = System.Drawing.Image.FromStream(stream);
                buildingImageList.Images.Add(p.Name, image);
                ListViewItem item = new ListViewItem(p.Name + " (Level " + p.Level + ")");
                item.ImageKey = p.Name;
                buildingListView.Items.Add(item);
            }
        }

        /// <summary>
        /// Unlike buildings, the item text is the bare definition name, and it is passed on as the
        /// placement identifier.
        /// </summary>
        private void FillItemListView()
        {
            foreach (BuildableItemDefinition p in DefinitionLists.BuildableItemDefinitionList.OrderBy(p => p.Name))
            {
                MemoryStream stream = new MemoryStream();
                p.Icon.SaveAsPng(stream, 16, 16);
                System.Drawing.Image image = System.Drawing.Image.FromStream(stream);
                itemImageList.Images.Add(p.Name, image);
                ListViewItem item = new ListViewItem(p.Name);
                item.ImageKey = p.Name;
                itemListView.Items.Add(item);
            }
        }

        /// <summary>
        /// Adds a fixed set of seven entries, each with a HUD texture as its icon. Entries are
        /// placed into groups that the designer defines, looked up by the group Name rather than
        /// the header. The item text is later used as BuildModeIdentifier, so these strings are
        /// what SetPlacementType receives. Both ship spawn entries use the same texture, told apart
        /// only by text.
        /// </summary>
        private void FillSpecialListView()
        {
            MemoryStream stream = new MemoryStream();
            TextureManager.SunHUDIcon.SaveAsPng(stream, 16, 16);
            System.Drawing.Image image = System.Drawing.Image.FromStream(stream);
            specialImageList.Images.Add("Sun", image);
            ListViewItem item = new ListViewItem("Sun", specialListView.Groups["generalGroup"]);
            item.ImageKey = "Sun";
            specialListView.Items.Add(item);

            stream = new MemoryStream();
            TextureManager.BlackHoleHUDIcon.SaveAsPng(stream, 16, 16);
            image = System.Drawing.Image.FromStream(stream);
            specialImageList.Images.Add("Black Hole", image);
            item = new ListViewItem("Black Hole", specialListView.Groups["generalGroup"]);
            item.ImageKey = "Black Hole";
            specialListView.Items.Add(item);

            stream = new MemoryStream();
            TextureManager.PVPArenaMarker.SaveAsPng(stream, 16, 16);
            image = System.Drawing.Image.FromStream(stream);
            specialImageList.Images.Add("PVP Arena Marker", image);
            item = new ListViewItem("PVP Arena Marker", specialListView.Groups["sandboxGroup"]);
            item.ImageKey = "PVP Arena Marker";
            specialListView.Items.Add(item);

            stream = new MemoryStream();
            TextureManager.PVEMissionMarker.SaveAsPng(stream, 16, 16);
            image = System.Drawing.Image.FromStream(stream);
            specialImageList.Images.Add("PVE Mission Marker", image);
            item = new ListViewItem("PVE Mission Marker", specialListView.Groups["sandboxGroup"]);
            item.ImageKey = "PVE Mission Marker";
            specialListView.Items.Add(item);

            stream = new MemoryStream();
            TextureManager.ShipSpawnLocation.SaveAsPng(stream, 16, 16);
            image = System.Drawing.Image.FromStream(stream);
            specialImageList.Images.Add("Neutral Ship Spawn Location", image);
            item = new ListViewItem("Neutral Ship Spawn Location", specialListView.Groups["sandboxGroup"]);
            item.ImageKey = "Neutral Ship Spawn Location";
            specialListView.Items.Add(item);

            stream = new MemoryStream();
            TextureManager.ShipSpawnLocation.SaveAsPng(stream, 16, 16);
            image = System.Drawing.Image.FromStream(stream);
            specialImageList.Images.Add("Player Ship Spawn Location", image);
            item = new ListViewItem("Player Ship Spawn Location", specialListView.Groups["pvepvpGroup"]);
            item.ImageKey = "Player Ship Spawn Location";
            specialListView.Items.Add(item);

            stream = new MemoryStream();
            TextureManager.CameraStartLocation.SaveAsPng(stream, 16, 16);
            image = System.Drawing.Image.FromStream(stream);
            specialImageList.Images.Add("Camera Start Location", image);
            item = new ListViewItem("Camera Start Location", specialListView.Groups["pvepvpGroup"]);
            item.ImageKey = "Camera Start Location";
            specialListView.Items.Add(item);
        }

        /// <summary>
        /// Polls XNA keyboard and mouse state once per frame. The view matrix is refreshed before
        /// this frame's input moves the camera, and the space object's update runs in between.
        /// </summary>
        private void Update(long gameTime)
        {
            CameraProcessor.UpdateViewMatrix();
            KeyboardState keyboardState = Keyboard.GetState();
            MouseState mouseState = Mouse.GetState();

            EditorState.TheSpaceObject.Update(gameTime);

            CameraProcessor.UpdateCameraPosition(graphicsDeviceControl1, mouseState, keyboardState, gameTime);
        }

        /// <summary>
        /// Sets depth testing with LessEqual, counter-clockwise culling and alpha blending on every
        /// frame, using new state objects each time.
        /// </summary>
        private void Render(GraphicsDevice graphicsDevice)
        {           
            RasterizerState rasterizerState = new RasterizerState();
            DepthStencilState depthStencilState = new DepthStencilState();
            depthStencilState.DepthBufferEnable = true;
            depthStencilState.DepthBufferWriteEnable = true;
            depthStencilState.DepthBufferFunction = CompareFunction.LessEqual;
            rasterizerState.CullMode = CullMode.CullCounterClockwiseFace;
            graphicsDevice.RasterizerState = rasterizerState;
            graphicsDevice.DepthStencilState = depthStencilState;
            graphicsDevice.BlendState = BlendState.AlphaBlend;

            TextureManager.RenderSignTexts(graphicsDevice);

            // Selecting the null target returns drawing to the back buffer after RenderSignTexts,
            // so whatever target that call uses, the scene below reaches the screen.
            graphicsDevice.SetRenderTarget(null);
            
            graphicsDevice.Clear(Color.Transparent);

			// Any exception while drawing the object or the dummy is swallowed, which leaves the
			// frame as far as it was drawn on the transparent clear.
			try
			{
				EditorState.TheSpaceObject.RenderObject(graphicsDevice, null, ShaderManager.LightedTextureEffect, worldMatrix, CameraProcessor.ViewMatrix, ProjectionMatrices.MainGame);
            	if (EditorState.EditorMode == EditorMode.Build && EditorState.BuildMode != BuildType.Block)
                	placementDummy.RenderObject(graphicsDevice, null, ShaderManager.LightedTextureEffect, worldMatrix, CameraProcessor.ViewMatrix, ProjectionMatrices.MainGame);
			}
			catch
			{

			}
        }
        #endregion

        #region Event Handlers
        /// <summary>
        /// Only tracks the cursor for non-block build modes. Grid hits count, so the dummy can
        /// follow the grid surface. When nothing is hit, the dummy keeps its previous target.
        /// </summary>
        private void MouseMoved(object sender, MouseEventArgs e)
        {
            if (EditorState.EditorMode == EditorMode.Build && EditorState.BuildMode != BuildType.Block)
            {
                Point mousePosition = new Point(e.X, e.Y);
                Ray mouseRay = GetMouseRay(mousePosition);
                IGameWorldObject worldObject = GetClosestObjectHitByRay(mouseRay, mousePosition, true);
                if (worldObject == null) return;

                placementDummy.SetInteractionWith(worldObject);
            }
        }

        /// <summary>
        /// Left click acts in both modes, right click only in Build mode, and middle click only
        /// while placing a non-block object.
        /// </summary>
        private void MouseClicked(object sender, MouseEventArgs e)
        {
            Point mousePosition = new Point(e.X, e.Y);
            Ray mouseRay = GetMouseRay(mousePosition);
            if (e.Button == MouseButtons.Left)
            {
                if (EditorState.EditorMode == EditorMode.Build)
                    LeftMouseButtonClickBuildMode(mouseRay, mousePosition);
                else
                    LeftMouseButtonClickSelectionMode(mouseRay, mousePosition);
            }
            else if (e.Button == MouseButtons.Right)
            {
                if (EditorState.EditorMode == EditorMode.Build)
                    RightMouseButtonClickBuildMode(mouseRay, mousePosition);
            }
            else if (e.Button == MouseButtons.Middle)
            {
                if (EditorState.EditorMode == EditorMode.Build && EditorState.BuildMode != BuildType.Block)
                {
                    // Each middle click raises the dummy's Rotation by one step, and
                    // PlacementDummy interprets the value.
                    placementDummy.Rotation = placementDummy.Rotation + 1;
                }
            }
        }

        /// <summary>
        /// The designer does not set CheckOnClick, so the checked state is flipped here and
        /// mirrored into EditorState.GridEnabled.
        /// </summary>
        private void EnableDisableGrid(object sender, EventArgs e)
        {
            buttonGrid.Checked = !buttonGrid.Checked;
            EditorState.GridEnabled = buttonGrid.Checked;
        }

        /// <summary>
        /// Both mode buttons share this handler and behave as a radio pair. The mode is then read
        /// from the Build button's state. Entering Build mode empties the property grid, so Delete
        /// cannot remove a previously selected object.
        /// </summary>
        private void ChangeEditorMode(object sender, EventArgs e)
        {
            if (sender.Equals(buttonBuildMode))
            {
                buttonSelectMode.Checked = false;
                buttonBuildMode.Checked = true;
            }
            else if (sender.Equals(buttonSelectMode))
            {
                buttonBuildMode.Checked = false;
                buttonSelectMode.Checked = true;
            }

            if (buttonBuildMode.Checked)
            {
                EditorState.EditorMode = EditorMode.Build;
                objectPropertyGrid.SelectedObject = null;
            }
            else
            {
                EditorState.EditorMode = EditorMode.Selection;
            }
        }

        /// <summary>
        /// Both camera buttons share this handler as a radio pair. Camera settings are reset on
        /// every press, even when that mode was already active, and the mode follows the Ship
        /// Designer button's state.
        /// </summary>
        private void ChangeCameraMode(object sender, EventArgs e)
        {
            if (sender.Equals(buttonFreeCameraMode))
            {
                buttonFreeCameraMode.Checked = true;
                buttonShipDesignerCameraMode.Checked = false;
                CameraProcessor.ResetCameraSettings(graphicsDeviceControl1);
            }
            else if (sender.Equals(buttonShipDesignerCameraMode))
            {
                buttonFreeCameraMode.Checked = false;
                buttonShipDesignerCameraMode.Checked = true;
                CameraProcessor.ResetCameraSettings(graphicsDeviceControl1);
            }

            if (buttonShipDesignerCameraMode.Checked)
            {
                EditorState.CameraMode = CameraMode.ShipDesigner;
            }
            else
            {
                EditorState.CameraMode = CameraMode.Sandbox;
            }
        }

        /// <summary>
        /// Clearing the other lists raises their SelectedIndexChanged events too, and deselecting
        /// raises this one with nothing selected. The Count &gt; 0 guard in each handler makes
        /// those events do nothing, so only a real selection changes the build mode. The identifier
        /// is the item text, and the material is looked up by that exact name.
        /// </summary>
        private void ChangeBuildModeToBlock(object sender, EventArgs e)
        {
            if (blocksListView.SelectedIndices.Count > 0)
            {
                buildingListView.SelectedItems.Clear();
                itemListView.SelectedItems.Clear();
                specialListView.SelectedItems.Clear();
                EditorState.BuildMode = BuildType.Block;
                EditorState.BuildModeIdentifier = blocksListView.SelectedItems[0].Text;
                EditorState.BuildModeMaterial = DefinitionLists.MaterialList.Single(p => p.Name == EditorState.BuildModeIdentifier);
                materialStatusLabel.Text = EditorState.BuildModeMaterial.ToString();
                // Blocks are placed from the right-click face logic, not from the dummy, so the
                // dummy's target is cleared.
                placementDummy.SetInteractionWith(null);
            }
        }

        /// <summary>
        /// Same guard and clearing pattern as the block list. The shown text, including its level
        /// suffix, configures the dummy.
        /// </summary>
        private void ChangeBuildModeToBuilding(object sender, EventArgs e)
        {
            if (buildingListView.SelectedIndices.Count > 0)
            {
                blocksListView.SelectedItems.Clear();
                itemListView.SelectedItems.Clear();
                specialListView.SelectedItems.Clear();
                EditorState.BuildMode = BuildType.Building;
                EditorState.BuildModeIdentifier = buildingListView.SelectedItems[0].Text;
                placementDummy.SetPlacementType(EditorState.BuildMode, EditorState.BuildModeIdentifier);
            }
        }
            
        /// <summary>
        /// Same pattern as the building list, with the bare item name as the identifier.
        /// </summary>
        private void ChangeBuildModeToItem(object sender, EventArgs e)
        {
            if (itemListView.SelectedIndices.Count > 0)
            {
                blocksListView.SelectedItems.Clear();
                buildingListView.SelectedItems.Clear();
                specialListView.SelectedItems.Clear();
                EditorState.BuildMode = BuildType.BuildableItem;
                EditorState.BuildModeIdentifier = itemListView.SelectedItems[0].Text;
                placementDummy.SetPlacementType(EditorState.BuildMode, EditorState.BuildModeIdentifier);
            }
        }

        /// <summary>
        /// Same pattern, with the fixed special entry text as the identifier.
        /// </summary>
        private void ChangeBuildModeToSpecial(object sender, EventArgs e)
        {
            if (specialListView.SelectedIndices.Count > 0)
            {
                blocksListView.SelectedItems.Clear();
                buildingListView.SelectedItems.Clear();
                itemListView.SelectedItems.Clear();
                EditorState.BuildMode = BuildType.Special;
                EditorState.BuildModeIdentifier = specialListView.SelectedItems[0].Text;
                placementDummy.SetPlacementType(EditorState.BuildMode, EditorState.BuildModeIdentifier);
            }
        }

        /// <summary>
        /// The dialog offers 11 x 11 as the default size, unlike the 9 x 9 object created at
        /// startup. The new object replaces the old one outright, and the property grid is emptied
        /// so it does not keep showing an object from the discarded map.
        /// </summary>
        private void CreateNewSpaceObject(object sender, EventArgs e)
        {
            SizeDialog dialog = new SizeDialog(11, 11);
            if (dialog.ShowDialog() == DialogResult.OK)
            {
                EditorState.TheSpaceObject = new SpaceObject(dialog.ObjectSize);
                objectPropertyGrid.SelectedObject = null;
                sizeStatusLabel.Text = (Int32)dialog.ObjectSize.X + " x " + (Int32)dialog.ObjectSize.Y;
            }
        }

        /// <summary>
        /// The dialog opens in the "terrain" folder under the program's start-up directory. The
        /// chosen XML is parsed and handed to a SpaceObject constructor, and the file becomes the
        /// target of later Save calls.
        /// </summary>
        private void Open(object sender, EventArgs e)
        {
            OpenFileDialog dialog = new OpenFileDialog();
            dialog.InitialDirectory = Application.StartupPath + "\\terrain";
            dialog.Filter = "XML-File (.xml)|*.xml";
            dialog.DefaultExt = ".xml";
            if (dialog.ShowDialog() == DialogResult.OK)
            {
                XmlDocument document = new XmlDocument();
                document.Load(dialog.FileName);
                EditorState.TheSpaceObject = new SpaceObject(document);
				EditorState.LastSavedFile = new FileInfo(dialog.FileName);
                this.Text = "MelreFen [" + EditorState.LastSavedFile.Name + "]";
            }
            // Runs whether or not a file was opened, refreshing the size label from
            // EditorState.MapSize either way.
            sizeStatusLabel.Text = (Int32)EditorState.MapSize.X + " x " + (Int32)EditorState.MapSize.Y;
        }

        /// <summary>
        /// Stores the chosen file and delegates the writing to Save. Because LastSavedFile is now
        /// set, Save writes instead of calling back here. If the dialog is cancelled, nothing is
        /// set or written.
        /// </summary>
        private void SaveAs(object sender, EventArgs e)
        {
            SaveFileDialog dialog = new SaveFileDialog();
            dialog.InitialDirectory = Application.StartupPath + "\\terrain";
            dialog.Filter = "XML-File (.xml)|*.xml";
            dialog.DefaultExt = ".xml";
            if (dialog.ShowDialog() == DialogResult.OK)
            {
                EditorState.LastSavedFile = new FileInfo(dialog.FileName);
                Save(sender, e);
            }
        }

        private void Save(object sender, EventArgs e)
        {
            // With no file yet, control goes to SaveAs. Cancelling there leaves LastSavedFile null
            // and ends without writing.
            if (EditorState.LastSavedFile == null)
            {
                SaveAs(sender, e);
            }
            else
            {
                // FileInfo.Delete does nothing when the file does not exist, so the first save to
                // a new name goes through. The writer is then opened with append false and
                // receives the whole XML text.
                EditorState.LastSavedFile.Delete();
                StreamWriter writer = new StreamWriter(EditorState.LastSavedFile.FullName, false);
                writer.Write(EditorState.TheSpaceObject.ToXmlString());
                writer.Close();
                this.Text = "MelreFen [" + EditorState.LastSavedFile.Name + "]";
            }
        }

        /// <summary>
        /// Writes the object's C# text to any chosen .txt file. It does not touch LastSavedFile or
        /// the window title, so a later Save still targets the XML file.
        /// </summary>
        private void Export(object sender, EventArgs e)
        {
            SaveFileDialog dialog = new SaveFileDialog();
            dialog.InitialDirectory = Application.StartupPath;
            dialog.Filter = "TXT-File (.txt)|*.txt";
            dialog.DefaultExt = ".txt";
            if (dialog.ShowDialog() == DialogResult.OK)
            {
                StreamWriter writer = new StreamWriter(dialog.FileName, false);
                writer.Write(EditorState.TheSpaceObject.ToCSharpString());
                writer.Close();
            }
        }

        private void Exit(object sender, EventArgs e)
        {
            // On Yes, Save runs with null arguments and may open the Save As dialog. The
            // application then exits whether or not anything was written.
            if (MessageBox.Show("You have unsaved changes. Save now?", "Unsaved", MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                Save(null, null);
            }
            Application.Exit();
        }

        private void ResizeSpaceObject(object sender, EventArgs e)
        {
            // The dialog is prefilled with the current map size, and the existing object is
            // resized in place instead of being replaced.
            SizeDialog dialog = new SizeDialog((Int32)EditorState.MapSize.X, (Int32)EditorState.MapSize.Y);
            if (dialog.ShowDialog() == DialogResult.OK)
            {
                EditorState.TheSpaceObject.ChangeSize(dialog.ObjectSize);
                sizeStatusLabel.Text = (Int32)dialog.ObjectSize.X + " x " + (Int32)dialog.ObjectSize.Y;
            }
        }

        private void MoveObject(object sender, EventArgs e)
        {
            MoveObjectDialog dialog = new MoveObjectDialog();
            if (dialog.ShowDialog() == DialogResult.OK)
            {
                // The dialog's X and Y fields map to the X and Z axes, and height stays 0.
                // Int32.Parse throws a FormatException on text that is not an integer.
                Vector3 moveVector = new Vector3(Int32.Parse(dialog.textBoxX.Text), 0, Int32.Parse(dialog.textBoxY.Text));
                EditorState.TheSpaceObject.MoveObjectBy(moveVector);
            }
        }

        private void GenerateGUID(object sender, EventArgs e)
        {
            // Each call shows a new random GUID in a dialog, and nothing else in the editor uses
            // it.
            Guid newGuid = Guid.NewGuid();
            GuidGeneratorDialog guidDialog = new GuidGeneratorDialog(newGuid.ToString());
            guidDialog.ShowDialog();
        }

        private void ReplaceMaterial(object sender, EventArgs e)
        {
            ReplaceMaterialDialog dialog = new ReplaceMaterialDialog();
            if (dialog.ShowDialog() == DialogResult.OK)
            {
                // The dialog's combo boxes are expected to hold Material objects, which the casts
                // rely on. The checkbox decides whether buildings are included in the replacement.
                Material sourceMaterial = (Material)dialog.sourceMaterial.SelectedItem;
                Material targetMaterial = (Material)dialog.targetMaterial.SelectedItem;
                EditorState.TheSpaceObject.ReplaceMaterial(sourceMaterial, targetMaterial, dialog.includeBuildings.Checked);
            }
        }

        private void BatchDelete(object sender, EventArgs e)
        {
            BatchDeleteDialog dialog = new BatchDeleteDialog();
            if (dialog.ShowDialog() == DialogResult.OK)
            {
                // Deletes by the chosen material, with the same building flag as ReplaceMaterial.
                Material targetMaterial = (Material)dialog.targetMaterial.SelectedItem;
                EditorState.TheSpaceObject.DeleteMaterial(targetMaterial, dialog.includeBuildings.Checked);
            }
        }

        /// <summary>
        /// Any key combination that includes Alt is reported as handled, so it never reaches the
        /// base dialog-key processing, such as moving focus to the menu strip.
        /// </summary>
        protected override bool ProcessDialogKey(Keys keyData)
        {
            if ((keyData & Keys.Alt) == Keys.Alt)
                return true;
            return base.ProcessDialogKey(keyData);
        }

        /// <summary>
        /// Runs for the whole form because KeyPreview is set. Delete removes whatever object the
        /// property grid shows and then empties the grid, so a second press does nothing.
        /// </summary>
        private void DeleteObject(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Delete)
            {
                if (objectPropertyGrid.SelectedObject != null)
                {
                    EditorState.TheSpaceObject.RemoveObject((IGameWorldObject)objectPropertyGrid.SelectedObject);
                    objectPropertyGrid.SelectedObject = null;
                }
            }
            // Every KeyDown, not only Delete, is marked handled. With KeyPreview set, the focused
            // control's own KeyDown handler is therefore not raised for any key.
            e.Handled = true;
        }
		#endregion

        /// <summary>
        /// Both link menu items go through OpenAddress so the Unix branch applies to each.
        /// </summary>
        private void synolixWebsiteToolStripMenuItem_Click(object sender, EventArgs e)
        {
            OpenAddress("http://forum.spacegame.example/");
        }

        private void synolixWikiToolStripMenuItem_Click(object sender, EventArgs e)
        {
            OpenAddress("http://wiki.spacegame.example/");
        }

        // Mono on Unix does not start a shell handler for an address, so xdg-open is started there.
        private void OpenAddress(string address)
        {
            if (Environment.OSVersion.Platform == PlatformID.Unix)
                System.Diagnostics.Process.Start("xdg-open", address);
            else
                System.Diagnostics.Process.Start(address);
        }

        private void aboutToolStripMenuItem_Click(object sender, EventArgs e)
        {
            MessageBox.Show("MelreFen" + Environment.NewLine + "v0.9.1" + Environment.NewLine + "by CalveVik", "Info");
        }

    }

}
