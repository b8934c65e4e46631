using System;
using System.IO;
using System.Drawing;
using System.Drawing.Imaging;
using System.Runtime.InteropServices;

namespace MarsRoverCenterLibrary.Tools
{
    /// <summary>
    /// Reads one-band cubes of 4-byte reals and turns them into grey images. Arrays are indexed
    /// [sample, line], the order MRC3DWorldDEM.CreateGrid lays the texture on.
    /// </summary>
    internal class MRCQube
    {
        /// <summary>
        /// Reads the text label up to END: ^QUBE (a record number, counted from 1) times
        /// RECORD_BYTES gives the core's start, CORE_ITEMS = (samples, lines, bands) its size and
        /// CORE_ITEM_TYPE its byte order (PC_REAL least-significant byte first, else most).
        /// </summary>
        public static double[,] ReadFileDouble(string p_filename)
        {
            int t_record_bytes = 0, t_qube = 1, t_samples = 0, t_lines = 0;
            bool t_pc_real = false;
            StreamReader t_reader = new StreamReader(p_filename);
            string t_line;
            while ((t_line = t_reader.ReadLine()) != null && t_line.Trim() != "END")
            {
                string[] t_keyvalue = t_line.Split('=');
                if (t_keyvalue.Length < 2) continue;
                string t_value = t_keyvalue[1].Trim();
                switch (t_keyvalue[0].Trim())
                {
                    case "RECORD_BYTES":
                        t_record_bytes = int.Parse(t_value);
                        break;
                    case "^QUBE":
                        t_qube = int.Parse(t_value);
                        break;
                    case "CORE_ITEMS":
                        string[] t_items = t_value.Trim('(', ')').Split(',');
                        t_samples = int.Parse(t_items[0]);
                        t_lines = int.Parse(t_items[1]);
                        break;
                    case "CORE_ITEM_TYPE":
                        t_pc_real = t_value == "PC_REAL";
                        break;
                }
            }
            t_reader.Close();

            double[,] t_data = new double[t_samples, t_lines];
            BinaryReader t_binary = new BinaryReader(File.OpenRead(p_filename));
            t_binary.BaseStream.Seek((long)(t_qube - 1) * t_record_bytes, SeekOrigin.Begin);
            for (int l = 0; l < t_lines; l++)
            {
                byte[] t_bytes = t_binary.ReadBytes(t_samples * 4);
                for (int s = 0; s < t_samples; s++)
                {
                    // BitConverter reads the machine's order, so the four bytes are swapped when
                    // the file's order differs.
                    if (t_pc_real != BitConverter.IsLittleEndian) Array.Reverse(t_bytes, s * 4, 4);
                    t_data[s, l] = BitConverter.ToSingle(t_bytes, s * 4);
                }
            }
            t_binary.Close();
            return t_data;
        }

        /// <summary>
        /// Scales min..max to 0..255.
        /// </summary>
        public static byte[,] Normalize(double[,] p_data)
        {
            double[,] t_unit = Normalize2(p_data);
            byte[,] t_result = new byte[t_unit.GetLength(0), t_unit.GetLength(1)];
            for (int i = 0; i < t_unit.GetLength(0); i++)
                for (int j = 0; j < t_unit.GetLength(1); j++)
                    t_result[i, j] = (byte)(t_unit[i, j] * 255.0);
            return t_result;
        }

        /// <summary>
        /// Scales min..max to 0..1.
        /// </summary>
        public static double[,] Normalize2(double[,] p_data)
        {
            double t_min = double.MaxValue, t_max = double.MinValue;
            foreach (double t_value in p_data)
            {
                if (t_value < t_min) t_min = t_value;
                if (t_value > t_max) t_max = t_value;
            }
            double[,] t_result = new double[p_data.GetLength(0), p_data.GetLength(1)];
            for (int i = 0; i < p_data.GetLength(0); i++)
                for (int j = 0; j < p_data.GetLength(1); j++)
                    t_result[i, j] = (p_data[i, j] - t_min) / (t_max - t_min);
            return t_result;
        }

        /// <summary>
        /// A grey image, p_data[x, y] giving the pixel at column x, row y.
        /// </summary>
        public static Bitmap GetImage(byte[,] p_data)
        {
            int t_width = p_data.GetLength(0), t_height = p_data.GetLength(1);
            Bitmap t_bitmap = new Bitmap(t_width, t_height, PixelFormat.Format32bppArgb);
            BitmapData t_bits = t_bitmap.LockBits(new Rectangle(0, 0, t_width, t_height), ImageLockMode.WriteOnly, PixelFormat.Format32bppArgb);
            int[] t_row = new int[t_width];
            for (int y = 0; y < t_height; y++)
            {
                for (int x = 0; x < t_width; x++)
                    t_row[x] = unchecked((int)0xFF000000) | (p_data[x, y] * 0x010101);
                Marshal.Copy(t_row, 0, t_bits.Scan0 + y * t_bits.Stride, t_width);
            }
            t_bitmap.UnlockBits(t_bits);
            return t_bitmap;
        }
    }
}
