// Stand-in for Unity's textures, sprites and resources. There is no renderer: a texture knows its
// size, reads it from PNG or JPEG headers, and encodes blank pixels as a real PNG.
using System;
using System.IO;
using System.IO.Compression;

namespace UnityEngine
{
    public enum TextureFormat { RGB24 = 3, RGBA32 = 4 }

    public class Texture2D : Object
    {
        readonly TextureFormat format;
        public int width { get; private set; }
        public int height { get; private set; }

        public Texture2D(int width, int height) : this(width, height, TextureFormat.RGBA32, true) { }

        /// <summary>
        /// mipChain is ignored here, while Unity builds mipmap levels when it is true.
        /// </summary>
        public Texture2D(int width, int height, TextureFormat textureFormat, bool mipChain)
        {
            this.width = width;
            this.height = height;
            format = textureFormat;
        }

        /// <summary>Takes the image's size from its PNG or JPEG header; false for anything else.</summary>
        public bool LoadImage(byte[] data)
        {
            if (data.Length >= 24 && data[0] == 0x89 && data[1] == 'P' && data[2] == 'N' && data[3] == 'G')
            {
                width = BigEndian(data, 16, 4);
                height = BigEndian(data, 20, 4);
                return true;
            }
            for (int i = 2; data.Length > 1 && data[0] == 0xFF && data[1] == 0xD8 && i + 9 < data.Length;)
            {
                if (data[i] != 0xFF) return false;
                int marker = data[i + 1];
                if (marker >= 0xC0 && marker <= 0xCF && marker != 0xC4 && marker != 0xC8 && marker != 0xCC)
                {
                    height = BigEndian(data, i + 5, 2);
                    width = BigEndian(data, i + 7, 2);
                    return true;
                }
                i += 2 + BigEndian(data, i + 2, 2);
            }
            return false;
        }

        /// <summary>Copies the screen, which is blank without a renderer.</summary>
        public void ReadPixels(Rect source, int destX, int destY) { }

        /// <summary>
        /// This stub does nothing here, while Unity uploads the changed pixels to the GPU.
        /// </summary>
        public void Apply() { }

        public byte[] EncodeToPNG()
        {
            int channels = format == TextureFormat.RGB24 ? 3 : 4;
            var raw = new byte[(width * channels + 1) * height];
            var pixels = new MemoryStream();
            using (var z = new ZLibStream(pixels, CompressionLevel.Optimal, true)) z.Write(raw);
            var header = new byte[13];
            WriteBigEndian(header, 0, width);
            WriteBigEndian(header, 4, height);
            header[8] = 8;
            header[9] = (byte)(channels == 3 ? 2 : 6);
            var png = new MemoryStream();
            png.Write(new byte[] { 0x89, (byte)'P', (byte)'N', (byte)'G', 0x0D, 0x0A, 0x1A, 0x0A });
            Chunk(png, "IHDR", header);
            Chunk(png, "IDAT", pixels.ToArray());
            Chunk(png, "IEND", new byte[0]);
            return png.ToArray();
        }

        static void Chunk(Stream png, string type, byte[] body)
        {
            var bytes = new byte[body.Length + 12];
            WriteBigEndian(bytes, 0, body.Length);
            for (int i = 0; i < 4; i++) bytes[4 + i] = (byte)type[i];
            body.CopyTo(bytes, 8);
            uint crc = 0xFFFFFFFF;
            for (int i = 4; i < bytes.Length - 4; i++)
            {
                crc ^= bytes[i];
                for (int k = 0; k < 8; k++) crc = (crc & 1) != 0 ? 0xEDB88320 ^ (crc >> 1) : crc >> 1;
            }
            WriteBigEndian(bytes, bytes.Length - 4, (int)~crc);
            png.Write(bytes);
        }

        static int BigEndian(byte[] data, int at, int count)
        {
            int value = 0;
            for (int i = 0; i < count; i++) value = value << 8 | data[at + i];
            return value;
        }

        static void WriteBigEndian(byte[] data, int at, int value)
        {
            for (int i = 0; i < 4; i++) data[at + i] = (byte)(value >> (24 - 8 * i));
        }
    }

    public class Sprite : Object
    {
        public Rect rect { get; private set; }

        /// <summary>
        /// The texture and pivot are dropped, so such a sprite has only its rect, while a Unity
        /// sprite keeps both.
        /// </summary>
        public static Sprite Create(Texture2D texture, Rect rect, Vector2 pivot) => new Sprite { rect = rect };
    }

    public class SpriteRenderer : Component
    {
        public Sprite sprite { get; set; }
    }

    public static class Resources
    {
        /// <summary>Reads a texture from the Resources folder copied beside the build; null when it is missing.</summary>
        public static T Load<T>(string path) where T : Object
        {
            var file = Path.Combine(AppContext.BaseDirectory, "Resources", path + ".png");
            // Any type but Texture2D, and any file but a .png, gives null here, while Unity's
            // Resources.Load also loads other asset types.
            if (typeof(T) != typeof(Texture2D) || !File.Exists(file)) return null;
            var texture = new Texture2D(1, 1) { name = Path.GetFileName(path) };
            texture.LoadImage(File.ReadAllBytes(file));
            return texture as T;
        }
    }
}
