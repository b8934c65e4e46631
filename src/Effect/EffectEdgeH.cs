/*
 * Builds a grey edge image from a bitmap with a 3x3 horizontal gradient. Both bitmaps are locked
 * as 32-bit pixels, one pointer walks each interior source pixel while a second walks the matching
 * output pixel, and each output pixel gets the clamped gradient in its three colour bytes.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;

namespace MarsRoverCenterLibrary.Effect
{
    public class EffectEdgeH : EffectBase
    {
        public EffectEdgeH()
        {
        }

        public override unsafe Bitmap GetBitmap(Bitmap p_bitmap)
        {
            int lWidth = p_bitmap.Width;
            int lHeight = p_bitmap.Height;

            Bitmap lNewBitmap = new Bitmap(lWidth, lHeight, PixelFormat.Format32bppRgb);


            BitmapData lBitmapData32 = p_bitmap.LockBits(new Rectangle(0, 0, lWidth, lHeight), ImageLockMode.ReadWrite, PixelFormat.Format32bppRgb);
            BitmapData lNewBitmapData = lNewBitmap.LockBits(new Rectangle(0, 0, lWidth, lHeight), ImageLockMode.ReadWrite, PixelFormat.Format32bppRgb);

            // Stride divided by width gives bytes per pixel, 4 here, because a 32-bit row needs no
            // padding.
            int lNewStride = (lNewBitmapData.Stride) / lWidth;
            int lStride = (lBitmapData32.Stride) / lWidth;

            IntPtr lScan0 = lBitmapData32.Scan0;
            IntPtr lNewScan0 = lNewBitmapData.Scan0;

            byte* lScan0_byte_ptr = (byte*)(void*)lScan0;
            byte* lNewScan0_byte_ptr = (byte*)(void*)lNewScan0;

            byte lGrey = 0;

            // Skipping one row plus one pixel starts both pointers at (1,1), the first pixel with
            // all eight neighbours; border pixels are never written.
            lScan0_byte_ptr += lStride * (lWidth + 1);
            lNewScan0_byte_ptr += lNewStride * (lWidth + 1);

            int lRowBytes = lStride * lWidth;

            for (int y = 1; y < lHeight - 1; ++y)
            {
                for (int x = 1; x < lWidth - 1; ++x)
                {
                    // Only the first byte of each neighbour is read, which is blue in GDI+ pixel
                    // order; the middle column has weight zero and is not read.
                    int r00 = *(lScan0_byte_ptr - lRowBytes - lStride);
                    int r02 = *(lScan0_byte_ptr - lRowBytes + lStride);
                    int r10 = *(lScan0_byte_ptr - lStride); 
                    int r20 = *(lScan0_byte_ptr + lRowBytes - lStride);
                    int r12 = *(lScan0_byte_ptr + lStride);
                    int r22 = *(lScan0_byte_ptr + lRowBytes + lStride);

                 
                    // Right column minus left column, weighted 1-2-1: a left column of 10,10,10
                    // and a right column of 50,50,50 give -40+200=160.
                    int v = (-r00 - 2 * r10 - r20 + r02 + 2 * r12 + r22);
                    
                    // Clamping keeps the result in 0..255, so an edge that darkens toward the
                    // right gives 0 instead of a negative value.
                    lGrey = v > 255 ? (byte)255 : (v < 0 ? (byte)0 : Convert.ToByte(v));

                    *lNewScan0_byte_ptr = lGrey;
                    *(lNewScan0_byte_ptr + 1) = lGrey;
                    *(lNewScan0_byte_ptr + 2) = lGrey;
                  
                    lScan0_byte_ptr += lStride;
                    lNewScan0_byte_ptr += lNewStride;
                }

                // Two pixels step past this row's last column and the next row's first, so the
                // pointer lands at x=1.
                lScan0_byte_ptr += lStride;
                lScan0_byte_ptr += lStride;

                lNewScan0_byte_ptr += lNewStride;
                lNewScan0_byte_ptr += lNewStride;

            }

            p_bitmap.UnlockBits(lBitmapData32);
            lNewBitmap.UnlockBits(lNewBitmapData);

            GC.Collect();
            GC.WaitForPendingFinalizers();

            return lNewBitmap;
        }
    }
}
