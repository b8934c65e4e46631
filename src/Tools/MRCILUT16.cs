/*
 * Maps non-negative 16-bit values to bytes with a lookup table that the constructor fills once, so
 * each conversion is a single array read.
 */
using System;
                           
// The 'Tools'-Namespace
                           
namespace MarsRoverCenterLibrary.Tools
{
    class MRCILUT16 : MRCILUT
    {
        private byte[] t_byte_array = new byte[Int16.MaxValue + 1];
        public MRCILUT16()
            : base()
        {
            double t_max = Convert.ToDouble(Int16.MaxValue);

            // Covers 0..32767; negative inputs fall outside the table.
            for (int i = 0; i <= Int16.MaxValue; i++)
            {
                // The values scale linearly and round to the nearest byte: 32767 gives 255, and
                // 16384 gives about 127.5 and rounds to 128.
                t_byte_array[i] = Convert.ToByte((i * 255) / t_max);
            }
        }
        public override byte Get8Bits(Int16 p_value)
        {
            return t_byte_array[p_value];
        }
    }
}
