/*
 * Hosts a Direct3D device inside a WinForms control and gives derived controls a base for 3D
 * rendering. The constructor creates the device through InitializeGraphics unless the process runs
 * in the designer, then OnDeviceReset applies the sampler and render states, now and after every
 * later device reset. Each paint calls the virtual Render and presents the result, resetting the
 * device if it was lost. Key presses are sent to one of four virtual handlers chosen by modifier,
 * and LoadTexture turns bitmaps into device textures for derived scenes.
 */
using System;
using Microsoft.DirectX;
using Microsoft.DirectX.Direct3D;
using System.Drawing;
using System.Windows.Forms;
using System.Drawing.Text;
using MarsRoverCenterLibrary.Tools;
using System.Drawing.Imaging;

namespace MarsRoverCenterLibrary.CustomUserControl
{
    internal class MRC3DWorld : Control
    {
        #region Declaration

        /// <summary>
        /// Stays null when the designer skips initialisation; OnPaint tests this before any device
        /// call.
        /// </summary>
        protected Device _device3d;
        /// <summary>
        /// Kept so a lost device can be reset with the same settings it was created with.
        /// </summary>
        protected PresentParameters m_presentParams;
        protected Color backgroundColor = Color.Black;
        /// <summary>
        /// Multiply degrees by this to get radians, e.g. 90 * pi / 180 ≈ 1.5708.
        /// </summary>
        protected float _const_deg_to_rad = (float)System.Math.PI / 180.0f;
        protected Microsoft.DirectX.Direct3D.Font statFont = null;
        private Microsoft.DirectX.Direct3D.Line crossHairs;

        /// <summary>
        /// Stored as a packed ARGB int because Line.Draw takes the colour in that form.
        /// </summary>
        private int crossHairColor = Color.GhostWhite.ToArgb();

        #endregion

        #region Constructor and Init Methods
        public MRC3DWorld()
        {
            // Opaque with AllPaintingInWmPaint stops WinForms from painting the background over
            // the Direct3D output, which would flicker.
            SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.Opaque, true);

            // The control starts at 1x1, so the device never starts with a zero-sized back buffer.
            Size = new System.Drawing.Size(1, 1);

            try
            {
                if (!IsInDesignMode())
                    InitializeGraphics();


            }
            catch (Microsoft.DirectX.Direct3D.InvalidCallException ex)
            {
                // Both DirectX failures are rethrown as the same exception type with a readable
                // message, keeping the original as inner exception.
                throw new InvalidCallException("Unable to locate a compatible graphics adapter. Make sure you are running the latest version of DirectX.", ex);
            }
            catch (Microsoft.DirectX.Direct3D.NotAvailableException ex)
            {
                throw new NotAvailableException("Unable to locate a compatible graphics adapter. Make sure you are running the latest version of DirectX.", ex);
            }

        }

        /// <summary>
        /// Init Graphic card for usage, if card is null initialize a reference device
        /// </summary>
        private void InitializeGraphics()
        {
            m_presentParams = new Microsoft.DirectX.Direct3D.PresentParameters();
            m_presentParams.Windowed = true;
            // With Discard the back buffer contents are undefined after Present, so Render must
            // clear and redraw the whole frame each time.
            m_presentParams.SwapEffect = Microsoft.DirectX.Direct3D.SwapEffect.Discard;
            // A 16-bit depth buffer is created with the device, so Render can clear
            // ClearFlags.ZBuffer without creating one itself.
            m_presentParams.AutoDepthStencilFormat = DepthFormat.D16;
            m_presentParams.EnableAutoDepthStencil = true;

            int adapterOrdinal = 0;
            try
            {
                adapterOrdinal = Microsoft.DirectX.Direct3D.Manager.Adapters.Default.Adapter;
            }
            catch
            {
                throw new NotAvailableException();
            }

            DeviceType deviceType = DeviceType.Hardware;
            // A NVPerfHUD adapter, if present, replaces the default one and forces the Reference
            // device type (the usual setup for that profiling tool). If several match, the last
            // one wins.
            foreach (Microsoft.DirectX.Direct3D.AdapterInformation info in Manager.Adapters)
            {
                if (info.Information.Description.IndexOf("NVPerfHUD") >= 0)
                {
                    adapterOrdinal = info.Adapter;
                    deviceType = DeviceType.Reference;
                }
            }

            CreateFlags flags = CreateFlags.SoftwareVertexProcessing;
            // Caps are read for the Hardware type even when the Reference type was chosen, so the
            // vertex-processing choice follows the real adapter.
            Caps caps = Manager.GetDeviceCaps(adapterOrdinal, DeviceType.Hardware);
            if (caps.DeviceCaps.SupportsHardwareTransformAndLight)
                flags = CreateFlags.HardwareVertexProcessing;

            // FpuPreserve keeps Direct3D from switching the FPU to single precision, which would
            // change double math elsewhere in the process. MultiThreaded lets the device be used
            // from more than one thread.
            flags |= CreateFlags.MultiThreaded | CreateFlags.FpuPreserve;

            try
            {
                _device3d = new Device(adapterOrdinal, deviceType, this, flags, m_presentParams);
            }
            catch (Microsoft.DirectX.DirectXException)
            {
                // The DirectX error is replaced, so callers see NotSupportedException rather than
                // a Direct3D type.
                throw new System.NotSupportedException("Unable to create the Direct3D m_Device3d.");
            }

            // The text font is built from the control's current Font, so a later Font change does
            // not affect it.
            statFont = new Microsoft.DirectX.Direct3D.Font(_device3d, Font);

            _device3d.DeviceReset += new EventHandler(this.OnDeviceReset);
            _device3d.DeviceResizing += new System.ComponentModel.CancelEventHandler(this.m_Device3d_DeviceResizing);
            // The DeviceReset event fires only on later resets, so the handler is called once here
            // to set the initial states.
            this.OnDeviceReset(_device3d, null);

        }
        #endregion

        /// <summary>
        /// Returns a texture that the caller owns; the bitmap passed in is neither changed nor
        /// disposed.
        /// </summary>
        public virtual unsafe Texture LoadTexture(Bitmap p_bitmap)
        {

            Bitmap l_image = p_bitmap;
            Texture l_tex = null;
            int l_width = l_image.Width;
            int l_height = l_image.Height;

            // Both sides are halved together until neither exceeds 3000, e.g. 7000x4000 becomes
            // 3500x2000 and then 1750x1000. Integer division can shift the aspect ratio slightly.
            while (l_height > 3000 || l_width > 3000)
            {
                l_width /= 2;
                l_height /= 2;
            }

            // A resized copy is made even when no halving happened, so the locked and disposed
            // bitmap is never the caller's.
            l_image = new Bitmap(p_bitmap, new Size(l_width, l_height));

            // One managed level with AutoGenerateMipMap lets the driver build the smaller levels,
            // and the managed pool survives device resets.
            l_tex = new Texture(_device3d, l_image.Width, l_image.Height, 1, Usage.AutoGenerateMipMap, Format.A8R8G8B8, Pool.Managed);

            BitmapData l_bitmapData = l_image.LockBits(new Rectangle(0, 0, l_image.Width, l_image.Height),
                                                           ImageLockMode.ReadOnly,
                                                           PixelFormat.Format32bppArgb);

            int iPitch;
            GraphicsStream gs = l_tex.LockRectangle(0, LockFlags.None, out iPitch);
            int* pDestCol = (int*)gs.InternalDataPointer;

            for (int iRow = 0; iRow < l_image.Height; iRow++)
            {
                // Rows are stepped with the bitmap stride and the texture pitch separately, both
                // divided by 4 to count in ints, because the two row lengths can differ.
                int* pScan0Col = (int*)l_bitmapData.Scan0 + iRow * (l_bitmapData.Stride >> 2);  // 4 bytes = 32 bits per pixel.
                int* pDest2Col = pDestCol + iRow * (iPitch >> 2); // Added for bitmaps whose pitch is not a multiple of 4.

                for (int iCol = l_image.Width; --iCol >= 0; )
                {
                    *pDest2Col++ = *pScan0Col++;
                }
            }

            // unlock the bitmaps raw data.
            l_image.UnlockBits(l_bitmapData);
            // Only the resized copy is disposed here.
            l_image.Dispose();

            l_tex.UnlockRectangle(0);

            return l_tex;
        }

        /// <summary>
        /// Cancelling the resize when the control has no area (for example when it is minimised)
        /// keeps the device from resetting to a zero-sized back buffer.
        /// </summary>
        private void m_Device3d_DeviceResizing(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if ((Size.Width == 0) ||
                (Size.Height == 0))
            {
                e.Cancel = true;
            }
        }

        protected override void OnPaint(PaintEventArgs e)
        {

            try
            {
                // _device3d is null when we've initialized the control but not yet created the device.
                // Clear screen and wait until the device has been created before rendering.
                if (_device3d == null)
                {
                    e.Graphics.Clear(Color.Black);
                    return;
                }

                // Render the scene
                this.Render();

                // present the scene
                _device3d.Present();
            }
            catch (DeviceLostException)
            {
                // A lost device is reset (DeviceReset sets the states again) and repainted; while
                // it cannot be reset yet, the DirectX error is shown in the control and the next
                // paint tries again, so painting never throws out of OnPaint.
                try { _device3d.Reset(m_presentParams); Invalidate(); }
                //Panic
                catch (DirectXException ex)
                { e.Graphics.Clear(Color.Black); e.Graphics.DrawString(ex.Message, Font, Brushes.White, 0, 0); }

            }
        }

        #region Render
        /// <summary>
        /// Base Rendering of scene
        /// </summary>
        protected virtual void Render()
        {
            // Depth is cleared to 1.0, the far plane, so any geometry drawn afterwards passes the
            // depth test.
            _device3d.Clear(ClearFlags.Target | ClearFlags.ZBuffer, backgroundColor, 1.0f, 0);

            // The empty scene is the base behaviour; derived controls override Render and draw
            // between BeginScene and EndScene.
            _device3d.BeginScene();
            _device3d.EndScene();
        }
        #endregion

        #region Render CrossHair
        /// <summary>
        /// Draws a cross centred on the control whose arms each reach crossHairLength pixels from
        /// the centre. For a 640x480 control the horizontal arm runs from (310,240) to (330,240).
        /// </summary>
        protected void DrawCrossHairs()
        {
            int crossHairLength = 10;

            // The Line object is created on first use and then reused for every later frame.
            if (crossHairs == null)
            {
                crossHairs = new Microsoft.DirectX.Direct3D.Line(_device3d);
            }

            Vector2[] v1 = new Vector2[2];
            Vector2[] v2 = new Vector2[2];

            v1[0].X = Width / 2 - crossHairLength;
            v1[0].Y = Height / 2;
            v1[1].X = Width / 2 + crossHairLength;
            v1[1].Y = Height / 2;

            v2[0].X = Width / 2;
            v2[0].Y = Height / 2 - crossHairLength;
            v2[1].X = Width / 2;
            v2[1].Y = Height / 2 + crossHairLength;

            crossHairs.Begin();
            crossHairs.Draw(v1, crossHairColor);
            crossHairs.Draw(v2, crossHairColor);
            crossHairs.End();
        }

        #endregion

        #region OnDeviceReset
        private void OnDeviceReset(object sender, EventArgs e)
        {
            // The best filter the device supports is chosen: anisotropic, then linear. If neither
            // is supported, the device default is kept.
            if (_device3d.DeviceCaps.TextureFilterCaps.SupportsMinifyAnisotropic)
            {
                _device3d.SamplerState[0].MinFilter = TextureFilter.Anisotropic;
            }
            else if (_device3d.DeviceCaps.TextureFilterCaps.SupportsMinifyLinear)
            {
                _device3d.SamplerState[0].MinFilter = TextureFilter.Linear;
            }

            if (_device3d.DeviceCaps.TextureFilterCaps.SupportsMagnifyAnisotropic)
            {
                _device3d.SamplerState[0].MagFilter = TextureFilter.Anisotropic;
            }
            else if (_device3d.DeviceCaps.TextureFilterCaps.SupportsMagnifyLinear)
            {
                _device3d.SamplerState[0].MagFilter = TextureFilter.Linear;
            }

            // Clamp addressing stops texture edges from wrapping around to the opposite side.
            _device3d.SamplerState[0].AddressU = TextureAddress.Clamp;
            _device3d.SamplerState[0].AddressV = TextureAddress.Clamp;

            _device3d.RenderState.Clipping = true;		// Allow image to be clipped
            _device3d.RenderState.CullMode = Cull.None;	// turn off (hardware-assisted) backface culling.  There's a bug on ATI Rage 128 Pro/Mobilitymachines that gives them a black screen if culling is enabled.

            _device3d.RenderState.Lighting = false;						// Turn off 3D Lighting by default. We define lighting in the mesh itself
            // Applies only when a derived control turns Lighting back on.
            _device3d.RenderState.Ambient = System.Drawing.Color.FromArgb(64, 64, 64);

            _device3d.RenderState.ZBufferEnable = true;					// Turn on 3D depth buffering (required because it's 3D and it's less efficient ;)
            // With these blend factors the output is src*alpha + dest*(1-alpha), so for alpha 0.25
            // a quarter of the new colour is mixed with three quarters of what is already drawn.
            _device3d.RenderState.AlphaBlendEnable = true;				// Enable Alpha channnel blending
            _device3d.RenderState.SourceBlend = Blend.SourceAlpha;		// The source blend state
            _device3d.RenderState.DestinationBlend = Blend.InvSourceAlpha;// The destination blend

        }
        #endregion

        #region OnResize,handle input keys
        protected override void OnResize(EventArgs e)
        {
            base.OnResize(e);
            // Invalidating forces a full repaint, so the scene is redrawn for the new size.
            this.Invalidate();
        }

        /// <summary>
        /// delegate keyDown should be overridden to implement how the worldsimulation works!
        /// all controls needs handeling of keys for key inputs
        /// </summary>
        /// <param name="e"></param>
        protected override void OnKeyDown(KeyEventArgs e)
        {
            try
            {
                // Only one handler runs, chosen in the order Alt, Control, Shift: Ctrl+Shift+Left
                // goes to HandleKeyDownControl only.
                if (e.Alt)
                    e.Handled = HandleKeyDownAlt(e);
                else if (e.Control)
                    e.Handled = HandleKeyDownControl(e);
                else if (e.Shift)
                    e.Handled = HandleKeyDownShift(e);
                else
                    e.Handled = HandleKeyDown(e);

                // A handled key means the scene changed, so a repaint is queued.
                if (e.Handled)
                    this.Invalidate();

                base.OnKeyDown(e);
            }
            catch (Exception le)
            {
                // Any exception from a handler is shown in a message box instead of leaving the
                // key event.
                MessageBox.Show(le.Message, "Operation failed", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        protected virtual bool HandleKeyDownAlt(KeyEventArgs e)
        {
            return false;
        }

        protected virtual bool HandleKeyDownControl(KeyEventArgs e)
        {
            return false;
        }

        protected virtual bool HandleKeyDownShift(KeyEventArgs e)
        {
            return false;
        }

        protected virtual bool HandleKeyDown(KeyEventArgs e)
        {
            // Returns true only when an earlier handler already set Handled; derived classes
            // override this to act on plain keys.
            if (e.Handled)
                return true;

            return false;
        } 


        /// <summary>
        /// Handle input keys for Arrow Support
        /// </summary>
        /// <param name="keyData"></param>
        /// <returns></returns>
        protected override bool IsInputKey(Keys keyData)
        {
            // The mask strips the modifier bits, so Shift+Up counts as an arrow key too. Arrow
            // keys declared as input keys reach OnKeyDown instead of moving focus between
            // controls.
            Keys keyCode = keyData & Keys.KeyCode;
            if ((keyCode == Keys.Down)
                 || (keyCode == Keys.Up)
                 || (keyCode == Keys.Right)
                 || (keyCode == Keys.Left))
                return true;
            else
                return false;
        }
        #endregion

 
        /// <summary>
        /// check if we are in design mode so the device is nout initied in the Visual Editor
        /// </summary>
        /// <returns></returns>
        private static bool IsInDesignMode()
        {
            // The designer is detected by the running executable's name, compared upper-case in
            // the invariant culture.
            return Application.ExecutablePath.ToUpper(System.Globalization.CultureInfo.InvariantCulture).EndsWith("DEVENV.EXE");
        }



    }
}
