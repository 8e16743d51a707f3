/*
 * Builds a flat, map-sized floor of unit cells centred on integer X and Z coordinates at height
 * -0.5, which serves both for drawing grid lines and for picking. The constructor makes one
 * bounding box per cell and a line vertex array for the cell borders, and RenderObject draws those
 * lines with the shared grid effect. Both hit tests scan the boxes in order and store the centre
 * of the first cell the ray meets as Location. HitTestPrecise also returns a new block next to
 * that cell. The grid cannot be selected and has no serialized form.
 */
using System.Collections.Generic;
using System.Linq;
using MelreFen.Interfaces;
using MelreFen.Static;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;
 
namespace MelreFen.Components
{
    public class Grid : IGameWorldObject
    {
        private Vector3 hitLocation;
        private List<BoundingBox> boundingBoxesList;
        private VertexPositionColor[] VertexPositionColors;
 
        public Grid(Vector2 mapSize)
        {
            boundingBoxesList = new List<BoundingBox>();
 
            // Cell ranges come from half the map size, truncated. For a 4 by 3 map, topRight is
            // (2, 1) and bottomLeft is (-2, -1); an even size drops one cell at the top, so X runs
            // from -2 to 1 and Y from -1 to 1, giving 4 by 3 cells.
            var topRight = new Vector2((int)(mapSize.X / 2f), (int)(mapSize.Y / 2f));
            var bottomLeft = -topRight;
 
            var bottomRight = topRight;
            if ((2 * topRight.X) == mapSize.X)
                bottomRight.X = bottomRight.X - 1;
            if ((2 * topRight.Y) == mapSize.Y)
                bottomRight.Y = bottomRight.Y - 1;
 
            for (int x = (int)bottomLeft.X; x <= bottomRight.X; x++)
            {
                for (int y = (int)bottomLeft.Y; y <= bottomRight.Y; y++)
                {
                    // The map's Y axis becomes world Z, and each box is a flat 1 by 1 square in
                    // the plane y = -0.5.
                    Vector3 min = new Vector3(x - 0.5f, -0.5f, y - 0.5f);
                    Vector3 max = new Vector3(x + 0.5f, -0.5f, y + 0.5f);
 
                    BoundingBox boundingBox = new BoundingBox(min, max);
                    boundingBoxesList.Add(boundingBox);
                }
            }
 
            BuildObjectGridVertices(bottomLeft, bottomRight);
        }
 
        #region IGameWorldObject Members
 
        public Vector3 Location
        {
            get { return hitLocation; }
            set { hitLocation = value; }
        }
 
        public void RenderObject(GraphicsDevice graphicsDevice, SpriteBatch spriteBatch, Effect textureLightingEffect,
            Matrix worldMatrix, Matrix viewMatrix, Matrix projectionMatrix)
        {
            // Parameters are set for each pass before Apply, and every two vertices form one line,
            // so the primitive count is half the vertex count; textureLightingEffect is not used.
            foreach (var pass in ShaderManager.GridEffect.CurrentTechnique.Passes)
            {
                ShaderManager.GridEffect.View = viewMatrix;
                ShaderManager.GridEffect.Projection = projectionMatrix;
                ShaderManager.GridEffect.World = worldMatrix;
                ShaderManager.GridEffect.LightingEnabled = false;
                ShaderManager.GridEffect.VertexColorEnabled = true;
                ShaderManager.GridEffect.DiffuseColor = AHUDElement.GridColor.ToVector3();
                pass.Apply();

                graphicsDevice.DrawUserPrimitives(PrimitiveType.LineList, VertexPositionColors, 0,
                    VertexPositionColors.Length / 2);
            }
        }
 
        /// <summary>
        /// Always reads false and ignores writes.
        /// </summary>
        public bool Selected
        {
            get { return false; }
            set { }
        }
 
        public KeyValuePair<float, IGameWorldObject>? HitTest(Ray clickRay, Point mousePosition)
        {
            foreach (var boundingBox in boundingBoxesList)
            {
                // Returns the first box in list order that the ray meets, which is not necessarily
                // the nearest one.
                var intersects = boundingBox.Intersects(clickRay);
                if (intersects != null)
                {
                    // Min plus half a cell in X and Z is the cell centre, so the box spanning 1.5
                    // to 2.5 and -1.5 to -0.5 gives (2, -0.5, -1).
                    hitLocation = boundingBox.Min + new Vector3(.5f, 0, .5f);
                    return new KeyValuePair<float, IGameWorldObject>(intersects.Value, this);
                }
            }
            return null;
        }
 
        public KeyValuePair<float, IGameWorldObject>? HitTestPrecise(Ray clickRay, Point mousePosition)
        {
            foreach (var boundingBox in boundingBoxesList)
            {
                var intersects = boundingBox.Intersects(clickRay);
                if (intersects != null)
                {
                    hitLocation = boundingBox.Min + new Vector3(.5f, 0, .5f);
 
                    //Should always be casting the ray down, in which case the new block should be placed under this one.
                    Block newBlock;
                    // A ray starting above y = 0 puts the new block's centre at y = -1, under the
                    // grid plane; otherwise the centre is at y = 0, above it. Both use the last
                    // material.
                    if (clickRay.Position.Y > 0)
                    {
                        newBlock = new Block(hitLocation - new Vector3(0f, .5f, 0f),
                            DefinitionLists.MaterialList.Last());
                    }
                    else
                    {
                        newBlock = new Block(hitLocation + new Vector3(0f, .5f, 0f),
                            DefinitionLists.MaterialList.Last());
                    }
                    return new KeyValuePair<float, IGameWorldObject>(intersects.Value, newBlock);
                }
            }
            return null;
        }
 
        #endregion
 
        /// <summary>
        /// Draws one segment per cell border, running one past the last cell so the outer edges are
        /// closed. The 4 by 3 example gives 5 lines along Z and 4 along X, or 18 vertices. The
        /// first parameter receives the bottom-left corner.
        /// </summary>
        private void BuildObjectGridVertices(Vector2 topLeft, Vector2 bottomRight)
        {
            var verticesList = new List<VertexPositionColor>();
 
            for (int x = (int)topLeft.X; x <= (bottomRight.X + 1); x++)
            {
                verticesList.Add(new VertexPositionColor(new Vector3(x - .5f, -0.5f, topLeft.Y - .5f),
                    AHUDElement.GridColor));
                verticesList.Add(new VertexPositionColor(new Vector3(x - .5f, -0.5f, bottomRight.Y + .5f),
                    AHUDElement.GridColor));
            }
            for (int y = (int)topLeft.Y; y <= (bottomRight.Y + 1); y++)
            {
                verticesList.Add(new VertexPositionColor(new Vector3(topLeft.X - .5f, -0.5f, y - .5f),
                    AHUDElement.GridColor));
                verticesList.Add(new VertexPositionColor(new Vector3(bottomRight.X + .5f, -0.5f, y - .5f),
                    AHUDElement.GridColor));
            }
 
            VertexPositionColors = verticesList.ToArray();
        }
 
        /// <summary>
        /// The grid has no serialized form, and both this method and ToCSharpString return null.
        /// </summary>
        public string ToXmlString()
        {
            return null;
        }
 
        public string ToCSharpString()
        {
            return null;
        }
    }
}
