// Stand-in for the Unity engine's Texture2D and Sprite members the game calls. A texture holds no pixels:
// its size is read from the PNG or JPEG header of the data it is given, and the data is kept as it came.
using System;

namespace UnityEngine
{
    public partial class Texture2D : Texture
    {
        byte[] m_Data;
        static Texture2D s_White, s_Black;

        public Texture2D(int width, int height) { this.width = width; this.height = height; }

        public static Texture2D whiteTexture { get { return s_White ?? (s_White = new Texture2D(4, 4) { name = "UnityWhite" }); } }
        public static Texture2D blackTexture { get { return s_Black ?? (s_Black = new Texture2D(4, 4) { name = "UnityBlack" }); } }

        /// <summary>Takes the size of a PNG or JPEG image; false (size unchanged) for other data.</summary>
        public bool LoadImage(byte[] data)
        {
            int w, h;
            if (!ReadSize(data, out w, out h)) return false;
            width = w;
            height = h;
            m_Data = data;
            return true;
        }
        public bool LoadImage(byte[] data, bool markNonReadable) { return LoadImage(data); }
        public void Compress(bool highQuality) { }
        /// <summary>The image data as loaded (no pixels are held to encode).</summary>
        public byte[] EncodeToJPG() { return m_Data ?? new byte[0]; }
        public byte[] EncodeToJPG(int quality) { return EncodeToJPG(); }

        static bool ReadSize(byte[] d, out int w, out int h)
        {
            w = h = 0;
            if (d == null) return false;
            if (d.Length >= 24 && d[0] == 0x89 && d[1] == 'P' && d[2] == 'N' && d[3] == 'G')
            {
                w = d[16] << 24 | d[17] << 16 | d[18] << 8 | d[19];
                h = d[20] << 24 | d[21] << 16 | d[22] << 8 | d[23];
                return true;
            }
            if (d.Length < 4 || d[0] != 0xFF || d[1] != 0xD8) return false;
            for (int i = 2; i + 9 < d.Length;)
            {
                if (d[i] != 0xFF) return false;
                byte marker = d[i + 1];
                int len = d[i + 2] << 8 | d[i + 3];
                if (marker >= 0xC0 && marker <= 0xCF && marker != 0xC4 && marker != 0xC8 && marker != 0xCC)
                {
                    h = d[i + 5] << 8 | d[i + 6];
                    w = d[i + 7] << 8 | d[i + 8];
                    return true;
                }
                i += 2 + len;
            }
            return false;
        }

        /// <summary>A .png/.jpg asset file: a Texture2D, or a Sprite over the whole texture when one is asked for.</summary>
        internal static Object ReadAsset(string name, byte[] data, Type type)
        {
            var tex = new Texture2D(2, 2) { name = name };
            tex.LoadImage(data);
            if (type == typeof(Sprite)) return Sprite.Create(tex, new Rect(0, 0, tex.width, tex.height), new Vector2(0.5f, 0.5f));
            return tex;
        }
    }

    public partial class Sprite : Object
    {
        public Texture2D texture { get; private set; }
        public Rect rect { get; private set; }
        /// <summary>In pixels from the rect's corner.</summary>
        public Vector2 pivot { get; private set; }

        public static Sprite Create(Texture2D texture, Rect rect, Vector2 pivot)
        {
            return new Sprite { texture = texture, rect = rect, pivot = new Vector2(pivot.x * rect.width, pivot.y * rect.height), name = texture != null ? texture.name : null };
        }
    }
}
