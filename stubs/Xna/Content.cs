// Stand-in for the XNA Framework 4.0 (Windows only): ContentManager. An asset "a/b" is the file
// <root>/a/b.<any extension>; textures are read from their PNG, other assets come back blank.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Microsoft.Xna.Framework.Graphics;

namespace Microsoft.Xna.Framework.Content
{
    public class ContentLoadException : Exception
    {
        public ContentLoadException(string message)
            : base(message)
        {
        }
    }

    public class ContentManager
    {
        private readonly Dictionary<string, object> loadedAssets = new Dictionary<string, object>();
        private readonly IServiceProvider serviceProvider;

        /// <summary>A relative root is taken from the application's base directory.</summary>
        public ContentManager(IServiceProvider serviceProvider, string rootDirectory)
        {
            this.serviceProvider = serviceProvider;
            RootDirectory = rootDirectory;
        }

        public string RootDirectory { get; set; }

        /// <summary>Loads an asset once; later calls with the same name return the same instance.</summary>
        public T Load<T>(string assetName)
        {
            object asset;
            if (!loadedAssets.TryGetValue(assetName, out asset))
            {
                string directory = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, RootDirectory, Path.GetDirectoryName(assetName));
                string file = Directory.Exists(directory) ? Directory.GetFiles(directory, Path.GetFileName(assetName) + ".*").FirstOrDefault() : null;
                if (file == null)
                    throw new ContentLoadException("Error loading \"" + assetName + "\". File not found.");
                asset = ReadAsset(typeof(T), file);
                loadedAssets.Add(assetName, asset);
            }
            return (T)asset;
        }

        private object ReadAsset(Type type, string file)
        {
            if (type == typeof(Texture2D))
                return Texture2D.FromFile(file);
            if (type == typeof(Model))
                return new Model(new[] { new ModelMesh(new[] { new ModelMeshPart(new BasicEffect(GetGraphicsDevice())) }) });
            if (type == typeof(Effect))
                return new Effect(GetGraphicsDevice());
            return new SpriteFont();
        }

        private GraphicsDevice GetGraphicsDevice()
        {
            IGraphicsDeviceService service = serviceProvider == null ? null : serviceProvider.GetService(typeof(IGraphicsDeviceService)) as IGraphicsDeviceService;
            return service == null ? null : service.GraphicsDevice;
        }
    }
}
