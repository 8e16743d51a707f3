/*
 * Runs each job of the editor end to end on the shared form. A test presses tool buttons, picks
 * entries in the list views, clicks in the 3D view or fills a dialog. It then checks the result,
 * mostly through the map's XML text read back on the UI thread. The constructor runs before every
 * test and gives it a new 11 x 11 map, the ship designer camera in its start view, and select
 * mode, so map and camera do not carry over from one test to the next. Most clicks land on the
 * view's centre, so each one meets whatever the clicks before it built there.
 */
using System;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml;
using MelreFen.Components;
using MelreFen.Dialogs;
using MelreFen.Static;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Input;
using ButtonState = Microsoft.Xna.Framework.Input.ButtonState;
using Xunit;

namespace MelreFen.Tests
{
    /// <summary>
    /// Each job of the editor, run through its menus, buttons and the 3D view as a user runs it.
    /// </summary>
    [Collection("Editor")]
    public class EditorJobTests
    {
        private readonly EditorFixture editor;

        public EditorJobTests(EditorFixture editor)
        {
            this.editor = editor;
            editor.OnUi(() =>
            {
                EditorState.TheSpaceObject = new SpaceObject(new Vector2(11, 11));
                EditorState.CameraMode = CameraMode.ShipDesigner;
                CameraProcessor.ResetCameraSettings(editor.View);
                editor.Press("buttonSelectMode");
            });
        }

        private string Xml
        {
            // Serialised on the UI thread each time it is read, so it shows the map as it stands
            // after the last action.
            get { return editor.OnUi(() => EditorState.TheSpaceObject.ToXmlString()); }
        }

        private void BuildBlocks(string material)
        {
            // Build mode comes first, then the material; the chosen material is what later right
            // clicks add.
            editor.Press("buttonBuildMode");
            editor.Select("blocksListView", material);
        }

        [Fact]
        public void StartFillsTheItemExplorer()
        {
            string[] blocks = editor.OnUi(() => editor.Get<ListView>("blocksListView").Items.Cast<ListViewItem>().Select(p => p.Text).ToArray());
            // The block list holds the first 37 materials of MaterialList sorted by name, then
            // Biome Placeholder at the end, 38 in all. Each entry has a 16 x 16 icon in the image
            // list.
            Assert.Equal(38, blocks.Length);
            Assert.Equal(DefinitionLists.MaterialList.Take(37).Select(p => p.Name).OrderBy(p => p), blocks.Take(37));
            Assert.Equal("Biome Placeholder", blocks.Last());
            Assert.Equal("Aluminium", blocks.First());
            Assert.Equal(38, editor.OnUi(() => editor.Get<ImageList>("blockImageList").Images.Count));
            Assert.Equal(new System.Drawing.Size(16, 16), editor.OnUi(() => editor.Get<ImageList>("blockImageList").Images[0].Size));

            string[] buildings = editor.OnUi(() => editor.Get<ListView>("buildingListView").Items.Cast<ListViewItem>().Select(p => p.Text).ToArray());
            Assert.Equal(15, buildings.Length);
            Assert.Equal("Defense Tower (Level 1)", buildings.First());
            Assert.Equal("Storage (Level 2)", buildings.Last());
            string[] items = editor.OnUi(() => editor.Get<ListView>("itemListView").Items.Cast<ListViewItem>().Select(p => p.Text).ToArray());
            Assert.Equal(13, items.Length);
            Assert.Equal("Antenna", items.First());
            Assert.Equal("White Buoy", items.Last());
            int[] groups = editor.OnUi(() => editor.Get<ListView>("specialListView").Groups.Cast<ListViewGroup>().Select(p => p.Items.Count).ToArray());
            Assert.Equal(new[] { 2, 2, 3 }, groups);
            // StatusAtStart was taken when the form first appeared, before any constructor here
            // replaced the map. So it shows the form's own start values, 9 x 9 and Aluminium, not
            // the 11 x 11 set above.
            Assert.Equal(new[] { "9 x 9", "Aluminium" }, editor.StatusAtStart);
        }

        [Fact]
        public void NewMapTakesTheSizeOnOkOnly()
        {
            // Cancel must leave the 11 x 11 map that the constructor set.
            editor.WithDialog<SizeDialog>("newToolStripMenuItem", p => { }, DialogResult.Cancel);
            Assert.Equal(new Vector2(11, 11), EditorState.MapSize);

            editor.WithDialog<SizeDialog>("newToolStripMenuItem", p => p.Controls.OfType<NumericUpDown>().ToList().ForEach(q => q.Value = 7), DialogResult.OK);
            Assert.Equal(new Vector2(7, 7), EditorState.MapSize);
            Assert.Equal("7 x 7", editor.OnUi(() => editor.Get<ToolStripStatusLabel>("sizeStatusLabel").Text));
            // An empty map serialises to just the root element with its size. Removing \r makes
            // the check independent of the platform's line ending.
            Assert.Equal("<SpaceObject Width=\"7\" Height=\"7\">\n</SpaceObject>\n", Xml.Replace("\r", ""));
        }

        [Fact]
        public void RightClicksAddBlocksAndALeftClickRemovesOne()
        {
            BuildBlocks("Granite Grey");
            Assert.Equal("Granite Grey", editor.OnUi(() => editor.Get<ToolStripStatusLabel>("materialStatusLabel").Text));
            // The Material attribute holds the material's index in MaterialList, so the expected
            // XML is built from that index.
            int id = DefinitionLists.MaterialList.FindIndex(p => p.Name == "Granite Grey");

            // The start view looks at the map's centre: its middle shows the grid cell (0, -1).
            editor.Click(MouseButtons.Right, editor.Centre.X, editor.Centre.Y);
            Assert.Contains("<Block Coordinates=\"0, 0, -1\" Material=\"" + id + "\" />", Xml);
            // The second click hits that block's front face and adds one in front of it.
            editor.Click(MouseButtons.Right, editor.Centre.X, editor.Centre.Y);
            Assert.Contains("<Block Coordinates=\"0, 0, 0\" Material=\"" + id + "\" />", Xml);

            // In build mode a left click removes the block under the pointer. The nearer block at
            // z = 0 goes, and the one behind it at z = -1 stays.
            editor.Click(MouseButtons.Left, editor.Centre.X, editor.Centre.Y);
            Assert.DoesNotContain("0, 0, 0", Xml);
            Assert.Contains("0, 0, -1", Xml);
        }

        [Fact]
        public void BuildingsItemsAndSpecialsArePlacedWithTheMouse()
        {
            editor.Press("buttonBuildMode");
            editor.Select("buildingListView", "Factory (Level 1)");
            // The move puts the preview on the centre before it is turned. OnMouseClick is raised
            // directly so that no further moves come between the turns.
            editor.Raise(editor.View, "OnMouseMove", new MouseEventArgs(MouseButtons.None, 0, editor.Centre.X, editor.Centre.Y, 0));
            // Each middle click turns the preview by a quarter, so five of them end one step past
            // a full turn, at Rotation 1.
            for (int i = 0; i < 5; i++)
                editor.Raise(editor.View, "OnMouseClick", new MouseEventArgs(MouseButtons.Middle, 1, editor.Centre.X, editor.Centre.Y, 0));
            editor.Raise(editor.View, "OnMouseClick", new MouseEventArgs(MouseButtons.Left, 1, editor.Centre.X, editor.Centre.Y, 0));
            Assert.Contains("<Factory Level=\"1\" Coordinates=\"0, 0, -1\" Rotation=\"1\" IsEnemy=\"false\" Material=\"0\" HitPoints=\"50000\"/>", Xml);

            // A second factory on the same spot would collide, so nothing is placed.
            editor.Click(MouseButtons.Left, editor.Centre.X + 1, editor.Centre.Y);
            Assert.Single(Xml.Split('\n'), p => p.Contains("<Factory"));

            editor.Select("itemListView", "Red Buoy");
            editor.Click(MouseButtons.Left, editor.Centre.X + 250, editor.Centre.Y);
            editor.Select("specialListView", "PVE Mission Marker");
            editor.Click(MouseButtons.Left, editor.Centre.X - 250, editor.Centre.Y + 100);
            XmlDocument document = new XmlDocument();
            document.LoadXml(Xml);
            // The element names differ from the list entries: Red Buoy is written as RedBuoy and
            // PVE Mission Marker as PVEMission.
            XmlElement buoy = (XmlElement)document.DocumentElement.SelectSingleNode("RedBuoy");
            XmlElement marker = (XmlElement)document.DocumentElement.SelectSingleNode("PVEMission");
            // The buoy, placed 250 pixels right of the centre, must lie past x = 2. The marker,
            // placed 250 pixels left and 100 down, must lie past x = -2, and its second
            // coordinate, the height, stays 0.
            Assert.True(float.Parse(buoy.GetAttribute("Coordinates").Split(',')[0]) > 2);
            Assert.True(float.Parse(marker.GetAttribute("Coordinates").Split(',')[0]) < -2);
            Assert.Equal("0", marker.GetAttribute("Coordinates").Split(',')[1].Trim());

            // The preview keeps the factory's quarter turn, which does not fit across the centre
            // cell of a 3 x 3 map; the next turn fits, and a turn is checked at once.
            editor.WithDialog<SizeDialog>("newToolStripMenuItem", p => p.Controls.OfType<NumericUpDown>().ToList().ForEach(q => q.Value = 3), DialogResult.OK);
            editor.Select("buildingListView", "Solar Panel (Level 1)");
            editor.Click(MouseButtons.Left, editor.Centre.X, editor.Centre.Y);
            Assert.DoesNotContain("<SolarPanel", Xml);
            editor.Click(MouseButtons.Middle, editor.Centre.X, editor.Centre.Y);
            editor.Click(MouseButtons.Left, editor.Centre.X, editor.Centre.Y);
            Assert.Contains("<SolarPanel Level=\"1\" Coordinates=\"0, 0, -1\" Rotation=\"2\"", Xml);
            // Placing lets the preview go; back on the same cell of a new map it is checked again,
            // and so is another type chosen there.
            editor.WithDialog<SizeDialog>("newToolStripMenuItem", p => p.Controls.OfType<NumericUpDown>().ToList().ForEach(q => q.Value = 3), DialogResult.OK);
            editor.Raise(editor.View, "OnMouseMove", new MouseEventArgs(MouseButtons.None, 0, editor.Centre.X, editor.Centre.Y, 0));
            editor.Select("buildingListView", "Docking Bay (Level 1)");
            editor.Click(MouseButtons.Left, editor.Centre.X, editor.Centre.Y);
            Assert.DoesNotContain("<DockingBay", Xml);
            editor.Select("buildingListView", "Solar Panel (Level 1)");
            editor.Click(MouseButtons.Left, editor.Centre.X, editor.Centre.Y);
            Assert.Contains("<SolarPanel", Xml);
        }

        [Fact]
        public void SaveWritesTheMapThatOpenReadsBack()
        {
            BuildBlocks("Lava");
            editor.Click(MouseButtons.Right, editor.Centre.X, editor.Centre.Y);
            editor.Select("itemListView", "Sign");
            editor.Click(MouseButtons.Left, editor.Centre.X + 250, editor.Centre.Y);
            // GetTempFileName creates an empty file, which Save then fills.
            string file = Path.GetTempFileName();
            // With LastSavedFile set, the Save entry writes to that file without opening a file
            // dialog, which Press could not close.
            EditorState.LastSavedFile = new FileInfo(file);
            editor.Press("saveToolStripMenuItem");
            string saved = File.ReadAllText(file);
            Assert.Equal(Xml, saved);
            Assert.Contains("<Sign ", saved);
            Assert.Equal("MelreFen [" + Path.GetFileName(file) + "]", editor.OnUi(() => editor.Form.Text));

            XmlDocument document = new XmlDocument();
            document.Load(file);
            // Loading the saved document into a new SpaceObject and serialising it again must give
            // the same text, so saving and opening lose nothing for these objects.
            editor.OnUi(() => EditorState.TheSpaceObject = new SpaceObject(document));
            Assert.Equal(saved, Xml);
            File.Delete(file);
        }

        [Fact]
        public void ExportWritesACSharpLineForEachObject()
        {
            BuildBlocks("Aluminium");
            editor.Click(MouseButtons.Right, editor.Centre.X, editor.Centre.Y);
            editor.Select("specialListView", "Camera Start Location");
            editor.Click(MouseButtons.Left, editor.Centre.X + 250, editor.Centre.Y);
            Assert.Contains("<CameraStartPosition", Xml);
            // Only the block becomes a C# line; the camera start location is in the XML but gives
            // no line. Material 0 here is Aluminium's index.
            Assert.Equal("blockList.Add(new Block(new Vector3(0, 0, -1), 0));\n", editor.OnUi(() => EditorState.TheSpaceObject.ToCSharpString()).Replace("\r", ""));
        }

        [Fact]
        public void MoveShiftsEveryCoordinate()
        {
            editor.OnUi(() => EditorState.TheSpaceObject = new SpaceObject(new Vector2(41, 41)));
            BuildBlocks("Aluminium");
            editor.Click(MouseButtons.Right, editor.Centre.X, editor.Centre.Y);
            editor.Select("specialListView", "Black Hole");
            // With the block already on the centre cell, the black hole gets the same coordinates
            // (0, 0, -1), as the check after the move shows.
            editor.Click(MouseButtons.Left, editor.Centre.X, editor.Centre.Y);
            editor.WithDialog<MoveObjectDialog>("moveToolStripMenuItem", p => { p.textBoxX.Text = "2"; p.textBoxY.Text = "3"; }, DialogResult.OK);
            // The dialog's X adds to x and its Y to z: (0, 0, -1) moved by 2 and 3 becomes (2, 0,
            // 2).
            Assert.Contains("<Block Coordinates=\"2, 0, 2\"", Xml);
            Assert.Contains("<BlackHole Coordinates=\"2, 0, 2\" />", Xml);
        }

        [Fact]
        public void ResizeChangesTheMapSize()
        {
            editor.WithDialog<SizeDialog>("resizeToolStripMenuItem", p => p.Controls.OfType<NumericUpDown>().ToList().ForEach(q => q.Value = 15), DialogResult.OK);
            Assert.Equal(new Vector2(15, 15), EditorState.MapSize);
            Assert.Equal("15 x 15", editor.OnUi(() => editor.Get<ToolStripStatusLabel>("sizeStatusLabel").Text));
            // Cell x = 7 now lies inside the map.
            Assert.True(editor.OnUi(() => EditorState.TheSpaceObject.BlockCoordinatesAreInsideMapAndFree(new Vector3(7, 0, 0))));
        }

        [Fact]
        public void ReplaceMaterialChangesOnlyTheChosenMaterial()
        {
            BuildBlocks("Gold");
            editor.Click(MouseButtons.Right, editor.Centre.X, editor.Centre.Y);
            BuildBlocks("Snow");
            // Gold goes to the centre cell (0, 0, -1), and the snow block is then added in front
            // of it at (0, 0, 0).
            editor.Click(MouseButtons.Right, editor.Centre.X, editor.Centre.Y);
            int gold = DefinitionLists.MaterialList.FindIndex(p => p.Name == "Gold");
            int snow = DefinitionLists.MaterialList.FindIndex(p => p.Name == "Snow");
            int ash = DefinitionLists.MaterialList.FindIndex(p => p.Name == "Ash");
            editor.WithDialog<ReplaceMaterialDialog>("replaceMaterialToolStripMenuItem", p =>
            {
                // The dialog's lists are taken to be in MaterialList order, so indices from
                // MaterialList select the materials.
                p.sourceMaterial.SelectedIndex = gold;
                p.targetMaterial.SelectedIndex = ash;
            }, DialogResult.OK);
            Assert.Contains("<Block Coordinates=\"0, 0, -1\" Material=\"" + ash + "\" />", Xml);
            Assert.Contains("<Block Coordinates=\"0, 0, 0\" Material=\"" + snow + "\" />", Xml);
        }

        [Fact]
        public void BatchDeleteRemovesOnlyTheChosenMaterial()
        {
            BuildBlocks("Gold");
            editor.Click(MouseButtons.Right, editor.Centre.X, editor.Centre.Y);
            BuildBlocks("Snow");
            editor.Click(MouseButtons.Right, editor.Centre.X, editor.Centre.Y);
            int gold = DefinitionLists.MaterialList.FindIndex(p => p.Name == "Gold");
            // Cancel deletes nothing. OK then removes every gold block, while the snow block at
            // (0, 0, 0) stays.
            editor.WithDialog<BatchDeleteDialog>("batchDeleteToolStripMenuItem", p => p.targetMaterial.SelectedIndex = gold, DialogResult.Cancel);
            Assert.Contains("Material=\"" + gold + "\"", Xml);
            editor.WithDialog<BatchDeleteDialog>("batchDeleteToolStripMenuItem", p => p.targetMaterial.SelectedIndex = gold, DialogResult.OK);
            Assert.DoesNotContain("Material=\"" + gold + "\"", Xml);
            Assert.Contains("<Block Coordinates=\"0, 0, 0\"", Xml);
        }

        [Fact]
        public void ASelectedObjectIsEditedInThePropertyGridAndDeleted()
        {
            editor.Press("buttonBuildMode");
            editor.Select("buildingListView", "Storage (Level 1)");
            // The storage is placed on the centre cell in build mode. Back in select mode, a left
            // click on the same point selects it and shows it in the grid.
            editor.Click(MouseButtons.Left, editor.Centre.X, editor.Centre.Y);
            editor.Press("buttonSelectMode");
            editor.Click(MouseButtons.Left, editor.Centre.X, editor.Centre.Y);
            PropertyGrid grid = editor.Get<PropertyGrid>("objectPropertyGrid");
            Building building = Assert.IsType<Building>(editor.OnUi(() => grid.SelectedObject));
            Assert.True(building.Selected);

            // The grid edits through each property's descriptor and its drop-down editor.
            editor.OnUi(() =>
            {
                PropertyDescriptorCollection properties = TypeDescriptor.GetProperties(building);
                properties["HitPoints"].SetValue(building, 1234);
                foreach (string name in new[] { "Faction", "Material" })
                {
                    System.Drawing.Design.UITypeEditor dropDown = (System.Drawing.Design.UITypeEditor)properties[name].GetEditor(typeof(System.Drawing.Design.UITypeEditor));
                    // EditValue asks the provider for the editor service and hands it a ListBox to
                    // drop down. PickLast picks the last entry, so Faction becomes the last
                    // faction, written as IsEnemy="true", and Material becomes the last material.
                    properties[name].SetValue(building, dropDown.EditValue(null, new PickLast(), properties[name].GetValue(building)));
                }
            });
            Assert.Contains("IsEnemy=\"true\" Material=\"" + (DefinitionLists.MaterialList.Count - 1) + "\" HitPoints=\"1234\"", Xml);

            // Turning in the grid turns the cells that clicks and placing meet: the storage takes
            // x 0 to 1 and z -2 to -1, and after a half turn x -1 to 0 and z -1 to 0.
            Func<float, float, object> hitAt = (x, z) => editor.OnUi(() => EditorState.TheSpaceObject.HitTestPrecise(new Ray(new Vector3(x, 9, z), Vector3.Down), new Point()).Value.Value);
            Func<float, float, bool> freeAt = (x, z) => editor.OnUi(() => EditorState.TheSpaceObject.BlockCoordinatesAreInsideMapAndFree(new Vector3(x, 0, z)));
            editor.OnUi(() => TypeDescriptor.GetProperties(building)["Rotation"].SetValue(building, 0));
            Assert.Same(building, hitAt(1, -2));
            Assert.False(freeAt(1, -2));
            editor.OnUi(() => TypeDescriptor.GetProperties(building)["Rotation"].SetValue(building, 2));
            Assert.Same(building, hitAt(-1, 0));
            // After the half turn, the ray at (1, -2) meets only the grid, and that cell is free
            // again.
            Assert.IsType<Grid>(hitAt(1, -2));
            Assert.False(freeAt(-1, 0));
            Assert.True(freeAt(1, -2));

            // Raised on the main form itself: Delete removes the selected object from the map and
            // clears the grid.
            editor.Raise(editor.Form, "OnKeyDown", new KeyEventArgs(System.Windows.Forms.Keys.Delete));
            Assert.Null(editor.OnUi(() => grid.SelectedObject));
            Assert.DoesNotContain("Storage", Xml);
        }

        /// <summary>
        /// One camera update with only this key down, then a new view matrix, so picking afterwards
        /// sees the moved camera.
        /// </summary>
        private void Hold(Microsoft.Xna.Framework.Input.Keys key)
        {
            editor.OnUi(() =>
            {
                CameraProcessor.UpdateCameraPosition(editor.View, new MouseState(), new KeyboardState(key), 500);
                CameraProcessor.UpdateViewMatrix();
            });
        }

        [Fact]
        public void KeysAndDragsMoveTheCameraAndTheButtonsResetIt()
        {
            BuildBlocks("Aluminium");
            editor.OnUi(() => editor.View.Focus());
            Hold(Microsoft.Xna.Framework.Input.Keys.Left);
            editor.Click(MouseButtons.Right, editor.Centre.X, editor.Centre.Y);
            // Holding Left moved the designer camera off its start view, so the centre click built
            // somewhere other than (0, 0, -1).
            Assert.DoesNotContain("0, 0, -1", Xml);

            // Both modes start out looking at the map's centre.
            editor.Press("buttonFreeCameraMode");
            Assert.Equal(CameraMode.Sandbox, EditorState.CameraMode);
            editor.Click(MouseButtons.Right, editor.Centre.X, editor.Centre.Y);
            Assert.Contains("<Block Coordinates=\"0, 0, -1\"", Xml);
            Hold(Microsoft.Xna.Framework.Input.Keys.D);
            editor.Click(MouseButtons.Right, editor.Centre.X, editor.Centre.Y);
            // D moved the free camera, so the third block lands elsewhere and not in front of the
            // first one at (0, 0, 0).
            Assert.Equal(3, Xml.Split('\n').Count(p => p.Contains("<Block")));
            Assert.DoesNotContain("0, 0, 0", Xml);

            editor.Press("buttonShipDesignerCameraMode");
            Assert.Equal(CameraMode.ShipDesigner, EditorState.CameraMode);
            // Switching back to the ship designer restores its start view: the centre click hits
            // the block at (0, 0, -1) and adds one in front of it.
            editor.Click(MouseButtons.Right, editor.Centre.X, editor.Centre.Y);
            Assert.Contains("<Block Coordinates=\"0, 0, 0\"", Xml);

            Vector2 turned = editor.OnUi(() =>
            {
                // Both states hold the same button down. Between them the pointer moves 100 pixels
                // along x, which must turn the camera.
                MouseState dragFrom = new MouseState(100, 100, 0, ButtonState.Released, ButtonState.Released, ButtonState.Pressed, ButtonState.Released, ButtonState.Released);
                MouseState dragTo = new MouseState(200, 100, 0, ButtonState.Released, ButtonState.Released, ButtonState.Pressed, ButtonState.Released, ButtonState.Released);
                CameraProcessor.UpdateCameraPosition(editor.View, dragFrom, new KeyboardState(), 16);
                CameraProcessor.UpdateCameraPosition(editor.View, dragTo, new KeyboardState(), 16);
                return CameraProcessor.CameraRotation;
            });
            Assert.NotEqual(0, turned.X);
        }

        [Fact]
        public void GenerateGuidShowsANewGuid()
        {
            string shown = null;
            // The text is read inside fill, on the UI thread, before the dialog is closed.
            editor.WithDialog<GuidGeneratorDialog>("generateGUIDToolStripMenuItem", p => shown = p.Controls.OfType<TextBox>().Single().Text, DialogResult.OK);
            Guid guid;
            Assert.True(Guid.TryParse(shown, out guid));
        }

        [Fact]
        public void AboutNamesTheProgram()
        {
            string title = null;
            // With Form as T, whatever dialog opens besides the main form is matched.
            editor.WithDialog<Form>("aboutToolStripMenuItem", p => title = p.Text, DialogResult.OK);
            Assert.Equal("Info", title);
        }

        [Fact]
        public void ForumAndWikiHandTheirAddressToXdgOpen()
        {
            string folder = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
            Directory.CreateDirectory(folder);
            string opened = Path.Combine(folder, "opened");
            string script = Path.Combine(folder, "xdg-open");
            // A script named xdg-open appends its first argument to the file opened instead of
            // starting a browser; chmod makes it executable.
            File.WriteAllText(script, "#!/bin/sh\necho \"$1\" >> '" + opened + "'\n");
            System.Diagnostics.Process.Start("chmod", "+x " + script).WaitForExit();
            string path = Environment.GetEnvironmentVariable("PATH");
            // Put first on PATH, with the ':' separator of Unix, so a program looking up xdg-open
            // finds this script.
            Environment.SetEnvironmentVariable("PATH", folder + ":" + path);
            try
            {
                editor.Press("synolixWebsiteToolStripMenuItem");
                // The menu entry may start the process without waiting for it, so the test polls
                // until the file holds one line, then two after the wiki entry.
                editor.WaitFor(() => File.Exists(opened) && File.ReadAllLines(opened).Length == 1 ? opened : null);
                editor.Press("synolixWikiToolStripMenuItem");
                editor.WaitFor(() => File.ReadAllLines(opened).Length == 2 ? opened : null);
            }
            finally
            {
                // PATH is restored even if a wait times out, so later tests and processes find the
                // usual xdg-open.
                Environment.SetEnvironmentVariable("PATH", path);
            }
            // Each entry handed over exactly one address, the forum's first and then the wiki's.
            Assert.Equal(new[] { "http://forum.spacegame.example/", "http://wiki.spacegame.example/" }, File.ReadAllLines(opened));
            // Opening the addresses leaves the editor window open.
            Assert.True(editor.OnUi(() => editor.Form.Visible));
            Directory.Delete(folder, true);
        }

        /// <summary>
        /// An editor service that picks the last entry of the drop-down it is shown.
        /// </summary>
        private class PickLast : IServiceProvider, System.Windows.Forms.Design.IWindowsFormsEditorService
        {
            public object GetService(Type serviceType)
            {
                // Returns itself for every service type, so EditValue finds it as its
                // IWindowsFormsEditorService.
                return this;
            }

            public void DropDownControl(Control control)
            {
                ListBox listBox = (ListBox)control;
                // Selects the last item instead of showing the list; the editor takes the
                // selection once this returns.
                listBox.SelectedIndex = listBox.Items.Count - 1;
            }

            public void CloseDropDown()
            {
            }

            public DialogResult ShowDialog(Form dialog)
            {
                return DialogResult.None;
            }
        }
    }
}
