// Stand-in for Managed DirectX 1.1 (renderer, no drawing): the Direct3D device, adapter manager,
// capabilities, state holders, swap chain, viewport, exceptions and enums. Clearing, drawing and
// presenting do nothing; states and transforms are only stored. DrawPrimitives throws, as the debug
// runtime fails the call, when it asks for more vertices than the stream's buffer holds.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Microsoft.DirectX.Direct3D
{
    #region Device

    /// <summary>A rendering device bound to a window. It only stores what it is given.</summary>
    public class Device : IDisposable
    {
        private readonly Control _renderWindow;
        private readonly RenderStates _renderState = new RenderStates();
        private readonly SamplerStateManagerCollection _samplerState = new SamplerStateManagerCollection();
        private readonly Transforms _transform = new Transforms();
        private Viewport _viewport;
        private VertexBuffer _stream;

        /// <summary>
        /// deviceType and behaviorFlags are ignored here, whereas Direct3D creates a device of that
        /// type with those flags.
        /// </summary>
        public Device(int adapter, DeviceType deviceType, Control renderWindow, CreateFlags behaviorFlags,
                      PresentParameters presentationParameters)
        {
            if (presentationParameters == null)
                throw new ArgumentNullException("presentationParameters");
            if (adapter != 0)
                throw new InvalidCallException("No adapter with ordinal " + adapter + ".", null);

            _renderWindow = renderWindow;

            Size size = BackBufferSize(presentationParameters);
            _viewport.Width = size.Width;
            _viewport.Height = size.Height;
            _viewport.MinZ = 0.0f;
            _viewport.MaxZ = 1.0f;
        }

        /// <summary>Raised after a device reset.</summary>
        public event EventHandler DeviceReset;

#pragma warning disable 67 // the stand-in never resizes, so this is never raised

        /// <summary>Raised before a resize of the back buffer (never raised by the stand-in).</summary>
        public event CancelEventHandler DeviceResizing;
#pragma warning restore 67

        /// <summary>Capabilities of this device (same as Manager.GetDeviceCaps).</summary>
        public Caps DeviceCaps
        {
            get { return Manager.GetDeviceCaps(0, DeviceType.Hardware); }
        }

        public RenderStates RenderState
        {
            get { return _renderState; }
        }

        public SamplerStateManagerCollection SamplerState
        {
            get { return _samplerState; }
        }

        public Transforms Transform
        {
            get { return _transform; }
        }

        public Viewport Viewport
        {
            get { return _viewport; }
            set { _viewport = value; }
        }

        /// <summary>Flexible vertex format of the vertices about to be drawn.</summary>
        public VertexFormats VertexFormat { get; set; }

        public void Clear(ClearFlags flags, Color color, float zdepth, int stencil)
        {
        }

        public void BeginScene()
        {
        }

        public void EndScene()
        {
        }

        public void Present()
        {
        }

        /// <summary>Resets a lost device with new parameters; the stand-in is never lost, so it
        /// only raises DeviceReset.</summary>
        public void Reset(params PresentParameters[] presentationParameters)
        {
            // The parameters are ignored here, so the viewport keeps the size it was given at
            // construction. Direct3D applies the new back-buffer size.
            if (DeviceReset != null) DeviceReset(this, EventArgs.Empty);
        }

        public void Present(Rectangle sourceRectangle, Rectangle destRectangle, IntPtr overrideWindowHandle)
        {
        }

        public void SetTexture(int stage, BaseTexture texture)
        {
        }

        /// <summary>
        /// offsetInBytes is dropped here, whereas Direct3D starts reading the stream at that byte
        /// offset.
        /// </summary>
        public void SetStreamSource(int streamNumber, VertexBuffer streamData, int offsetInBytes)
        {
            _stream = streamData;
        }

        /// <summary>
        /// No vertex count is checked here, unlike DrawPrimitives.
        /// </summary>
        public void DrawUserPrimitives(PrimitiveType primitiveType, int primitiveCount, object vertexStreamZeroData)
        {
        }

        public void DrawPrimitives(PrimitiveType primitiveType, int startVertex, int primitiveCount)
        {
            // Only line lists, line strips and triangle lists are counted. For example, 4
            // triangles in a list need 12 vertices from startVertex.
            int vertices = primitiveType == PrimitiveType.LineList ? 2 * primitiveCount
                : primitiveType == PrimitiveType.LineStrip ? primitiveCount + 1 : 3 * primitiveCount;
            // The byte offset passed to SetStreamSource is not counted here, whereas Direct3D
            // reads from that offset.
            if (_stream == null || startVertex + vertices > _stream.NumberVertices)
                throw new InvalidCallException("DrawPrimitives reads past the vertex buffer.", null);
        }

        /// <summary>
        /// Nothing is released here, whereas Direct3D releases the device.
        /// </summary>
        public void Dispose()
        {
        }

        /// <summary>
        /// Back buffer size from the parameters, or the window's client size where they give 0.
        /// </summary>
        internal Size BackBufferSize(PresentParameters parameters)
        {
            int width = parameters.BackBufferWidth;
            int height = parameters.BackBufferHeight;
            if ((width == 0 || height == 0) && _renderWindow != null)
            {
                Size client = _renderWindow.ClientSize;
                if (width == 0) width = client.Width;
                if (height == 0) height = client.Height;
            }
            return new Size(width, height);
        }
    }

    /// <summary>Presentation parameters; only stored.</summary>
    public class PresentParameters
    {
        public bool Windowed { get; set; }
        public SwapEffect SwapEffect { get; set; }
        public DepthFormat AutoDepthStencilFormat { get; set; }
        public bool EnableAutoDepthStencil { get; set; }
        public PresentFlag PresentFlag { get; set; }
        public int BackBufferWidth { get; set; }
        public int BackBufferHeight { get; set; }
    }

    /// <summary>Render states; each property only stores its value.</summary>
    public class RenderStates
    {
        public bool Clipping { get; set; }
        public Cull CullMode { get; set; }
        public bool Lighting { get; set; }
        public Color Ambient { get; set; }
        public bool ZBufferEnable { get; set; }
        public bool ZBufferWriteEnable { get; set; }
        public bool AlphaBlendEnable { get; set; }
        public Blend SourceBlend { get; set; }
        public Blend DestinationBlend { get; set; }
        public FillMode FillMode { get; set; }
        public bool AntiAliasedLineEnable { get; set; }
    }

    /// <summary>Sampler states of one texture stage; only stored.</summary>
    public class SamplerStateManager
    {
        public TextureFilter MinFilter { get; set; }
        public TextureFilter MagFilter { get; set; }
        public TextureAddress AddressU { get; set; }
        public TextureAddress AddressV { get; set; }
    }

    /// <summary>Sampler states per texture stage, created on first access.</summary>
    public class SamplerStateManagerCollection
    {
        private readonly Dictionary<int, SamplerStateManager> _stages = new Dictionary<int, SamplerStateManager>();

        public SamplerStateManager this[int index]
        {
            get
            {
                SamplerStateManager stage;
                if (!_stages.TryGetValue(index, out stage))
                {
                    stage = new SamplerStateManager();
                    _stages[index] = stage;
                }
                return stage;
            }
        }
    }

    /// <summary>World, view and projection matrices; only stored (identity at start).</summary>
    public class Transforms
    {
        private Matrix _world = Matrix.Identity;
        private Matrix _view = Matrix.Identity;
        private Matrix _projection = Matrix.Identity;

        public Matrix World
        {
            get { return _world; }
            set { _world = value; }
        }

        public Matrix View
        {
            get { return _view; }
            set { _view = value; }
        }

        public Matrix Projection
        {
            get { return _projection; }
            set { _projection = value; }
        }
    }

    /// <summary>Viewport rectangle size and depth range.</summary>
    public struct Viewport
    {
        public int Width;
        public int Height;
        public float MinZ;
        public float MaxZ;
    }

    #endregion

    #region Adapters and capabilities

    /// <summary>Adapter enumeration and capabilities: one software adapter, ordinal 0.</summary>
    public static class Manager
    {
        private static readonly AdapterListCollection _adapters = new AdapterListCollection();

        public static AdapterListCollection Adapters
        {
            get { return _adapters; }
        }

        /// <summary>
        /// Capabilities of the stand-in: no hardware transform and lighting, no pure device,
        /// linear filtering but no anisotropic filtering.
        /// </summary>
        public static Caps GetDeviceCaps(int adapter, DeviceType deviceType)
        {
            if (adapter != 0)
                throw new InvalidCallException("No adapter with ordinal " + adapter + ".", null);
            // The capabilities are fixed, whereas Direct3D reports those of the adapter's
            // hardware.
            return new Caps(new DeviceCaps(false, false), new FilterCaps(false, true, false, true));
        }
    }

    /// <summary>The adapters; enumerating yields the single default adapter.</summary>
    public class AdapterListCollection : IEnumerable<AdapterInformation>
    {
        private readonly AdapterInformation _default = new AdapterInformation(0, "Managed DirectX stand-in (no drawing)");

        public AdapterInformation Default
        {
            get { return _default; }
        }

        public IEnumerator<AdapterInformation> GetEnumerator()
        {
            // Only one adapter is ever enumerated, whereas Direct3D lists every installed adapter.
            yield return _default;
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }
    }

    public class AdapterInformation
    {
        private readonly int _adapter;
        private readonly AdapterDetails _information;

        internal AdapterInformation(int adapter, string description)
        {
            _adapter = adapter;
            _information = new AdapterDetails(description);
        }

        /// <summary>Adapter ordinal.</summary>
        public int Adapter
        {
            get { return _adapter; }
        }

        public AdapterDetails Information
        {
            get { return _information; }
        }
    }

    public struct AdapterDetails
    {
        private readonly string _description;

        internal AdapterDetails(string description)
        {
            _description = description;
        }

        public string Description
        {
            get { return _description ?? string.Empty; }
        }
    }

    public struct Caps
    {
        private readonly DeviceCaps _deviceCaps;
        private readonly FilterCaps _textureFilterCaps;

        internal Caps(DeviceCaps deviceCaps, FilterCaps textureFilterCaps)
        {
            _deviceCaps = deviceCaps;
            _textureFilterCaps = textureFilterCaps;
        }

        public DeviceCaps DeviceCaps
        {
            get { return _deviceCaps; }
        }

        public FilterCaps TextureFilterCaps
        {
            get { return _textureFilterCaps; }
        }
    }

    public struct DeviceCaps
    {
        private readonly bool _hardwareTransformAndLight;
        private readonly bool _pureDevice;

        internal DeviceCaps(bool hardwareTransformAndLight, bool pureDevice)
        {
            _hardwareTransformAndLight = hardwareTransformAndLight;
            _pureDevice = pureDevice;
        }

        public bool SupportsHardwareTransformAndLight
        {
            get { return _hardwareTransformAndLight; }
        }

        public bool SupportsPureDevice
        {
            get { return _pureDevice; }
        }
    }

    public struct FilterCaps
    {
        private readonly bool _minifyAnisotropic;
        private readonly bool _minifyLinear;
        private readonly bool _magnifyAnisotropic;
        private readonly bool _magnifyLinear;

        internal FilterCaps(bool minifyAnisotropic, bool minifyLinear, bool magnifyAnisotropic, bool magnifyLinear)
        {
            _minifyAnisotropic = minifyAnisotropic;
            _minifyLinear = minifyLinear;
            _magnifyAnisotropic = magnifyAnisotropic;
            _magnifyLinear = magnifyLinear;
        }

        public bool SupportsMinifyAnisotropic
        {
            get { return _minifyAnisotropic; }
        }

        public bool SupportsMinifyLinear
        {
            get { return _minifyLinear; }
        }

        public bool SupportsMagnifyAnisotropic
        {
            get { return _magnifyAnisotropic; }
        }

        public bool SupportsMagnifyLinear
        {
            get { return _magnifyLinear; }
        }
    }

    #endregion

    #region Swap chain and surfaces

    /// <summary>An additional swap chain on a device; presenting does nothing.</summary>
    public class SwapChain : IDisposable
    {
        private readonly Device _device;
        private readonly Surface _backBuffer;

        public SwapChain(Device device, PresentParameters presentationParameters)
        {
            if (device == null)
                throw new ArgumentNullException("device");
            if (presentationParameters == null)
                throw new ArgumentNullException("presentationParameters");
            _device = device;
            Size size = device.BackBufferSize(presentationParameters);
            _backBuffer = new Surface(size.Width, size.Height);
        }

        /// <summary>The device this swap chain was created on (the same instance).</summary>
        public Device Device
        {
            get { return _device; }
        }

        /// <summary>
        /// Any index and type give the same surface here, whereas Direct3D fails the call for an
        /// index beyond the chain's back buffers.
        /// </summary>
        public Surface GetBackBuffer(int backBuffer, BackBufferType backBufferType)
        {
            return _backBuffer;
        }

        public void Dispose()
        {
        }
    }

    /// <summary>A surface; only its size is known.</summary>
    public class Surface : IDisposable
    {
        private readonly SurfaceDescription _description;

        internal Surface(int width, int height)
        {
            _description.Width = width;
            _description.Height = height;
        }

        public SurfaceDescription Description
        {
            get { return _description; }
        }

        public void Dispose()
        {
        }
    }

    public struct SurfaceDescription
    {
        public int Width;
        public int Height;
    }

    #endregion

    #region Exceptions

    /// <summary>Base of the Direct3D exceptions.</summary>
    [Serializable]
    public class GraphicsException : DirectXException
    {
        public GraphicsException() { }
        public GraphicsException(string message) : base(message) { }
        public GraphicsException(string message, Exception inner) : base(message, inner) { }
    }

    [Serializable]
    public class InvalidCallException : GraphicsException
    {
        public InvalidCallException(string message, Exception inner) : base(message, inner) { }
    }

    [Serializable]
    public class NotAvailableException : GraphicsException
    {
        public NotAvailableException() : base("The requested feature is not available.") { }
        public NotAvailableException(string message, Exception inner) : base(message, inner) { }
    }

    [Serializable]
    public class DeviceLostException : GraphicsException
    {
        public DeviceLostException() : base("The device has been lost.") { }
    }

    #endregion

    #region Enums

    public enum DeviceType
    {
        Hardware = 1,
        Reference = 2,
    }

    [Flags]
    public enum CreateFlags
    {
        FpuPreserve = 0x02,
        MultiThreaded = 0x04,
        PureDevice = 0x10,
        SoftwareVertexProcessing = 0x20,
        HardwareVertexProcessing = 0x40,
    }

    public enum SwapEffect
    {
        Discard = 1,
    }

    public enum DepthFormat
    {
        D16 = 80,
    }

    [Flags]
    public enum PresentFlag
    {
        None = 0,
    }

    public enum Format
    {
        A8R8G8B8 = 21,
    }

    [Flags]
    public enum Usage
    {
        None = 0,
        AutoGenerateMipMap = 0x400,
    }

    public enum Pool
    {
        Default = 0,
        Managed = 1,
    }

    [Flags]
    public enum LockFlags
    {
        None = 0,
    }

    [Flags]
    public enum ClearFlags
    {
        Target = 1,
        ZBuffer = 2,
    }

    public enum PrimitiveType
    {
        LineList = 2,
        LineStrip = 3,
        TriangleList = 4,
    }

    [Flags]
    public enum VertexFormats
    {
        None = 0,
        Position = 0x002,
        Normal = 0x010,
        PositionNormal = Position | Normal,
        Diffuse = 0x040,
        Texture1 = 0x100,
    }

    public enum FillMode
    {
        Point = 1,
        WireFrame = 2,
        Solid = 3,
    }

    public enum Cull
    {
        None = 1,
    }

    public enum Blend
    {
        SourceAlpha = 5,
        InvSourceAlpha = 6,
        DestinationAlpha = 7,
    }

    public enum TextureFilter
    {
        Linear = 2,
        Anisotropic = 3,
    }

    public enum TextureAddress
    {
        Clamp = 3,
    }

    [Flags]
    public enum DrawTextFormat
    {
        NoClip = 0x100,
    }

    public enum BackBufferType
    {
        Mono = 0,
    }

    #endregion
}
