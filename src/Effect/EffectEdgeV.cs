/*
 * Builds a new bitmap holding the vertical-gradient edge strength of the source image. For each
 * inner pixel it sums the row above with weights 1,2,1 and subtracts the row below with the same
 * weights, reading only the first byte of each pixel. The result is clamped to 0..255 and written
 * to the first three bytes as grey. Border pixels are never written, so they keep the new bitmap's
 * initial value.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;


namespace MarsRoverCenterLibrary.Effect
{
    public class EffectEdgeV : EffectBase
    {
        public EffectEdgeV()
        {
        }

        public unsafe override Bitmap GetBitmap(Bitmap p_bitmap)
        {
            int width = p_bitmap.Width;
            int height = p_bitmap.Height;
            Bitmap newbmp = new Bitmap(width, height, PixelFormat.Format32bppRgb);
            BitmapData srcData = p_bitmap.LockBits(
                    new Rectangle(0, 0, width, height),
                    ImageLockMode.ReadWrite, PixelFormat.Format32bppRgb);
            BitmapData dstData = newbmp.LockBits(
                    new Rectangle(0, 0, width, height),
                    ImageLockMode.ReadWrite, PixelFormat.Format32bppRgb);
            // Stride divided by width gives bytes per pixel, e.g. stride 400 for width 100 gives
            // 4.
            int dstOffset = dstData.Stride / width;
            int srcOffset = srcData.Stride / width;
            IntPtr src = srcData.Scan0;
            IntPtr dst = dstData.Scan0;
            byte* pIn = (byte*)(void*)src;
            byte* pOut = (byte*)(void*)dst;
            byte result = 0;
            // Skips one row and one pixel, to pixel (1,1): with width 100 and 4 bytes per pixel
            // that is 404 bytes.
            pIn += srcOffset * (width + 1);
            pOut += dstOffset * (width + 1);
            int rowOffset = srcOffset * width;

            for (int y = 1; y < height - 1; ++y, pIn += srcOffset, pOut += dstOffset)
            {
                for (int x = 1; x < width - 1; ++x, pIn += srcOffset, pOut += dstOffset)
                {

                    // Example: above 10,20,10 and below 0,0,0 gives 10+40+10 = 60. Swapping the
                    // two rows gives -60, which clamps to 0.
                    int r = *(pIn - rowOffset - srcOffset) +
                            2 * *(pIn - rowOffset) +
                            *(pIn - rowOffset + srcOffset) -
                            *(pIn + (rowOffset - srcOffset)) -
                            2 * *(pIn + rowOffset) -
                            *(pIn + (rowOffset + srcOffset));

                    if (r <= 255)
                    {
                        if (r < 0)
                            result = (byte)(0);

                        else result = Convert.ToByte(r);

                    }
                    else result = (byte)(255);

                    *pOut = *(pOut + 1) = *(pOut + 2) = result;
                }
                // The inner loop stops on the last pixel of the row. This step and the loop's own
                // step move two pixels, past that pixel and the first pixel of the next row, to
                // (1, y+1).
                pIn += srcOffset;
                pOut += dstOffset;
            }
            p_bitmap.UnlockBits(srcData);
            newbmp.UnlockBits(dstData);

            System.GC.Collect();
            System.GC.WaitForPendingFinalizers();

            return newbmp;
        }
    }
}
