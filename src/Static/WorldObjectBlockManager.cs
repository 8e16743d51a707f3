/*
 * Supplies the cells that buildings and markers take up, as lists of whole-number offsets from an
 * object's anchor point. InitModules fills static lists with fixed shapes. GetBlockListForObject
 * then picks one by building name and level, and for a nonzero rotation turns it about the Y axis
 * in quarter turns. GetTextOffset turns a per-name fractional offset with the same Y-axis
 * rotation, but does not round the result. The sun, mission marker and camera helpers instead
 * return absolute positions built around a given center: a generated spherical shell, a
 * seven-point cross and a single point. InitModules has to run before any lookup that reads the
 * static lists.
 */
using Microsoft.Xna.Framework;
using System;
using System.Collections.Generic;
using System.Linq;

namespace MelreFen.Static
{
    /// <summary>
    /// All state is static, so every lookup in the process sees the same list objects. Running
    /// InitModules again replaces every one of them with a fresh instance.
    /// </summary>
    public static class WorldObjectBlockManager
    {
        /// <summary>
        /// One list per shape. Each Vector4 holds an X, Y, Z cell offset from the anchor plus a W
        /// flag. In these shapes W is 0 for cells enclosed between walls, floor and roof, and 1 for
        /// the rest; this class only copies W through and never reads it. All of these stay null
        /// until InitModules assigns them.
        /// </summary>
        private static List<Vector4> FactoryLevel1, FactoryLevel2, MiningTowerLevel1, DockingBayLevel1, DockingBayLevel2, Buoy, Pipe, Sign, PowerblockLevel1, Crystals, Fence, Antenna, Cables, StorageLevel1, StorageLevel2, FoundryLevel1, FoundryLevel2, SolarPanelLevel1, JumpPortalLevel1, JumpPortalLevel2, DefenseTowerLevel12, ResearchLabLevel1;
        /// <summary>
        /// Position lists without a W flag. Only the marker and camera helpers read them, and they
        /// add the given center to each entry.
        /// </summary>
        private static List<Vector3> MissionMarker, CameraLocation;

        /// <summary>
        /// Builds every shape list from scratch with new List instances; it takes no input, so the
        /// shapes are the same on every run. Until it has run, GetBlockListForObject yields null
        /// for every known name, and the marker and camera helpers throw because Select is called
        /// on a null list. A caller still holding a list from an earlier run keeps that old
        /// instance.
        /// </summary>
        public static void InitModules()
        {
            // Factory level 1 is a 5 by 5 by 5 box centered on the anchor, with x, y and z each
            // from -2 to 2, listed bottom layer first. The floor at y = -2 and the roof at y = 2
            // cover only x from -1 to 1, so the edges where they would meet the side walls are
            // left out: 15 + 3 × 25 + 15 = 105 cells.
            FactoryLevel1 = new List<Vector4>();
            FactoryLevel1.Add(new Vector4(-1, -2, -2, 1));
            FactoryLevel1.Add(new Vector4(0, -2, -2, 1));
            FactoryLevel1.Add(new Vector4(1, -2, -2, 1));

            FactoryLevel1.Add(new Vector4(-1, -2, -1, 1));
            FactoryLevel1.Add(new Vector4(0, -2, -1, 1));
            FactoryLevel1.Add(new Vector4(1, -2, -1, 1));

            FactoryLevel1.Add(new Vector4(-1, -2, 0, 1));
            FactoryLevel1.Add(new Vector4(0, -2, 0, 1));
            FactoryLevel1.Add(new Vector4(1, -2, 0, 1));

            FactoryLevel1.Add(new Vector4(-1, -2, 1, 1));
            FactoryLevel1.Add(new Vector4(0, -2, 1, 1));
            FactoryLevel1.Add(new Vector4(1, -2, 1, 1));

            FactoryLevel1.Add(new Vector4(-1, -2, 2, 1));
            FactoryLevel1.Add(new Vector4(0, -2, 2, 1));
            FactoryLevel1.Add(new Vector4(1, -2, 2, 1));

            // These are the three middle layers, y = -1 to 1. The columns at x = ±2 are walls with
            // W = 1, while x from -1 to 1 carries W = 0 over the whole z range, z = ±2 included.
            // As a result the z = ±2 faces get no W = 1 cells in these layers.
            FactoryLevel1.Add(new Vector4(-2, -1, -2, 1));
            FactoryLevel1.Add(new Vector4(-1, -1, -2, 0));
            FactoryLevel1.Add(new Vector4(0, -1, -2, 0));
            FactoryLevel1.Add(new Vector4(1, -1, -2, 0));
            FactoryLevel1.Add(new Vector4(2, -1, -2, 1));
            FactoryLevel1.Add(new Vector4(-2, -1, -1, 1));
            FactoryLevel1.Add(new Vector4(-1, -1, -1, 0));
            FactoryLevel1.Add(new Vector4(0, -1, -1, 0));
            FactoryLevel1.Add(new Vector4(1, -1, -1, 0));
            FactoryLevel1.Add(new Vector4(2, -1, -1, 1));
            FactoryLevel1.Add(new Vector4(-2, -1, 0, 1));
            FactoryLevel1.Add(new Vector4(-1, -1, 0, 0));
            FactoryLevel1.Add(new Vector4(0, -1, 0, 0));
            FactoryLevel1.Add(new Vector4(1, -1, 0, 0));
            FactoryLevel1.Add(new Vector4(2, -1, 0, 1));
            FactoryLevel1.Add(new Vector4(-2, -1, 1, 1));
            FactoryLevel1.Add(new Vector4(-1, -1, 1, 0));
            FactoryLevel1.Add(new Vector4(0, -1, 1, 0));
            FactoryLevel1.Add(new Vector4(1, -1, 1, 0));
            FactoryLevel1.Add(new Vector4(2, -1, 1, 1));
            FactoryLevel1.Add(new Vector4(-2, -1, 2, 1));
            FactoryLevel1.Add(new Vector4(-1, -1, 2, 0));
            FactoryLevel1.Add(new Vector4(0, -1, 2, 0));
            FactoryLevel1.Add(new Vector4(1, -1, 2, 0));
            FactoryLevel1.Add(new Vector4(2, -1, 2, 1));

            FactoryLevel1.Add(new Vector4(-2, 0, -2, 1));
            FactoryLevel1.Add(new Vector4(-1, 0, -2, 0));
            FactoryLevel1.Add(new Vector4(0, 0, -2, 0));
            FactoryLevel1.Add(new Vector4(1, 0, -2, 0));
            FactoryLevel1.Add(new Vector4(2, 0, -2, 1));
            FactoryLevel1.Add(new Vector4(-2, 0, -1, 1));
            FactoryLevel1.Add(new Vector4(-1, 0, -1, 0));
            FactoryLevel1.Add(new Vector4(0, 0, -1, 0));
            FactoryLevel1.Add(new Vector4(1, 0, -1, 0));
            FactoryLevel1.Add(new Vector4(2, 0, -1, 1));
            FactoryLevel1.Add(new Vector4(-2, 0, 0, 1));
            FactoryLevel1.Add(new Vector4(-1, 0, 0, 0));
            FactoryLevel1.Add(new Vector4(0, 0, 0, 0));
            FactoryLevel1.Add(new Vector4(1, 0, 0, 0));
            FactoryLevel1.Add(new Vector4(2, 0, 0, 1));
            FactoryLevel1.Add(new Vector4(-2, 0, 1, 1));
            FactoryLevel1.Add(new Vector4(-1, 0, 1, 0));
            FactoryLevel1.Add(new Vector4(0, 0, 1, 0));
            FactoryLevel1.Add(new Vector4(1, 0, 1, 0));
            FactoryLevel1.Add(new Vector4(2, 0, 1, 1));
            FactoryLevel1.Add(new Vector4(-2, 0, 2, 1));
            FactoryLevel1.Add(new Vector4(-1, 0, 2, 0));
            FactoryLevel1.Add(new Vector4(0, 0, 2, 0));
            FactoryLevel1.Add(new Vector4(1, 0, 2, 0));
            FactoryLevel1.Add(new Vector4(2, 0, 2, 1));

            FactoryLevel1.Add(new Vector4(-2, 1, -2, 1));
            FactoryLevel1.Add(new Vector4(-1, 1, -2, 0));
            FactoryLevel1.Add(new Vector4(0, 1, -2, 0));
            FactoryLevel1.Add(new Vector4(1, 1, -2, 0));
            FactoryLevel1.Add(new Vector4(2, 1, -2, 1));
            FactoryLevel1.Add(new Vector4(-2, 1, -1, 1));
            FactoryLevel1.Add(new Vector4(-1, 1, -1, 0));
            FactoryLevel1.Add(new Vector4(0, 1, -1, 0));
            FactoryLevel1.Add(new Vector4(1, 1, -1, 0));
            FactoryLevel1.Add(new Vector4(2, 1, -1, 1));
            FactoryLevel1.Add(new Vector4(-2, 1, 0, 1));
            FactoryLevel1.Add(new Vector4(-1, 1, 0, 0));
            FactoryLevel1.Add(new Vector4(0, 1, 0, 0));
            FactoryLevel1.Add(new Vector4(1, 1, 0, 0));
            FactoryLevel1.Add(new Vector4(2, 1, 0, 1));
            FactoryLevel1.Add(new Vector4(-2, 1, 1, 1));
            FactoryLevel1.Add(new Vector4(-1, 1, 1, 0));
            FactoryLevel1.Add(new Vector4(0, 1, 1, 0));
            FactoryLevel1.Add(new Vector4(1, 1, 1, 0));
            FactoryLevel1.Add(new Vector4(2, 1, 1, 1));
            FactoryLevel1.Add(new Vector4(-2, 1, 2, 1));
            FactoryLevel1.Add(new Vector4(-1, 1, 2, 0));
            FactoryLevel1.Add(new Vector4(0, 1, 2, 0));
            FactoryLevel1.Add(new Vector4(1, 1, 2, 0));
            FactoryLevel1.Add(new Vector4(2, 1, 2, 1));

            // Roof layer at y = 2, mirroring the floor.
            FactoryLevel1.Add(new Vector4(-1, 2, -2, 1));
            FactoryLevel1.Add(new Vector4(0, 2, -2, 1));
            FactoryLevel1.Add(new Vector4(1, 2, -2, 1));

            FactoryLevel1.Add(new Vector4(-1, 2, -1, 1));
            FactoryLevel1.Add(new Vector4(0, 2, -1, 1));
            FactoryLevel1.Add(new Vector4(1, 2, -1, 1));

            FactoryLevel1.Add(new Vector4(-1, 2, 0, 1));
            FactoryLevel1.Add(new Vector4(0, 2, 0, 1));
            FactoryLevel1.Add(new Vector4(1, 2, 0, 1));

            FactoryLevel1.Add(new Vector4(-1, 2, 1, 1));
            FactoryLevel1.Add(new Vector4(0, 2, 1, 1));
            FactoryLevel1.Add(new Vector4(1, 2, 1, 1));

            FactoryLevel1.Add(new Vector4(-1, 2, 2, 1));
            FactoryLevel1.Add(new Vector4(0, 2, 2, 1));
            FactoryLevel1.Add(new Vector4(1, 2, 2, 1));

            // Factory level 2 is the same kind of box grown by one cell toward +x, -z and +y, so
            // it is no longer centered on the anchor: x runs -2 to 3, y -2 to 3 and z -3 to 2.
            // Floor and roof are 4 by 6 (24 cells each) and the four wall layers are 6 by 6 (36
            // each), giving 192 cells. Each layer is listed from z = 2 down to z = -3.
            FactoryLevel2 = new List<Vector4>();
            FactoryLevel2.Add(new Vector4(-1, -2, 2, 1));
            FactoryLevel2.Add(new Vector4(0, -2, 2, 1));
            FactoryLevel2.Add(new Vector4(1, -2, 2, 1));
            FactoryLevel2.Add(new Vector4(2, -2, 2, 1));
            FactoryLevel2.Add(new Vector4(-1, -2, 1, 1));
            FactoryLevel2.Add(new Vector4(0, -2, 1, 1));
            FactoryLevel2.Add(new Vector4(1, -2, 1, 1));
            FactoryLevel2.Add(new Vector4(2, -2, 1, 1));
            FactoryLevel2.Add(new Vector4(-1, -2, 0, 1));
            FactoryLevel2.Add(new Vector4(0, -2, 0, 1));
            FactoryLevel2.Add(new Vector4(1, -2, 0, 1));
            FactoryLevel2.Add(new Vector4(2, -2, 0, 1));
            FactoryLevel2.Add(new Vector4(-1, -2, -1, 1));
            FactoryLevel2.Add(new Vector4(0, -2, -1, 1));
            FactoryLevel2.Add(new Vector4(1, -2, -1, 1));
            FactoryLevel2.Add(new Vector4(2, -2, -1, 1));
            FactoryLevel2.Add(new Vector4(-1, -2, -2, 1));
            FactoryLevel2.Add(new Vector4(0, -2, -2, 1));
            FactoryLevel2.Add(new Vector4(1, -2, -2, 1));
            FactoryLevel2.Add(new Vector4(2, -2, -2, 1));
            FactoryLevel2.Add(new Vector4(-1, -2, -3, 1));
            FactoryLevel2.Add(new Vector4(0, -2, -3, 1));
            FactoryLevel2.Add(new Vector4(1, -2, -3, 1));
            FactoryLevel2.Add(new Vector4(2, -2, -3, 1));
            // In the wall layers y = -1 to 2, x = -2 and x = 3 get W = 1, and the four columns
            // between them get W = 0 at every z.
            FactoryLevel2.Add(new Vector4(-2, -1, 2, 1));
            FactoryLevel2.Add(new Vector4(-1, -1, 2, 0));
            FactoryLevel2.Add(new Vector4(0, -1, 2, 0));
            FactoryLevel2.Add(new Vector4(1, -1, 2, 0));
            FactoryLevel2.Add(new Vector4(2, -1, 2, 0));
            FactoryLevel2.Add(new Vector4(3, -1, 2, 1));
            FactoryLevel2.Add(new Vector4(-2, -1, 1, 1));
            FactoryLevel2.Add(new Vector4(-1, -1, 1, 0));
            FactoryLevel2.Add(new Vector4(0, -1, 1, 0));
            FactoryLevel2.Add(new Vector4(1, -1, 1, 0));
            FactoryLevel2.Add(new Vector4(2, -1, 1, 0));
            FactoryLevel2.Add(new Vector4(3, -1, 1, 1));
            FactoryLevel2.Add(new Vector4(-2, -1, 0, 1));
            FactoryLevel2.Add(new Vector4(-1, -1, 0, 0));
            FactoryLevel2.Add(new Vector4(0, -1, 0, 0));
            FactoryLevel2.Add(new Vector4(1, -1, 0, 0));
            FactoryLevel2.Add(new Vector4(2, -1, 0, 0));
            FactoryLevel2.Add(new Vector4(3, -1, 0, 1));
            FactoryLevel2.Add(new Vector4(-2, -1, -1, 1));
            FactoryLevel2.Add(new Vector4(-1, -1, -1, 0));
            FactoryLevel2.Add(new Vector4(0, -1, -1, 0));
            FactoryLevel2.Add(new Vector4(1, -1, -1, 0));
            FactoryLevel2.Add(new Vector4(2, -1, -1, 0));
            FactoryLevel2.Add(new Vector4(3, -1, -1, 1));
            FactoryLevel2.Add(new Vector4(-2, -1, -2, 1));
            FactoryLevel2.Add(new Vector4(-1, -1, -2, 0));
            FactoryLevel2.Add(new Vector4(0, -1, -2, 0));
            FactoryLevel2.Add(new Vector4(1, -1, -2, 0));
            FactoryLevel2.Add(new Vector4(2, -1, -2, 0));
            FactoryLevel2.Add(new Vector4(3, -1, -2, 1));
            FactoryLevel2.Add(new Vector4(-2, -1, -3, 1));
            FactoryLevel2.Add(new Vector4(-1, -1, -3, 0));
            FactoryLevel2.Add(new Vector4(0, -1, -3, 0));
            FactoryLevel2.Add(new Vector4(1, -1, -3, 0));
            FactoryLevel2.Add(new Vector4(2, -1, -3, 0));
            FactoryLevel2.Add(new Vector4(3, -1, -3, 1));
            FactoryLevel2.Add(new Vector4(-2, 0, 2, 1));
            FactoryLevel2.Add(new Vector4(-1, 0, 2, 0));
            FactoryLevel2.Add(new Vector4(0, 0, 2, 0));
            FactoryLevel2.Add(new Vector4(1, 0, 2, 0));
            FactoryLevel2.Add(new Vector4(2, 0, 2, 0));
            FactoryLevel2.Add(new Vector4(3, 0, 2, 1));
            FactoryLevel2.Add(new Vector4(-2, 0, 1, 1));
            FactoryLevel2.Add(new Vector4(-1, 0, 1, 0));
            FactoryLevel2.Add(new Vector4(0, 0, 1, 0));
            FactoryLevel2.Add(new Vector4(1, 0, 1, 0));
            FactoryLevel2.Add(new Vector4(2, 0, 1, 0));
            FactoryLevel2.Add(new Vector4(3, 0, 1, 1));
            FactoryLevel2.Add(new Vector4(-2, 0, 0, 1));
            FactoryLevel2.Add(new Vector4(-1, 0, 0, 0));
            FactoryLevel2.Add(new Vector4(0, 0, 0, 0));
            FactoryLevel2.Add(new Vector4(1, 0, 0, 0));
            FactoryLevel2.Add(new Vector4(2, 0, 0, 0));
            FactoryLevel2.Add(new Vector4(3, 0, 0, 1));
            FactoryLevel2.Add(new Vector4(-2, 0, -1, 1));
            FactoryLevel2.Add(new Vector4(-1, 0, -1, 0));
            FactoryLevel2.Add(new Vector4(0, 0, -1, 0));
            FactoryLevel2.Add(new Vector4(1, 0, -1, 0));
            FactoryLevel2.Add(new Vector4(2, 0, -1, 0));
            FactoryLevel2.Add(new Vector4(3, 0, -1, 1));
            FactoryLevel2.Add(new Vector4(-2, 0, -2, 1));
            FactoryLevel2.Add(new Vector4(-1, 0, -2, 0));
            FactoryLevel2.Add(new Vector4(0, 0, -2, 0));
            FactoryLevel2.Add(new Vector4(1, 0, -2, 0));
            FactoryLevel2.Add(new Vector4(2, 0, -2, 0));
            FactoryLevel2.Add(new Vector4(3, 0, -2, 1));
            FactoryLevel2.Add(new Vector4(-2, 0, -3, 1));
            FactoryLevel2.Add(new Vector4(-1, 0, -3, 0));
            FactoryLevel2.Add(new Vector4(0, 0, -3, 0));
            FactoryLevel2.Add(new Vector4(1, 0, -3, 0));
            FactoryLevel2.Add(new Vector4(2, 0, -3, 0));
            FactoryLevel2.Add(new Vector4(3, 0, -3, 1));
            FactoryLevel2.Add(new Vector4(-2, 1, 2, 1));
            FactoryLevel2.Add(new Vector4(-1, 1, 2, 0));
            FactoryLevel2.Add(new Vector4(0, 1, 2, 0));
            FactoryLevel2.Add(new Vector4(1, 1, 2, 0));
            FactoryLevel2.Add(new Vector4(2, 1, 2, 0));
            FactoryLevel2.Add(new Vector4(3, 1, 2, 1));
            FactoryLevel2.Add(new Vector4(-2, 1, 1, 1));
            FactoryLevel2.Add(new Vector4(-1, 1, 1, 0));
            FactoryLevel2.Add(new Vector4(0, 1, 1, 0));
            FactoryLevel2.Add(new Vector4(1, 1, 1, 0));
            FactoryLevel2.Add(new Vector4(2, 1, 1, 0));
            FactoryLevel2.Add(new Vector4(3, 1, 1, 1));
            FactoryLevel2.Add(new Vector4(-2, 1, 0, 1));
            FactoryLevel2.Add(new Vector4(-1, 1, 0, 0));
            FactoryLevel2.Add(new Vector4(0, 1, 0, 0));
            FactoryLevel2.Add(new Vector4(1, 1, 0, 0));
            FactoryLevel2.Add(new Vector4(2, 1, 0, 0));
            FactoryLevel2.Add(new Vector4(3, 1, 0, 1));
            FactoryLevel2.Add(new Vector4(-2, 1, -1, 1));
            FactoryLevel2.Add(new Vector4(-1, 1, -1, 0));
            FactoryLevel2.Add(new Vector4(0, 1, -1, 0));
            FactoryLevel2.Add(new Vector4(1, 1, -1, 0));
            FactoryLevel2.Add(new Vector4(2, 1, -1, 0));
            FactoryLevel2.Add(new Vector4(3, 1, -1, 1));
            FactoryLevel2.Add(new Vector4(-2, 1, -2, 1));
            FactoryLevel2.Add(new Vector4(-1, 1, -2, 0));
            FactoryLevel2.Add(new Vector4(0, 1, -2, 0));
            FactoryLevel2.Add(new Vector4(1, 1, -2, 0));
            FactoryLevel2.Add(new Vector4(2, 1, -2, 0));
            FactoryLevel2.Add(new Vector4(3, 1, -2, 1));
            FactoryLevel2.Add(new Vector4(-2, 1, -3, 1));
            FactoryLevel2.Add(new Vector4(-1, 1, -3, 0));
            FactoryLevel2.Add(new Vector4(0, 1, -3, 0));
            FactoryLevel2.Add(new Vector4(1, 1, -3, 0));
            FactoryLevel2.Add(new Vector4(2, 1, -3, 0));
            FactoryLevel2.Add(new Vector4(3, 1, -3, 1));
            FactoryLevel2.Add(new Vector4(-2, 2, 2, 1));
            FactoryLevel2.Add(new Vector4(-1, 2, 2, 0));
            FactoryLevel2.Add(new Vector4(0, 2, 2, 0));
            FactoryLevel2.Add(new Vector4(1, 2, 2, 0));
            FactoryLevel2.Add(new Vector4(2, 2, 2, 0));
            FactoryLevel2.Add(new Vector4(3, 2, 2, 1));
            FactoryLevel2.Add(new Vector4(-2, 2, 1, 1));
            FactoryLevel2.Add(new Vector4(-1, 2, 1, 0));
            FactoryLevel2.Add(new Vector4(0, 2, 1, 0));
            FactoryLevel2.Add(new Vector4(1, 2, 1, 0));
            FactoryLevel2.Add(new Vector4(2, 2, 1, 0));
            FactoryLevel2.Add(new Vector4(3, 2, 1, 1));
            FactoryLevel2.Add(new Vector4(-2, 2, 0, 1));
            FactoryLevel2.Add(new Vector4(-1, 2, 0, 0));
            FactoryLevel2.Add(new Vector4(0, 2, 0, 0));
            FactoryLevel2.Add(new Vector4(1, 2, 0, 0));
            FactoryLevel2.Add(new Vector4(2, 2, 0, 0));
            FactoryLevel2.Add(new Vector4(3, 2, 0, 1));
            FactoryLevel2.Add(new Vector4(-2, 2, -1, 1));
            FactoryLevel2.Add(new Vector4(-1, 2, -1, 0));
            FactoryLevel2.Add(new Vector4(0, 2, -1, 0));
            FactoryLevel2.Add(new Vector4(1, 2, -1, 0));
            FactoryLevel2.Add(new Vector4(2, 2, -1, 0));
            FactoryLevel2.Add(new Vector4(3, 2, -1, 1));
            FactoryLevel2.Add(new Vector4(-2, 2, -2, 1));
            FactoryLevel2.Add(new Vector4(-1, 2, -2, 0));
            FactoryLevel2.Add(new Vector4(0, 2, -2, 0));
            FactoryLevel2.Add(new Vector4(1, 2, -2, 0));
            FactoryLevel2.Add(new Vector4(2, 2, -2, 0));
            FactoryLevel2.Add(new Vector4(3, 2, -2, 1));
            FactoryLevel2.Add(new Vector4(-2, 2, -3, 1));
            FactoryLevel2.Add(new Vector4(-1, 2, -3, 0));
            FactoryLevel2.Add(new Vector4(0, 2, -3, 0));
            FactoryLevel2.Add(new Vector4(1, 2, -3, 0));
            FactoryLevel2.Add(new Vector4(2, 2, -3, 0));
            FactoryLevel2.Add(new Vector4(3, 2, -3, 1));
            // Roof layer at y = 3, matching the floor's 4 by 6 footprint.
            FactoryLevel2.Add(new Vector4(-1, 3, 2, 1));
            FactoryLevel2.Add(new Vector4(0, 3, 2, 1));
            FactoryLevel2.Add(new Vector4(1, 3, 2, 1));
            FactoryLevel2.Add(new Vector4(2, 3, 2, 1));
            FactoryLevel2.Add(new Vector4(-1, 3, 1, 1));
            FactoryLevel2.Add(new Vector4(0, 3, 1, 1));
            FactoryLevel2.Add(new Vector4(1, 3, 1, 1));
            FactoryLevel2.Add(new Vector4(2, 3, 1, 1));
            FactoryLevel2.Add(new Vector4(-1, 3, 0, 1));
            FactoryLevel2.Add(new Vector4(0, 3, 0, 1));
            FactoryLevel2.Add(new Vector4(1, 3, 0, 1));
            FactoryLevel2.Add(new Vector4(2, 3, 0, 1));
            FactoryLevel2.Add(new Vector4(-1, 3, -1, 1));
            FactoryLevel2.Add(new Vector4(0, 3, -1, 1));
            FactoryLevel2.Add(new Vector4(1, 3, -1, 1));
            FactoryLevel2.Add(new Vector4(2, 3, -1, 1));
            FactoryLevel2.Add(new Vector4(-1, 3, -2, 1));
            FactoryLevel2.Add(new Vector4(0, 3, -2, 1));
            FactoryLevel2.Add(new Vector4(1, 3, -2, 1));
            FactoryLevel2.Add(new Vector4(2, 3, -2, 1));
            FactoryLevel2.Add(new Vector4(-1, 3, -3, 1));
            FactoryLevel2.Add(new Vector4(0, 3, -3, 1));
            FactoryLevel2.Add(new Vector4(1, 3, -3, 1));
            FactoryLevel2.Add(new Vector4(2, 3, -3, 1));

            // The mining tower is a single column of five cells straight above the anchor, y = 1
            // to 5. The anchor cell itself at y = 0 is not part of it.
            MiningTowerLevel1 = new List<Vector4>();
            MiningTowerLevel1.Add(new Vector4(0, 1, 0, 1));
            MiningTowerLevel1.Add(new Vector4(0, 2, 0, 1));
            MiningTowerLevel1.Add(new Vector4(0, 3, 0, 1));
            MiningTowerLevel1.Add(new Vector4(0, 4, 0, 1));
            MiningTowerLevel1.Add(new Vector4(0, 5, 0, 1));

            // The single-cell shapes differ in height. Buoy sits one cell above the anchor, while
            // Pipe below takes the anchor cell itself.
            Buoy = new List<Vector4>();
            Buoy.Add(new Vector4(0, 1, 0, 1));

            Pipe = new List<Vector4>();
            Pipe.Add(new Vector4(0, 0, 0, 1));

            // Sign is a 2 by 2 by 2 block spanning x -1 to 0, y 1 to 2 and z -1 to 0.
            // FoundryLevel1 lists the same eight offsets.
            Sign = new List<Vector4>();
            Sign.Add(new Vector4(0, 1, 0, 1));
            Sign.Add(new Vector4(0, 2, 0, 1));
            Sign.Add(new Vector4(-1, 1, 0, 1));
            Sign.Add(new Vector4(-1, 2, 0, 1));
            Sign.Add(new Vector4(0, 1, -1, 1));
            Sign.Add(new Vector4(0, 2, -1, 1));
            Sign.Add(new Vector4(-1, 1, -1, 1));
            Sign.Add(new Vector4(-1, 2, -1, 1));


            // Storage level 1 is a 2 by 2 by 2 block over x 0 to 1, y 1 to 2 and z -1 to 0. Its
            // midpoint, (0.5, 1.5, -0.5), equals the Storage base offset in GetTextOffset.
            StorageLevel1 = new List<Vector4>();
            StorageLevel1.Add(new Vector4(0, 1, 0, 1));
            StorageLevel1.Add(new Vector4(0, 2, 0, 1));
            StorageLevel1.Add(new Vector4(1, 1, 0, 1));
            StorageLevel1.Add(new Vector4(1, 2, 0, 1));

            StorageLevel1.Add(new Vector4(0, 1, -1, 1));
            StorageLevel1.Add(new Vector4(0, 2, -1, 1));
            StorageLevel1.Add(new Vector4(1, 1, -1, 1));
            StorageLevel1.Add(new Vector4(1, 2, -1, 1));

            // Level 2 widens storage to three cells in x, -1 to 1, with the same y and z ranges,
            // for 12 cells.
            StorageLevel2 = new List<Vector4>();
            StorageLevel2.Add(new Vector4(-1, 1, 0, 1));
            StorageLevel2.Add(new Vector4(-1, 2, 0, 1));
            StorageLevel2.Add(new Vector4(0, 1, 0, 1));
            StorageLevel2.Add(new Vector4(0, 2, 0, 1));
            StorageLevel2.Add(new Vector4(1, 1, 0, 1));
            StorageLevel2.Add(new Vector4(1, 2, 0, 1));

            StorageLevel2.Add(new Vector4(-1, 1, -1, 1));
            StorageLevel2.Add(new Vector4(-1, 2, -1, 1));
            StorageLevel2.Add(new Vector4(0, 1, -1, 1));
            StorageLevel2.Add(new Vector4(0, 2, -1, 1));
            StorageLevel2.Add(new Vector4(1, 1, -1, 1));
            StorageLevel2.Add(new Vector4(1, 2, -1, 1));

            // A two-cell column at y = 1 and 2. GetBlockListForObject returns it for Powerblock at
            // any level.
            PowerblockLevel1 = new List<Vector4>();
            PowerblockLevel1.Add(new Vector4(0, 1, 0, 1));
            PowerblockLevel1.Add(new Vector4(0, 2, 0, 1));

            // Crystals and Fence below are each one cell above the anchor and are returned
            // whatever the level.
            Crystals = new List<Vector4>();
            Crystals.Add(new Vector4(0, 1, 0, 1));

            Fence = new List<Vector4>();
            Fence.Add(new Vector4(0, 1, 0, 1));

            Antenna = new List<Vector4>();
            Antenna.Add(new Vector4(0, 1, 0, 1));
            Antenna.Add(new Vector4(0, 2, 0, 1));

            // Shared by Defense Tower levels 1 and 2, so both levels take the same two-cell
            // column.
            DefenseTowerLevel12 = new List<Vector4>();
            DefenseTowerLevel12.Add(new Vector4(0, 1, 0, 1));
            DefenseTowerLevel12.Add(new Vector4(0, 2, 0, 1));

            // Cables run sideways: two cells at y = 1, at x = 0 and x = 1.
            Cables = new List<Vector4>();
            Cables.Add(new Vector4(0, 1, 0, 1));
            Cables.Add(new Vector4(1, 1, 0, 1));

            // Docking bay level 1 starts with an upright wall in the z = -2 plane, 5 wide and 5
            // tall, with W = 0 in its 3 by 3 middle. The top row leaves out both corners and the
            // bottom row leaves out only x = -2, so the wall has 22 cells.
            DockingBayLevel1 = new List<Vector4>();
            DockingBayLevel1.Add(new Vector4(-1, 2, -2, 1));
            DockingBayLevel1.Add(new Vector4(0, 2, -2, 1));
            DockingBayLevel1.Add(new Vector4(1, 2, -2, 1));
            DockingBayLevel1.Add(new Vector4(-2, 1, -2, 1));
            DockingBayLevel1.Add(new Vector4(-1, 1, -2, 0));
            DockingBayLevel1.Add(new Vector4(0, 1, -2, 0));
            DockingBayLevel1.Add(new Vector4(1, 1, -2, 0));
            DockingBayLevel1.Add(new Vector4(2, 1, -2, 1));
            DockingBayLevel1.Add(new Vector4(-2, 0, -2, 1));
            DockingBayLevel1.Add(new Vector4(-1, 0, -2, 0));
            DockingBayLevel1.Add(new Vector4(0, 0, -2, 0));
            DockingBayLevel1.Add(new Vector4(1, 0, -2, 0));
            DockingBayLevel1.Add(new Vector4(2, 0, -2, 1));
            DockingBayLevel1.Add(new Vector4(-2, -1, -2, 1));
            DockingBayLevel1.Add(new Vector4(-1, -1, -2, 0));
            DockingBayLevel1.Add(new Vector4(0, -1, -2, 0));
            DockingBayLevel1.Add(new Vector4(1, -1, -2, 0));
            DockingBayLevel1.Add(new Vector4(2, -1, -2, 1));
            DockingBayLevel1.Add(new Vector4(-1, -2, -2, 1));
            DockingBayLevel1.Add(new Vector4(0, -2, -2, 1));
            DockingBayLevel1.Add(new Vector4(1, -2, -2, 1));
            DockingBayLevel1.Add(new Vector4(2, -2, -2, 1));

            // These four cells carry the bottom row on along x = 2 out to z = 2. Seen from above,
            // the shape is an L of 26 cells.
            DockingBayLevel1.Add(new Vector4(2, -2, -1, 1));
            DockingBayLevel1.Add(new Vector4(2, -2, 0, 1));
            DockingBayLevel1.Add(new Vector4(2, -2, 1, 1));
            DockingBayLevel1.Add(new Vector4(2, -2, 2, 1));

            // Level 2 moves the wall one cell toward -x and one cell up, to x -3 to 2 and y -2 to
            // 3. It also runs the x = 2 bottom row one cell further, to z = 3, for 38 cells in
            // all.
            DockingBayLevel2 = new List<Vector4>();
            DockingBayLevel2.Add(new Vector4(-2, 3, -2, 1));
            DockingBayLevel2.Add(new Vector4(-1, 3, -2, 1));
            DockingBayLevel2.Add(new Vector4(0, 3, -2, 1));
            DockingBayLevel2.Add(new Vector4(1, 3, -2, 1));
            DockingBayLevel2.Add(new Vector4(-3, 2, -2, 1));
            DockingBayLevel2.Add(new Vector4(-2, 2, -2, 0));
            DockingBayLevel2.Add(new Vector4(-1, 2, -2, 0));
            DockingBayLevel2.Add(new Vector4(0, 2, -2, 0));
            DockingBayLevel2.Add(new Vector4(1, 2, -2, 0));
            DockingBayLevel2.Add(new Vector4(2, 2, -2, 1));
            DockingBayLevel2.Add(new Vector4(-3, 1, -2, 0));
            DockingBayLevel2.Add(new Vector4(-2, 1, -2, 1));
            DockingBayLevel2.Add(new Vector4(-1, 1, -2, 0));
            DockingBayLevel2.Add(new Vector4(0, 1, -2, 0));
            DockingBayLevel2.Add(new Vector4(1, 1, -2, 0));
            DockingBayLevel2.Add(new Vector4(2, 1, -2, 1));
            DockingBayLevel2.Add(new Vector4(-3, 0, -2, 1));
            DockingBayLevel2.Add(new Vector4(-2, 0, -2, 0));
            DockingBayLevel2.Add(new Vector4(-1, 0, -2, 0));
            DockingBayLevel2.Add(new Vector4(0, 0, -2, 0));
            DockingBayLevel2.Add(new Vector4(1, 0, -2, 0));
            DockingBayLevel2.Add(new Vector4(2, 0, -2, 1));
            DockingBayLevel2.Add(new Vector4(-3, -1, -2, 1));
            DockingBayLevel2.Add(new Vector4(-2, -1, -2, 0));
            DockingBayLevel2.Add(new Vector4(-1, -1, -2, 0));
            DockingBayLevel2.Add(new Vector4(0, -1, -2, 0));
            DockingBayLevel2.Add(new Vector4(1, -1, -2, 0));
            DockingBayLevel2.Add(new Vector4(2, -1, -2, 1));
            DockingBayLevel2.Add(new Vector4(-2, -2, -2, 1));
            DockingBayLevel2.Add(new Vector4(-1, -2, -2, 1));
            DockingBayLevel2.Add(new Vector4(0, -2, -2, 1));
            DockingBayLevel2.Add(new Vector4(1, -2, -2, 1));
            DockingBayLevel2.Add(new Vector4(2, -2, -2, 1));

            DockingBayLevel2.Add(new Vector4(2, -2, -1, 1));
            DockingBayLevel2.Add(new Vector4(2, -2, 0, 1));
            DockingBayLevel2.Add(new Vector4(2, -2, 1, 1));
            DockingBayLevel2.Add(new Vector4(2, -2, 2, 1));
            DockingBayLevel2.Add(new Vector4(2, -2, 3, 1));

            // Foundry level 1 is a 2 by 2 by 2 block over x -1 to 0, y 1 to 2 and z -1 to 0. Its
            // midpoint, (-0.5, 1.5, -0.5), equals the Foundry base offset in GetTextOffset.
            FoundryLevel1 = new List<Vector4>();
            FoundryLevel1.Add(new Vector4(0, 1, 0, 1));
            FoundryLevel1.Add(new Vector4(0, 2, 0, 1));
            FoundryLevel1.Add(new Vector4(-1, 1, 0, 1));
            FoundryLevel1.Add(new Vector4(-1, 2, 0, 1));
            FoundryLevel1.Add(new Vector4(0, 1, -1, 1));
            FoundryLevel1.Add(new Vector4(0, 2, -1, 1));
            FoundryLevel1.Add(new Vector4(-1, 1, -1, 1));
            FoundryLevel1.Add(new Vector4(-1, 2, -1, 1));

            // Level 2 adds one more 2 by 2 slice at z = 1, making the block three cells deep (z -1
            // to 1, 12 cells).
            FoundryLevel2 = new List<Vector4>();
            FoundryLevel2.Add(new Vector4(0, 1, -1, 1));
            FoundryLevel2.Add(new Vector4(0, 2, -1, 1));
            FoundryLevel2.Add(new Vector4(-1, 1, -1, 1));
            FoundryLevel2.Add(new Vector4(-1, 2, -1, 1));
            FoundryLevel2.Add(new Vector4(0, 1, 0, 1));
            FoundryLevel2.Add(new Vector4(0, 2, 0, 1));
            FoundryLevel2.Add(new Vector4(-1, 1, 0, 1));
            FoundryLevel2.Add(new Vector4(-1, 2, 0, 1));
            FoundryLevel2.Add(new Vector4(0, 1, 1, 1));
            FoundryLevel2.Add(new Vector4(0, 2, 1, 1));
            FoundryLevel2.Add(new Vector4(-1, 1, 1, 1));
            FoundryLevel2.Add(new Vector4(-1, 2, 1, 1));

            // A flat row of three cells in the anchor's own layer, x -1 to 1.
            SolarPanelLevel1 = new List<Vector4>();
            SolarPanelLevel1.Add(new Vector4(0, 0, 0, 1));
            SolarPanelLevel1.Add(new Vector4(1, 0, 0, 1));
            SolarPanelLevel1.Add(new Vector4(-1, 0, 0, 1));

            // Jump portal level 1 is an upright 5 by 5 frame in the z = 0 plane, with x and y each
            // -2 to 2, listed top row first. It has 16 border cells with W = 1 around a 3 by 3
            // middle with W = 0.
            JumpPortalLevel1 = new List<Vector4>();
            JumpPortalLevel1.Add(new Vector4(-2, 2, 0, 1));
            JumpPortalLevel1.Add(new Vector4(-1, 2, 0, 1));
            JumpPortalLevel1.Add(new Vector4(0, 2, 0, 1));
            JumpPortalLevel1.Add(new Vector4(1, 2, 0, 1));
            JumpPortalLevel1.Add(new Vector4(2, 2, 0, 1));

            JumpPortalLevel1.Add(new Vector4(-2, 1, 0, 1));
            JumpPortalLevel1.Add(new Vector4(-1, 1, 0, 0));
            JumpPortalLevel1.Add(new Vector4(0, 1, 0, 0));
            JumpPortalLevel1.Add(new Vector4(1, 1, 0, 0));
            JumpPortalLevel1.Add(new Vector4(2, 1, 0, 1));

            JumpPortalLevel1.Add(new Vector4(-2, 0, 0, 1));
            JumpPortalLevel1.Add(new Vector4(-1, 0, 0, 0));
            JumpPortalLevel1.Add(new Vector4(0, 0, 0, 0));
            JumpPortalLevel1.Add(new Vector4(1, 0, 0, 0));
            JumpPortalLevel1.Add(new Vector4(2, 0, 0, 1));

            JumpPortalLevel1.Add(new Vector4(-2, -1, 0, 1));
            JumpPortalLevel1.Add(new Vector4(-1, -1, 0, 0));
            JumpPortalLevel1.Add(new Vector4(0, -1, 0, 0));
            JumpPortalLevel1.Add(new Vector4(1, -1, 0, 0));
            JumpPortalLevel1.Add(new Vector4(2, -1, 0, 1));

            JumpPortalLevel1.Add(new Vector4(-2, -2, 0, 1));
            JumpPortalLevel1.Add(new Vector4(-1, -2, 0, 1));
            JumpPortalLevel1.Add(new Vector4(0, -2, 0, 1));
            JumpPortalLevel1.Add(new Vector4(1, -2, 0, 1));
            JumpPortalLevel1.Add(new Vector4(2, -2, 0, 1));

            // Level 2 widens the frame to six columns, x -3 to 2, and keeps the five rows. The
            // middle grows to 4 by 3 cells with W = 0, for 30 cells in all.
            JumpPortalLevel2 = new List<Vector4>();
            JumpPortalLevel2.Add(new Vector4(-3, 2, 0, 1));
            JumpPortalLevel2.Add(new Vector4(-2, 2, 0, 1));
            JumpPortalLevel2.Add(new Vector4(-1, 2, 0, 1));
            JumpPortalLevel2.Add(new Vector4(0, 2, 0, 1));
            JumpPortalLevel2.Add(new Vector4(1, 2, 0, 1));
            JumpPortalLevel2.Add(new Vector4(2, 2, 0, 1));

            JumpPortalLevel2.Add(new Vector4(-3, 1, 0, 1));
            JumpPortalLevel2.Add(new Vector4(-2, 1, 0, 0));
            JumpPortalLevel2.Add(new Vector4(-1, 1, 0, 0));
            JumpPortalLevel2.Add(new Vector4(0, 1, 0, 0));
            JumpPortalLevel2.Add(new Vector4(1, 1, 0, 0));
            JumpPortalLevel2.Add(new Vector4(2, 1, 0, 1));

            JumpPortalLevel2.Add(new Vector4(-3, 0, 0, 1));
            JumpPortalLevel2.Add(new Vector4(-2, 0, 0, 0));
            JumpPortalLevel2.Add(new Vector4(-1, 0, 0, 0));
            JumpPortalLevel2.Add(new Vector4(0, 0, 0, 0));
            JumpPortalLevel2.Add(new Vector4(1, 0, 0, 0));
            JumpPortalLevel2.Add(new Vector4(2, 0, 0, 1));

            JumpPortalLevel2.Add(new Vector4(-3, -1, 0, 1));
            JumpPortalLevel2.Add(new Vector4(-2, -1, 0, 0));
            JumpPortalLevel2.Add(new Vector4(-1, -1, 0, 0));
            JumpPortalLevel2.Add(new Vector4(0, -1, 0, 0));
            JumpPortalLevel2.Add(new Vector4(1, -1, 0, 0));
            JumpPortalLevel2.Add(new Vector4(2, -1, 0, 1));

            JumpPortalLevel2.Add(new Vector4(-3, -2, 0, 1));
            JumpPortalLevel2.Add(new Vector4(-2, -2, 0, 1));
            JumpPortalLevel2.Add(new Vector4(-1, -2, 0, 1));
            JumpPortalLevel2.Add(new Vector4(0, -2, 0, 1));
            JumpPortalLevel2.Add(new Vector4(1, -2, 0, 1));
            JumpPortalLevel2.Add(new Vector4(2, -2, 0, 1));

            // Research lab level 1 is a 2 by 2 by 2 cube that includes the anchor cell, with x, y
            // and z each 0 to 1. Unlike most shapes here it extends toward +z.
            ResearchLabLevel1 = new List<Vector4>();
            ResearchLabLevel1.Add(new Vector4(0, 0, 0, 1));
            ResearchLabLevel1.Add(new Vector4(0, 1, 0, 1));
            ResearchLabLevel1.Add(new Vector4(1, 0, 0, 1));
            ResearchLabLevel1.Add(new Vector4(1, 1, 0, 1));

            ResearchLabLevel1.Add(new Vector4(0, 0, 1, 1));
            ResearchLabLevel1.Add(new Vector4(0, 1, 1, 1));
            ResearchLabLevel1.Add(new Vector4(1, 0, 1, 1));
            ResearchLabLevel1.Add(new Vector4(1, 1, 1, 1));

            // The center plus its six face neighbours, one unit each way along every axis, forming
            // a 3D cross of seven points.
            MissionMarker = new List<Vector3>();
            MissionMarker.Add(Vector3.Zero);
            MissionMarker.Add(Vector3.Left);
            MissionMarker.Add(Vector3.Right);
            MissionMarker.Add(Vector3.Up);
            MissionMarker.Add(Vector3.Down);
            MissionMarker.Add(Vector3.Forward);
            MissionMarker.Add(Vector3.Backward);

            // A single zero offset, so GetBlockListForCameraLocation returns only the center
            // itself.
            CameraLocation = new List<Vector3>();
            CameraLocation.Add(Vector3.Zero);
        }

        /// <summary>
        /// Looks up the shape for a building name and level, and for a nonzero rotation returns a
        /// rotated copy. A null name gives an empty list, and a name or level with no shape gives
        /// null. Otherwise the result is a list of cell offsets with W carried over. The range of
        /// rotation is not checked; any integer is read as a count of quarter turns.
        /// </summary>
        public static List<Vector4> GetBlockListForObject(String buildingName, int level, int rotation)
        {
            // A null name gets an empty list rather than null, which also keeps the EndsWith calls
            // below from running on null.
            if (buildingName == null)
                return new List<Vector4>();

            // Rotation 0 hands back the stored list object itself, not a copy. Editing that list
            // therefore changes the shape for every later lookup, rotated ones included, since
            // they read it through the recursive call.
            if (rotation == 0)
            {
                // Names are compared with exact, case-sensitive ==, so a variant such as "factory"
                // falls through to null. A known name with an unlisted level, such as Factory
                // level 3, leaves its branch and also reaches the final return null.
                if (buildingName == "Factory")
                {
                    if (level == 1)
                        return FactoryLevel1;
                    if (level == 2)
                        return FactoryLevel2;

                }
                else if (buildingName == "Mining Tower")
                {
                    if (level == 1)
                        return MiningTowerLevel1;
                }
                else if (buildingName == "Storage")
                {
                    if (level == 1)
                        return StorageLevel1;
                    if (level == 2)
                        return StorageLevel2;

                }
                else if (buildingName == "Powerblock")
                {
                    // Powerblock ignores level entirely. So do Buoy, Sign, Crystalfield, Fence,
                    // Antenna, Pipe Straight and Cables below.
                    return PowerblockLevel1;
                }
                else if (buildingName == "Docking Bay")
                {
                    if (level == 1)
                        return DockingBayLevel1;
                    if (level == 2)
                        return DockingBayLevel2;
                }
                else if (buildingName == "Solar Panel")
                {
                    if (level == 1)
                        return SolarPanelLevel1;
                }
                else if (buildingName.EndsWith("Buoy"))
                {
                    // This is a suffix match, so any name ending in "Buoy", whatever comes before
                    // it, gets the buoy shape. The Crystalfield branch below works the same way.
                    return Buoy;
                }
                else if (buildingName == "Sign")
                {
                    return Sign;
                }
                else if (buildingName.EndsWith("Crystalfield"))
                {
                    return Crystals;
                }
                else if (buildingName == "Fence")
                {
                    return Fence;
                }
                else if (buildingName == "Antenna")
                {
                    return Antenna;
                }
                else if (buildingName == "Pipe Straight")
                {
                    return Pipe;
                }
                else if (buildingName == "Cables")
                {
                    return Cables;
                }
                else if (buildingName == "Foundry")
                {
                    if (level == 1)
                        return FoundryLevel1;
                    if (level == 2)
                        return FoundryLevel2;
                }
                else if (buildingName == "Jump Portal")
                {
                    if (level == 1)
                        return JumpPortalLevel1;
                    if (level == 2)
                        return JumpPortalLevel2;
                }
                else if (buildingName == "Defense Tower")
                {
                    // Both levels map to the same list.
                    if (level == 1)
                        return DefenseTowerLevel12;
                    if (level == 2)
                        return DefenseTowerLevel12;
                }
                else if (buildingName == "Research Lab")
                {
                    if (level == 1)
                        return ResearchLabLevel1;
                }
            }
            else
            {
                // Builds a turn of 90 × rotation degrees about Y. Under XNA's row-vector
                // convention one quarter turn sends (x, y, z) to (z, y, -x): (1, 0, 0) becomes (0,
                // 0, -1), and (0, 0, 1) becomes (1, 0, 0). After rounding, rotation -1 gives the
                // same cells as 3, and 4 gives the unrotated cells.
                Matrix rMatrix = Matrix.CreateRotationY(MathHelper.ToRadians(90 * rotation));
                // A new list, so rotated results belong to the caller and never share storage with
                // the stored shapes, unlike the rotation-0 case.
                List<Vector4> rotatedBlockList = new List<Vector4>();
                // This recursive call with rotation 0 always lands in the rotation-0 branch, so it
                // never recurses further. When that branch has no shape for the name or level it
                // returns null, and so does this one.
                List<Vector4> baseBlockList = GetBlockListForObject(buildingName, level, 0);
                if (baseBlockList == null)
                    return null;

                // Walks the base shape in order, so the rotated list keeps the same count and
                // order. Element i of both lists describes the same cell.
                foreach (Vector4 p in baseBlockList)
                {
                    // Rotate it
                    Vector3 rotatedPosition = Vector3.Transform(new Vector3(p.X, p.Y, p.Z), rMatrix);
                    // Round out any equation weirdness
                    rotatedPosition.X = (int)Math.Round(rotatedPosition.X);
                    // The float sine and cosine of 90 degrees are not exact, so a transformed 1
                    // can come out just below 1 and a 0 as a tiny nonzero value. Rounding each
                    // axis restores whole offsets; the (int) cast then drops nothing, and the
                    // value is stored back as a float.
                    rotatedPosition.Y = (int)Math.Round(rotatedPosition.Y);
                    rotatedPosition.Z = (int)Math.Round(rotatedPosition.Z);
                    // W is copied unchanged; only the position is turned.
                    rotatedBlockList.Add(new Vector4(rotatedPosition, p.W));
                }
                // The caller owns this list, since it is built fresh on each call.
                return rotatedBlockList;
            }
            // Reached only from the rotation-0 branch when the name or level matched no shape.
            // Callers have to tell this null apart from the empty list given for a null name.
            return null;
        }

        /// <summary>
        /// Returns a per-building offset (named for text), turned by the same quarter-turn rotation
        /// as the block shapes. Only three names have a nonzero base. The level argument is never
        /// read.
        /// </summary>
        public static Vector3 GetTextOffset(string buildingName, int level, int rotation)
        {
            Vector3 baseOffset;
            if (buildingName == "Mining Tower")
            {
                baseOffset = new Vector3(0, 1, 0);
            }
            else if (buildingName == "Storage")
            {
                // The midpoint of the StorageLevel1 block (x 0 to 1, y 1 to 2, z -1 to 0). It is
                // used for every Storage level, since level is not read.
                baseOffset = new Vector3(.5f, 1.5f, -.5f);
            }
            else if (buildingName == "Foundry")
            {
                // The midpoint of the FoundryLevel1 block (x -1 to 0, y 1 to 2, z -1 to 0).
                baseOffset = new Vector3(-.5f, 1.5f, -.5f);
            }
            else
            {
                // Every other name, null included (string == accepts null), gets a zero offset.
                baseOffset = Vector3.Zero;
            }

            // Zero stays zero under any rotation, so the transform runs only for a nonzero base
            // with a nonzero rotation.
            if (baseOffset != Vector3.Zero && rotation != 0)
            {
                // Unlike the block lists, the result is not rounded and may carry tiny float
                // error. Storage at rotation 1 gives about (-0.5, 1.5, -0.5), since (x, y, z) maps
                // to (z, y, -x); Foundry at rotation 1 gives about (-0.5, 1.5, 0.5).
                Matrix rMatrix = Matrix.CreateRotationY(MathHelper.ToRadians(90 * rotation));
                Vector3 rotatedPositionOffset = Vector3.Transform(baseOffset, rMatrix);
                return rotatedPositionOffset;
            }
            else
            {
                return baseOffset;
            }
        }

        /// <summary>
        /// Builds the sun as a hollow ball around objcenter and recomputes it on every call. For a
        /// whole-number center each call tests 35 × 35 × 35 = 42,875 candidate points.
        /// </summary>
        public static List<Vector3> GetBlockListForSun(Vector3 objcenter)
        {
            // With 17 as the radius, the kept points lie from 15 to 17 units from objcenter.
            return GenerateSphere(17, objcenter);
        }

        /// <summary>
        /// Returns the seven-point cross shifted to objCenter. Select builds new Vector3 values, so
        /// the stored MissionMarker list is never changed, and each call returns a new list.
        /// </summary>
        public static List<Vector3> GetBlockListForMissionMarker(Vector3 objCenter)
        {
            return MissionMarker.Select(p => p + objCenter).ToList();
        }

        /// <summary>
        /// Follows the mission marker's pattern and gives a one-element list holding objCenter.
        /// </summary>
        public static List<Vector3> GetBlockListForCameraLocation(Vector3 objCenter)
        {
            return CameraLocation.Select(p => p + objCenter).ToList();
        }

        /// <summary>
        /// Collects every integer point whose distance from objcenter lies between radius - 2 and
        /// radius inclusive, a shell about three cells thick. The results are absolute positions,
        /// not offsets. With a radius below 2 the lower bound is negative, so the whole solid ball
        /// is returned.
        /// </summary>
        private static List<Vector3> GenerateSphere(int radius, Vector3 objcenter)
        {
            var blockList = new List<Vector3>();
            // The start truncates the center toward zero with (int), while the end is compared
            // against the unrounded float bound. For a center X of 0.5 and radius 17, x runs -17
            // through 17. For a center X of -0.5, truncation gives a start of 0 - 17 = -17 while
            // the end bound is 16.5, so x runs -17 through 16.
            for (int x = (int)objcenter.X - radius; x <= objcenter.X + radius; x++)
            {
                // Y and Z follow the same bound rules as X, each axis on its own.
                for (int y = (int)objcenter.Y - radius; y <= objcenter.Y + radius; y++)
                {
                    for (int z = (int)objcenter.Z - radius; z <= objcenter.Z + radius; z++)
                    {
                        // Distance is measured to the exact float center, not to the truncated
                        // start, so a fractional center changes which points qualify.
                        var distance = Vector3.Distance(objcenter, new Vector3(x, y, z));
                        // With center (0, 0, 0) and radius 17, (17, 0, 0) at distance 17 and (15,
                        // 0, 0) at 15 are kept. (14, 0, 0) at 14 is dropped, and (12, 12, 0) at
                        // about 16.97 is kept.
                        if (distance <= radius && distance >= (radius - 2))
                        {
                            blockList.Add(new Vector3(x, y, z));
                        }
                    }
                }
            }
            // Points come out ordered by x, then y, then z, all ascending.
            return blockList;
        }
    }
}
