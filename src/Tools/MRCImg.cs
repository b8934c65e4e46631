using System;
using System.IO;
using System.Drawing;
using System.Drawing.Imaging;
using System.Runtime.InteropServices;
using ICSharpCode.SharpZipLib.GZip;

namespace MarsRoverCenterLibrary.Tools
{
    /// <summary>
    /// Loads a planetary image (.IMG, or .IMG.GZ when compressed) with an attached text label
    /// into a grey bitmap, first line on top.
    /// </summary>
    internal class MRCImg
    {
        // Built once: each MRCILUT12 builds its own tables.
        private static readonly MRCILUT12 _ilut12 = new MRCILUT12();
        private static readonly MRCILUT16 _ilut16 = new MRCILUT16();

        public static Bitmap LoadIMG(string p_filename, bool p_compressed)
        {
            byte[] data;
            using (Stream file = File.OpenRead(p_filename))
            using (Stream input = p_compressed ? new GZipInputStream(file) : file)
            using (MemoryStream memory = new MemoryStream())
            {
                input.CopyTo(memory);
                data = memory.ToArray();
            }

            MRCPDSLabel label = new MRCPDSLabel();
            label.Read(new MemoryStream(data));
            int record_bytes = label.t_RECORD_BYTES, image = label.t_IMAGE;
            int lines = label.t_LINES, line_samples = label.t_LINE_SAMPLES;

            // ^IMAGE is a 1-based record pointer; samples are one byte, or two bytes MSB first.
            int offset = (image - 1) * record_bytes;
            int sample_bytes = record_bytes / line_samples;
            int[] values = new int[lines * line_samples];
            int max = 0;
            for (int i = 0; i < values.Length; i++)
            {
                int p = offset + i * sample_bytes;
                values[i] = sample_bytes == 2 ? (data[p] << 8) | data[p + 1] : data[p];
                max = Math.Max(max, values[i]);
            }

            // Rover EDRs hold 12-bit values in 16-bit words: below 4096 the 12-bit table applies.
            MRCILUT ilut = null;
            if (sample_bytes == 2)
                ilut = max < 4096 ? (MRCILUT)_ilut12 : _ilut16;
            for (int i = 0; i < values.Length; i++)
            {
                int grey = ilut == null ? values[i] : ilut.Get8Bits((short)values[i]);
                values[i] = unchecked((int)0xFF000000) | (grey << 16) | (grey << 8) | grey;
            }

            Bitmap bitmap = new Bitmap(line_samples, lines, PixelFormat.Format32bppArgb);
            BitmapData bitmap_data = bitmap.LockBits(new Rectangle(0, 0, line_samples, lines), ImageLockMode.WriteOnly, PixelFormat.Format32bppArgb);
            Marshal.Copy(values, 0, bitmap_data.Scan0, values.Length);
            bitmap.UnlockBits(bitmap_data);
            return bitmap;
        }
    }
}
