namespace MarsRoverCenterLibrary.Tools
{
    /// <summary>
    /// Single precision complex number, real part Re and imaginary part Im.
    /// </summary>
    public struct ComplexF
    {
        public float Re;
        public float Im;
    }
}
