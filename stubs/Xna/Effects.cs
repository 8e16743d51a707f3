// Stand-in for the XNA Framework 4.0 (Windows only): effects and models. Effects keep the
// parameter values they are given; a loaded model is one mesh with one part carrying a BasicEffect.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;

namespace Microsoft.Xna.Framework.Graphics
{
    public class Effect
    {
        private readonly EffectParameterCollection parameters = new EffectParameterCollection();
        private readonly EffectTechnique currentTechnique = new EffectTechnique();

        protected internal Effect(GraphicsDevice graphicsDevice)
        {
        }

        /// <summary>Any name works: a parameter is created the first time its name is asked for.</summary>
        public EffectParameterCollection Parameters { get { return parameters; } }

        public EffectTechnique CurrentTechnique { get { return currentTechnique; } }
    }

    public sealed class EffectParameterCollection
    {
        private readonly Dictionary<string, EffectParameter> byName = new Dictionary<string, EffectParameter>();

        internal EffectParameterCollection()
        {
        }

        public EffectParameter this[string name]
        {
            get
            {
                EffectParameter parameter;
                // Unlike XNA, which gives null for a name the effect does not define, this stub
                // makes and keeps a new parameter for any name it is asked for.
                if (!byName.TryGetValue(name, out parameter))
                {
                    parameter = new EffectParameter(name);
                    byName.Add(name, parameter);
                }
                return parameter;
            }
        }
    }

    public sealed class EffectParameter
    {
        /// <summary>
        /// SetValue only stores the value here, and nothing reads it back; XNA also checks the
        /// value against the parameter's type and throws InvalidCastException on a mismatch.
        /// </summary>
        private object value;

        internal EffectParameter(string name)
        {
            Name = name;
        }

        public string Name { get; private set; }

        public void SetValue(Matrix value) { this.value = value; }
        public void SetValue(Vector2 value) { this.value = value; }
        public void SetValue(Vector3 value) { this.value = value; }
        public void SetValue(Vector4 value) { this.value = value; }
        public void SetValue(Texture value) { this.value = value; }
        public void SetValue(float value) { this.value = value; }
        public void SetValue(int value) { this.value = value; }
        public void SetValue(bool value) { this.value = value; }
    }

    public sealed class EffectTechnique
    {
        private readonly EffectPassCollection passes = new EffectPassCollection(new[] { new EffectPass() });

        internal EffectTechnique()
        {
        }

        public EffectPassCollection Passes { get { return passes; } }
    }

    public sealed class EffectPassCollection : ReadOnlyCollection<EffectPass>
    {
        internal EffectPassCollection(IList<EffectPass> passes)
            : base(passes)
        {
        }
    }

    public sealed class EffectPass
    {
        internal EffectPass()
        {
        }

        /// <summary>
        /// Empty here; in XNA, Apply sets the pass's shaders and render states on the device.
        /// </summary>
        public void Apply()
        {
        }
    }

    public class BasicEffect : Effect
    {
        public BasicEffect(GraphicsDevice device)
            : base(device)
        {
            World = Matrix.Identity;
            View = Matrix.Identity;
            Projection = Matrix.Identity;
            DiffuseColor = Vector3.One;
            Alpha = 1f;
        }

        public Matrix World { get; set; }
        public Matrix View { get; set; }
        public Matrix Projection { get; set; }
        public Vector3 DiffuseColor { get; set; }
        public float Alpha { get; set; }
        public bool TextureEnabled { get; set; }
        public Texture2D Texture { get; set; }
        public bool LightingEnabled { get; set; }
        public bool VertexColorEnabled { get; set; }
    }

    public sealed class Model
    {
        internal Model(IList<ModelMesh> meshes)
        {
            Meshes = new ModelMeshCollection(meshes);
        }

        public ModelMeshCollection Meshes { get; private set; }
    }

    public sealed class ModelMesh
    {
        // Effects is a read-only view of this list, rebuilt whenever a part's effect changes.
        private readonly List<Effect> effects = new List<Effect>();

        internal ModelMesh(IList<ModelMeshPart> parts)
        {
            MeshParts = new ModelMeshPartCollection(parts);
            Effects = new ModelEffectCollection(effects);
            foreach (ModelMeshPart part in parts)
                part.Parent = this;
            UpdateEffects();
        }

        public ModelEffectCollection Effects { get; private set; }
        public ModelMeshPartCollection MeshParts { get; private set; }

        /// <summary>
        /// Empty here, unlike XNA, which draws each part with its effect.
        /// </summary>
        public void Draw()
        {
        }

        internal void UpdateEffects()
        {
            effects.Clear();
            foreach (ModelMeshPart part in MeshParts)
            {
                if (part.Effect != null && !effects.Contains(part.Effect))
                    effects.Add(part.Effect);
            }
        }
    }

    public sealed class ModelMeshPart
    {
        private Effect effect;

        internal ModelMeshPart(Effect effect)
        {
            this.effect = effect;
        }

        internal ModelMesh Parent { get; set; }

        /// <summary>Setting it also changes what the parent mesh's Effects yields.</summary>
        public Effect Effect
        {
            get { return effect; }
            set
            {
                effect = value;
                if (Parent != null) Parent.UpdateEffects();
            }
        }
    }

    public sealed class ModelMeshCollection : ReadOnlyCollection<ModelMesh>
    {
        internal ModelMeshCollection(IList<ModelMesh> meshes)
            : base(meshes)
        {
        }
    }

    public sealed class ModelMeshPartCollection : ReadOnlyCollection<ModelMeshPart>
    {
        internal ModelMeshPartCollection(IList<ModelMeshPart> parts)
            : base(parts)
        {
        }
    }

    public sealed class ModelEffectCollection : ReadOnlyCollection<Effect>
    {
        internal ModelEffectCollection(IList<Effect> effects)
            : base(effects)
        {
        }
    }
}
