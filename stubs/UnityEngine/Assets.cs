// Stands in for Unity's engine: assets (sprites, textures, materials, meshes, fonts) and loading them from Resources.
using System;
using System.Buffers.Binary;
using System.IO;

namespace UnityEngine
{
    public class Sprite : Object
    {
        /// <summary>
        /// Where the sprite lies in its texture, in pixels.
        /// </summary>
        public Rect rect { get; internal set; }
    }

    public class Texture : Object
    {
    }

    public class Material : Object
    {
        public Texture mainTexture { get; set; }
    }

    public class Mesh : Object
    {
        public Vector3[] vertices { get; set; } = new Vector3[0];
    }

    public class Font : Object
    {
    }

    public static class Resources
    {
        /// <summary>
        /// Loads the Sprite at Resources/path.png below the program's folder, named after path and as large as the
        /// picture; null where there is no such file.
        /// </summary>
        public static T Load<T>(string path) where T : Object
        {
            string file = Path.Combine(AppContext.BaseDirectory, "Resources", path + ".png");
            if (typeof(T) != typeof(Sprite) || !File.Exists(file))
            {
                return null;
            }

            // A PNG's IHDR chunk holds the width and height, big-endian, at bytes 16 and 20.
            byte[] header = new byte[24];
            using (FileStream stream = File.OpenRead(file))
            {
                stream.ReadExactly(header);
            }
            int width = BinaryPrimitives.ReadInt32BigEndian(header.AsSpan(16));
            int height = BinaryPrimitives.ReadInt32BigEndian(header.AsSpan(20));
            return new Sprite { name = path, rect = new Rect(0, 0, width, height) } as T;
        }
    }
}
