/*
 * Sign of a Fourier transform: 1 for forward, -1 for inverse.
 */
using System.Drawing.Imaging;

namespace MarsRoverCenterLibrary.Tools
{
	public enum FourierDirection
	{
        //FastFourierTransform
		Forward = 1,
        //InverseFastFourierTransform
        Backward = -1
	}
}
