/*
 * Models one unit cube centred on its coordinates, with a material and ray picking for the whole
 * cube and for each face. SetCollisionBox derives a full box and six zero-thickness face boxes
 * from the centre; the constructor and the Location setter both call it. Setting Material or
 * Location raises CubeVerticesRebuildRequired for whatever listens. Neighbour links are stored but
 * not maintained here, and equality is by location alone.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using MelreFen.Static;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;
using MelreFen.Interfaces;
using Material = MelreFen.Classes.Material;

namespace MelreFen.Components
{
    public class Block : IGameWorldObject
    {
        /// <summary>
        /// Face that a click ray reaches first, as reported by GetHitDirection; None when the ray
        /// misses all six faces.
        /// </summary>
        public enum HitDirection
        {
            None,
            Front,
            Back,
            Top,
            Bottom,
            Left,
            Right
        };

        /// <summary>
        /// Raised after Material is set and when Location is set; it is null with no handler
        /// attached, hence the null checks before each call.
        /// </summary>
        public event Action CubeVerticesRebuildRequired;

        private Vector3 blockCoordinates;

        private Material blockMaterial;

        /// <summary>
        /// The whole cube, one unit on each side: centre (2, 0, 5) gives Min (1.5, -0.5, 4.5) and
        /// Max (2.5, 0.5, 5.5).
        /// </summary>
        private BoundingBox boundingBox;

        /// <summary>
        /// Each plane box is one face of that cube, flat with zero thickness on one axis;
        /// SetCollisionBox assigns all six.
        /// </summary>
        private BoundingBox planeFront;

        private BoundingBox planeBack;

        private BoundingBox planeLeft;

        private BoundingBox planeRight;

        private BoundingBox planeTop;

        private BoundingBox planeBottom;

        /// <summary>
        /// Links to adjacent blocks; nothing in this class assigns or reads them, so they stay null
        /// until a caller sets them.
        /// </summary>
        private Block neighbourLeft;

        private Block neighbourRight;

        private Block neighbourTop;

        private Block neighbourBottom;

        private Block neighbourBack;

        private Block neighbourFront;

        /// <summary>
        /// Uses coordinates as given, without the truncation the Location setter applies, and
        /// raises no event.
        /// </summary>
        public Block(Vector3 coordinates, Material material)
        {
            this.blockMaterial = material;
            this.blockCoordinates = coordinates;

            this.SetCollisionBox();
        }

        /// <summary>
        /// Every box is an absolute copy computed from blockCoordinates, so this must run after
        /// each change of position or picking keeps using the old place.
        /// </summary>
        private void SetCollisionBox()
        {
            this.boundingBox = new BoundingBox(this.blockCoordinates + new Vector3(-0.5f, -0.5f, -0.5f), this.blockCoordinates + new Vector3(0.5f, 0.5f, 0.5f));
            // XNA BoundingBox expects Min <= Max on every axis, so each box starts at its lowest
            // corner.
            this.planeBack = new BoundingBox(this.blockCoordinates + new Vector3(-0.5f, -0.5f, -0.5f), this.blockCoordinates + new Vector3(0.5f, 0.5f, -0.5f));
            // Front is the +Z face and Back the -Z face; Left and Right are -X and +X, Top and
            // Bottom +Y and -Y.
            this.planeFront = new BoundingBox(this.blockCoordinates + new Vector3(-0.5f, -0.5f, 0.5f), this.blockCoordinates + new Vector3(0.5f, 0.5f, 0.5f));
            this.planeLeft = new BoundingBox(this.blockCoordinates + new Vector3(-0.5f, -0.5f, -0.5f), this.blockCoordinates + new Vector3(-0.5f, 0.5f, 0.5f));
            this.planeRight = new BoundingBox(this.blockCoordinates + new Vector3(0.5f, -0.5f, -0.5f), this.blockCoordinates + new Vector3(0.5f, 0.5f, 0.5f));
            this.planeTop = new BoundingBox(this.blockCoordinates + new Vector3(-0.5f, 0.5f, -0.5f), this.blockCoordinates + new Vector3(0.5f, 0.5f, 0.5f));
            this.planeBottom = new BoundingBox(this.blockCoordinates + new Vector3(-0.5f, -0.5f, -0.5f), this.blockCoordinates + new Vector3(0.5f, -0.5f, 0.5f));
        }

        /// <summary>
        /// Browsable(false) keeps these members out of a property grid; of this class's properties
        /// only Material and Location stay visible there.
        /// </summary>
        [Browsable(false)]
        public BoundingBox CollisionBox { get { return this.boundingBox; } }
        [Browsable(false)]
        public BoundingBox PlaneFront { get { return this.planeFront; } }
        [Browsable(false)]
        public BoundingBox PlaneBack { get { return this.planeBack; } }
        [Browsable(false)]
        public BoundingBox PlaneLeft { get { return this.planeLeft; } }
        [Browsable(false)]
        public BoundingBox PlaneRight { get { return this.planeRight; } }
        [Browsable(false)]
        public BoundingBox PlaneTop { get { return this.planeTop; } }
        [Browsable(false)]
        public BoundingBox PlaneBottom { get { return this.planeBottom; } }

        /// <summary>
        /// Edited with MaterialGridComboBox in a property grid; the setter raises
        /// CubeVerticesRebuildRequired even when the same material is assigned again.
        /// </summary>
        [Editor(typeof(MaterialGridComboBox), typeof(System.Drawing.Design.UITypeEditor))]
        public Material Material
        {
            get { return this.blockMaterial; }
            set
            {
                blockMaterial = value;
                if (CubeVerticesRebuildRequired != null) CubeVerticesRebuildRequired();
            }
        }
        [Browsable(false)]
        public Block NeighbourLeft
        {
            get { return this.neighbourLeft; }
            set { this.neighbourLeft = value; }
        }
        [Browsable(false)]
        public Block NeighbourRight
        {
            get { return this.neighbourRight; }
            set { this.neighbourRight = value; }
        }
        [Browsable(false)]
        public Block NeighbourTop
        {
            get { return this.neighbourTop; }
            set { this.neighbourTop = value; }
        }
        [Browsable(false)]
        public Block NeighbourBottom
        {
            get { return this.neighbourBottom; }
            set { this.neighbourBottom = value; }
        }
        [Browsable(false)]
        public Block NeighbourBack
        {
            get { return this.neighbourBack; }
            set { this.neighbourBack = value; }
        }
        [Browsable(false)]
        public Block NeighbourFront
        {
            get { return this.neighbourFront; }
            set { this.neighbourFront = value; }
        }
                                                                                        #region GetHashcode and Equals
        /// <summary>
        /// Two blocks are equal when their locations match, whatever their materials, so a List's
        /// Contains or Remove finds a block by position alone; the exact type check excludes
        /// subclasses.
        /// </summary>
        public override bool Equals(object obj)
        {
            if (obj == null || obj.GetType() != typeof(Block)) return false;
            return this.Location == ((Block)obj).Location;
        }

        public override string ToString()
        {
            return this.Location + " - " + this.Material;
        }

        public override int GetHashCode()
        {
            return 0;
        }
        #endregion

        public Vector3 Location
        {
            get { return this.blockCoordinates; }
            // The int cast truncates toward zero, so (2.7, -1.4, 3.0) becomes (2, -1, 3).
            set
            {
                // This clamping should not be needed, but just to be sure clamp it!
                this.blockCoordinates = new Vector3((int)value.X, (int)value.Y, (int)value.Z);
                // Handlers run before SetCollisionBox, so during the callback CollisionBox and the
                // face boxes still describe the old position.
                if (CubeVerticesRebuildRequired != null) CubeVerticesRebuildRequired();
                this.SetCollisionBox();
            }
        }

        /// <summary>
        /// Issues no draw calls; the only signal a Block gives of a visible change is
        /// CubeVerticesRebuildRequired.
        /// </summary>
        public void RenderObject(GraphicsDevice graphicsDevice, SpriteBatch spriteBatch, Effect textureLightingEffect, Matrix worldMatrix, Matrix viewMatrix, Matrix projectionMatrix)
        {
        }

        /// <summary>
        /// Always reads false and discards assignments, so a block never shows as selected.
        /// </summary>
        [Browsable(false)]
        public bool Selected
        {
            get { return false; }
            set { }
        }

        /// <summary>
        /// Key is the distance along the ray to the cube's box, as given by BoundingBox.Intersects,
        /// paired with this block; null on a miss.
        /// </summary>
        public KeyValuePair<float, IGameWorldObject>? HitTest(Ray clickRay, Point mousePosition)
        {
            float? intersection = this.boundingBox.Intersects(clickRay);
            if (intersection != null)
            {
                return new KeyValuePair<float, IGameWorldObject>(intersection.Value, this);
            }
            return null;
        }

        /// <summary>
        /// Same result as HitTest, since the cube box already matches the block's shape exactly.
        /// </summary>
        public KeyValuePair<float, IGameWorldObject>? HitTestPrecise(Ray clickRay, Point mousePosition)
        {
            return this.HitTest(clickRay, mousePosition);
        }

        /// <summary>
        /// Tests the six face boxes in fixed order and keeps the nearest; because the test is
        /// strict, a tie such as a ray reaching the front-top edge with both faces at distance 3
        /// keeps the earlier tested face, here Front.
        /// </summary>
        public HitDirection GetHitDirection(Ray clickRay)
        {
            float shortestDistance = Single.PositiveInfinity;
            HitDirection dir = HitDirection.None;

            float? intersection = this.planeFront.Intersects(clickRay);
            if (intersection != null && intersection.Value < shortestDistance)
            {
                dir = HitDirection.Front;
                shortestDistance = (float)intersection;
            }

            intersection = this.planeBack.Intersects(clickRay);
            if (intersection != null && intersection.Value < shortestDistance)
            {
                dir = HitDirection.Back;
                shortestDistance = (float)intersection;
            }

            intersection = this.planeLeft.Intersects(clickRay);
            if (intersection != null && intersection.Value < shortestDistance)
            {
                dir = HitDirection.Left;
                shortestDistance = (float)intersection;
            }

            intersection = this.planeRight.Intersects(clickRay);
            if (intersection != null && intersection.Value < shortestDistance)
            {
                dir = HitDirection.Right;
                shortestDistance = (float)intersection;
            }

            intersection = this.planeTop.Intersects(clickRay);
            if (intersection != null && intersection.Value < shortestDistance)
            {
                dir = HitDirection.Top;
                shortestDistance = (float)intersection;
            }

            intersection = this.planeBottom.Intersects(clickRay);
            if (intersection != null && intersection.Value < shortestDistance)
            {
                dir = HitDirection.Bottom;
                shortestDistance = (float)intersection;
            }
            return dir;
        }

        /// <summary>
        /// The material id comes from GetId, the material's index in MaterialList; a material not
        /// in that list is written as -1, and a null Material throws.
        /// </summary>
        public string ToXmlString()
        {
            return "<Block Coordinates=\"" + this.Location.ToXmlString() + "\" Material=\"" + this.Material.GetId() + "\" />";
        }

        /// <summary>
        /// Emits one C# statement that adds this block to a list named blockList, passing the
        /// material as its numeric id from GetId.
        /// </summary>
        public string ToCSharpString()
        {
            return "blockList.Add(new Block(new Vector3(" + this.Location.ToXmlString() + "), " + this.Material.GetId() + "));";
        }
    }
}
