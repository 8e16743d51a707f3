// Stand-in for the XNA Framework 4.0 (Windows only): ContentManager. An asset "a/b" is the file
// <root>/a/b.<any extension>; textures are read from their PNG, other assets come back blank.
using System;
using System.Collections.Generic;
using System.IO;
using Microsoft.Xna.Framework.Graphics;

namespace Microsoft.Xna.Framework.Content
{
    public class ContentLoadException : Exception
    {
        public ContentLoadException()
        {
        }

        public ContentLoadException(string message)
            : base(message)
        {
        }

        public ContentLoadException(string message, Exception innerException)
            : base(message, innerException)
        {
        }
    }

    public class ContentManager
    {
        // Asset names are matched without regard to case, as on Windows where XNA ran.
        private readonly Dictionary<string, object> loadedAssets = new Dictionary<string, object>(StringComparer.OrdinalIgnoreCase);
        private readonly IServiceProvider serviceProvider;
        private string rootDirectory;

        public ContentManager(IServiceProvider serviceProvider, string rootDirectory)
        {
            if (rootDirectory == null) throw new ArgumentNullException("rootDirectory");
            this.serviceProvider = serviceProvider;
            this.rootDirectory = rootDirectory;
        }

        public IServiceProvider ServiceProvider { get { return serviceProvider; } }

        public string RootDirectory
        {
            get { return rootDirectory; }
            set
            {
                if (value == null) throw new ArgumentNullException("value");
                rootDirectory = value;
            }
        }

        /// <summary>Loads an asset once; later calls with the same name return the same instance.</summary>
        public virtual T Load<T>(string assetName)
        {
            if (string.IsNullOrEmpty(assetName)) throw new ArgumentNullException("assetName");
            string key = assetName.Replace('\\', '/');

            object asset;
            if (loadedAssets.TryGetValue(key, out asset))
            {
                if (asset is T) return (T)asset;
                throw new ContentLoadException("Asset \"" + assetName + "\" was already loaded as " + asset.GetType().Name + ", not " + typeof(T).Name + ".");
            }

            string file = FindAssetFile(key, typeof(T) == typeof(Texture2D) || typeof(T) == typeof(Texture));
            if (file == null)
                throw new ContentLoadException("Error loading \"" + assetName + "\". File not found.");

            asset = ReadAsset(typeof(T), file, assetName);
            loadedAssets.Add(key, asset);
            return (T)asset;
        }

        public virtual void Unload()
        {
            loadedAssets.Clear();
        }

        private object ReadAsset(Type type, string file, string assetName)
        {
            try
            {
                if (type == typeof(Texture2D) || type == typeof(Texture))
                    return Texture2D.FromFile(file);
                if (type == typeof(Model))
                {
                    ModelMeshPart part = new ModelMeshPart(new BasicEffect(GetGraphicsDevice()));
                    return new Model(new[] { new ModelMesh(new[] { part }) });
                }
                if (type == typeof(Effect))
                    return new Effect(GetGraphicsDevice());
                if (type == typeof(BasicEffect))
                    return new BasicEffect(GetGraphicsDevice());
                if (type == typeof(SpriteFont))
                    return new SpriteFont();
                return Activator.CreateInstance(type, true);
            }
            catch (Exception e)
            {
                throw new ContentLoadException("Error loading \"" + assetName + "\" as " + type.Name + " from " + file + ".", e);
            }
        }

        private GraphicsDevice GetGraphicsDevice()
        {
            if (serviceProvider == null) return null;
            IGraphicsDeviceService service = serviceProvider.GetService(typeof(IGraphicsDeviceService)) as IGraphicsDeviceService;
            return service == null ? null : service.GraphicsDevice;
        }

        /// <summary>
        /// Finds root/assetName.* (a relative root is taken from the application's base directory),
        /// matching each name case-insensitively. For textures a .png file is preferred.
        /// </summary>
        private string FindAssetFile(string assetName, bool preferPng)
        {
            string directory = Path.IsPathRooted(rootDirectory)
                ? rootDirectory
                : Path.Combine(AppDomain.CurrentDomain.BaseDirectory, rootDirectory);
            string[] segments = assetName.Split(new[] { '/' }, StringSplitOptions.RemoveEmptyEntries);
            if (segments.Length == 0) return null;
            for (int i = 0; i < segments.Length - 1; i++)
            {
                directory = FindSubdirectory(directory, segments[i]);
                if (directory == null) return null;
            }
            if (!Directory.Exists(directory)) return null;

            string name = segments[segments.Length - 1];
            string found = null;
            foreach (string file in Directory.GetFiles(directory))
            {
                if (!string.Equals(Path.GetFileNameWithoutExtension(file), name, StringComparison.OrdinalIgnoreCase))
                    continue;
                if (found == null || (preferPng && Path.GetExtension(file).Equals(".png", StringComparison.OrdinalIgnoreCase)))
                    found = file;
            }
            return found;
        }

        private static string FindSubdirectory(string parent, string name)
        {
            if (!Directory.Exists(parent)) return null;
            string exact = Path.Combine(parent, name);
            if (Directory.Exists(exact)) return exact;
            foreach (string directory in Directory.GetDirectories(parent))
            {
                if (string.Equals(Path.GetFileName(directory), name, StringComparison.OrdinalIgnoreCase))
                    return directory;
            }
            return null;
        }
    }
}
