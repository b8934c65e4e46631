// Stand-in for Managed DirectX 1.1 (renderer, no drawing): textures (real unmanaged pixel memory),
// texture loading, vertex buffers (keep their data), vertex structs, and the font, line and sprite
// helpers, whose drawing does nothing.
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Runtime.InteropServices;

namespace Microsoft.DirectX.Direct3D
{
    #region Textures

    /// <summary>Base of the texture types (what Device.SetTexture accepts).</summary>
    public abstract class BaseTexture : IDisposable
    {
        public abstract void Dispose();
    }

    /// <summary>
    /// A 2D texture. Level 0 is width * height * 4 bytes of unmanaged memory (32 bits per pixel,
    /// row pitch width * 4), zeroed at creation and freed by Dispose or the finalizer.
    /// </summary>
    public class Texture : BaseTexture
    {
        private IntPtr _bits;
        private readonly int _width;
        private readonly int _height;

        public Texture(Device device, int width, int height, int numLevels, Usage usage, Format format, Pool pool)
        {
            if (width < 0 || height < 0)
                throw new InvalidCallException("Texture size must not be negative.", null);
            _width = width;
            _height = height;

            long size = (long)width * height * 4;
            _bits = Marshal.AllocHGlobal(new IntPtr(size));
            unsafe
            {
                byte* p = (byte*)_bits;
                for (long i = 0; i < size; i++)
                    p[i] = 0;
            }
        }

        ~Texture()
        {
            Free();
        }

        /// <summary>Returns the level's pixel memory; pitch is the row size in bytes.</summary>
        public GraphicsStream LockRectangle(int level, LockFlags flags, out int pitch)
        {
            if (_bits == IntPtr.Zero)
                throw new ObjectDisposedException("Texture");
            if (level != 0)
                throw new InvalidCallException("Only level 0 of a texture can be locked.", null);
            pitch = _width * 4;
            unsafe
            {
                return new GraphicsStream((void*)_bits);
            }
        }

        public void UnlockRectangle(int level)
        {
        }

        public override void Dispose()
        {
            Free();
            GC.SuppressFinalize(this);
        }

        private void Free()
        {
            if (_bits != IntPtr.Zero)
            {
                Marshal.FreeHGlobal(_bits);
                _bits = IntPtr.Zero;
            }
        }
    }

    /// <summary>Creates textures from image files.</summary>
    public static class TextureLoader
    {
        /// <summary>
        /// Loads the image with System.Drawing and returns an A8R8G8B8 texture of the same size
        /// holding its pixels. Throws FileNotFoundException when the file does not exist.
        /// </summary>
        public static Texture FromFile(Device device, string srcFile)
        {
            if (srcFile == null)
                throw new ArgumentNullException("srcFile");
            if (!File.Exists(srcFile))
                throw new FileNotFoundException("Texture file not found.", srcFile);

            using (Bitmap bitmap = new Bitmap(srcFile))
            {
                int width = bitmap.Width;
                int height = bitmap.Height;
                Texture texture = new Texture(device, width, height, 1, Usage.None, Format.A8R8G8B8, Pool.Managed);

                BitmapData data = bitmap.LockBits(new Rectangle(0, 0, width, height),
                                                  ImageLockMode.ReadOnly, PixelFormat.Format32bppArgb);
                try
                {
                    int pitch;
                    GraphicsStream stream = texture.LockRectangle(0, LockFlags.None, out pitch);
                    unsafe
                    {
                        byte* dest = (byte*)stream.InternalDataPointer;
                        byte* src = (byte*)data.Scan0;
                        for (int row = 0; row < height; row++)
                        {
                            Buffer.MemoryCopy(src + (long)row * data.Stride, dest + (long)row * pitch,
                                              pitch, width * 4);
                        }
                    }
                    texture.UnlockRectangle(0);
                }
                finally
                {
                    bitmap.UnlockBits(data);
                }
                return texture;
            }
        }
    }

    #endregion

    #region Vertex buffers and vertices

    /// <summary>A vertex buffer; SetData keeps the array it is given.</summary>
    public class VertexBuffer : IDisposable
    {
        private object _data;
        internal readonly int NumberVertices;

        public VertexBuffer(Type typeVertexType, int numVerts, Device device, Usage usage,
                            VertexFormats vertexFormat, Pool pool)
        {
            NumberVertices = numVerts;
        }

        public void SetData(object data, int lockAtOffset, LockFlags flags)
        {
            _data = data;
        }

        public void Dispose()
        {
            _data = null;
        }
    }

    /// <summary>The predefined vertex layouts.</summary>
    public static class CustomVertex
    {
        [StructLayout(LayoutKind.Sequential)]
        public struct PositionColoredTextured
        {
            public Vector3 Position;
            public int Color;
            public float Tu;
            public float Tv;

            public static VertexFormats Format
            {
                get { return VertexFormats.Position | VertexFormats.Diffuse | VertexFormats.Texture1; }
            }
        }

        /// <summary>Position and colour; X, Y and Z read and write Position.</summary>
        [StructLayout(LayoutKind.Sequential)]
        public struct PositionColored
        {
            public Vector3 Position;
            public int Color;

            public float X
            {
                get { return Position.X; }
                set { Position.X = value; }
            }

            public float Y
            {
                get { return Position.Y; }
                set { Position.Y = value; }
            }

            public float Z
            {
                get { return Position.Z; }
                set { Position.Z = value; }
            }

            public static VertexFormats Format
            {
                get { return VertexFormats.Position | VertexFormats.Diffuse; }
            }
        }

        [StructLayout(LayoutKind.Sequential)]
        public struct PositionNormalTextured
        {
            public Vector3 Position;
            public Vector3 Normal;
            public float Tu;
            public float Tv;

            public static VertexFormats Format
            {
                get { return VertexFormats.Position | VertexFormats.Normal | VertexFormats.Texture1; }
            }
        }
    }

    #endregion

    #region Text, lines and sprites

    /// <summary>A device font; drawing text does nothing.</summary>
    public class Font
    {
        public Font(Device device, System.Drawing.Font font)
        {
        }

        /// <summary>Draws nothing; returns 0.</summary>
        public int DrawText(Sprite sprite, string text, Rectangle rect, DrawTextFormat format, int color)
        {
            return 0;
        }

        /// <summary>Draws nothing; returns 0.</summary>
        public int DrawText(Sprite sprite, string text, Rectangle rect, DrawTextFormat format, Color color)
        {
            return 0;
        }
    }

    /// <summary>Screen-space line drawing; does nothing.</summary>
    public class Line
    {
        public Line(Device device)
        {
        }

        public void Begin()
        {
        }

        public void Draw(Vector2[] vertexList, int color)
        {
        }

        public void End()
        {
        }
    }

    /// <summary>Sprite batch; the project only passes null where one is expected.</summary>
    public class Sprite
    {
    }

    #endregion
}
