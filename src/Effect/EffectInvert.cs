/*
 * Returns a new 32-bit RGB bitmap whose first three bytes in each pixel are 255 minus the source
 * bytes, giving a colour negative. The source is locked for the copy and unlocked afterwards, and
 * pixels are walked through raw pointers in an unsafe method.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;

namespace MarsRoverCenterLibrary.Effect
{
	public class EffectInvert : EffectBase
	{
        public EffectInvert()
            : base()
        {
        }


        public unsafe override Bitmap GetBitmap(Bitmap p_bitmap) {

            int tWidth = p_bitmap.Width;
            int tHeight = p_bitmap.Height;

            Bitmap tReturnBitmap = new Bitmap(tWidth, tHeight, PixelFormat.Format32bppRgb );

            BitmapData tSourceData = p_bitmap.LockBits(new Rectangle(0, 0, tWidth, tHeight), ImageLockMode.ReadWrite, PixelFormat.Format32bppRgb );
            BitmapData tTargetData = tReturnBitmap.LockBits(new Rectangle(0, 0, tWidth, tHeight ), ImageLockMode.ReadWrite, PixelFormat.Format32bppRgb );

            // Stride divided by width is the byte step per pixel: 4 for this format when rows have
            // no padding, as with a 100-pixel row of 400 bytes.
            int tTargetStride = tTargetData.Stride / tWidth;
            int tSourceStride = tSourceData.Stride / tWidth;


            IntPtr tSourcePointer = tSourceData.Scan0;
            IntPtr tTargetPointer = tTargetData.Scan0;

            byte* pSource = (byte*)(void*)tSourcePointer;
            byte* pTarget = (byte*)(void*)tTargetPointer;
            // Both pointers only ever step forward one pixel at a time, so the width*height steps
            // walk the buffer linearly and the x/y loop order does not change which bytes are
            // visited.
            for (int x = 0; x < tWidth; x++)
            {
                for (int y = 0; y < tHeight; y++)
                {
                    // Only bytes 0 to 2 are inverted; the fourth byte of each target pixel is not
                    // written.
                    pTarget[0] = (byte)(255 - pSource[0]);
                    pTarget[1] = (byte)(255 - pSource[1]);
                    pTarget[2] = (byte)(255 - pSource[2]);

                    pSource += tSourceStride;
                    pTarget += tTargetStride;
                }
            }

            p_bitmap.UnlockBits(tSourceData);
            tReturnBitmap.UnlockBits(tTargetData);
			GC.Collect();
			GC.WaitForPendingFinalizers();

            return tReturnBitmap;
        }
	}
}
