/*
 * Holds one batch of geometry: a list of position-normal-texture vertices, a list of int indices
 * into it, and an index count. NumberIndices is its own field, not derived from IndicesList, so
 * whoever fills the lists must keep it matching.
 */
using System.Collections.Generic;
using Microsoft.Xna.Framework.Graphics;

namespace MelreFen.Classes
{
    public class VertexIndex
    {
        private int numberIndices;

        private List<VertexPositionNormalTexture> verticesList;

        private List<int> indicesList;

        public int NumberIndices
        {
            get { return this.numberIndices; }
            set { this.numberIndices = value; }
        }
        public List<VertexPositionNormalTexture> VerticesList
        {
            get { return this.verticesList; }
            set { this.verticesList = value; }
        }
        public List<int> IndicesList
        {
            get { return this.indicesList; }
            set { this.indicesList = value; }
        }
    }
}
