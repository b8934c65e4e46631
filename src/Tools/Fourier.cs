/*
 * Computes an in-place, unscaled radix-2 FFT of a ComplexF array: a bit-reversal shuffle puts the
 * first p_length items in butterfly order, then passes of doubling size combine them.
 */
using System;

namespace MarsRoverCenterLibrary.Tools
{
    public static class Fourier
    {
        /// <summary>
        /// In place radix-2 transform of the first p_length items (a power of 2), without scaling:
        /// data[k] = sum of data[n] * exp(direction * 2 * pi * i * k * n / p_length).
        /// </summary>
        public static void FFT(ComplexF[] data, int p_length, FourierDirection direction)
        {
            // bit reversal permutation
            for (int i = 1, j = 0; i < p_length; i++)
            {
                // j tracks i with its bits reversed: from the top bit down, set bits are cleared
                // until a clear one is set. For length 8, i=1 gives j=4, i=2 gives j=2 and i=3
                // gives j=6.
                int bit = p_length >> 1;
                for (; (j & bit) != 0; bit >>= 1) j ^= bit;
                j |= bit;
                // Swapping only when i < j moves each pair once.
                if (i < j)
                {
                    ComplexF t = data[i];
                    data[i] = data[j];
                    data[j] = t;
                }
            }

            for (int size = 2; size <= p_length; size <<= 1)
            {
                // The integer value of direction gives the sign of the twiddle angle.
                double angle = (int)direction * 2.0 * Math.PI / size;
                for (int k = 0; k < size / 2; k++)
                {
                    double wr = Math.Cos(angle * k);
                    double wi = Math.Sin(angle * k);
                    for (int a = k; a < p_length; a += size)
                    {
                        int b = a + size / 2;
                        // The product of the twiddle factor and data[b] is computed in double.
                        double tr = wr * data[b].Re - wi * data[b].Im;
                        double ti = wr * data[b].Im + wi * data[b].Re;
                        // data[b] is written before data[a] because both results need the old
                        // data[a].
                        data[b].Re = (float)(data[a].Re - tr);
                        data[b].Im = (float)(data[a].Im - ti);
                        data[a].Re = (float)(data[a].Re + tr);
                        data[a].Im = (float)(data[a].Im + ti);
                    }
                }
            }
        }
    }
}
