using System;

namespace MarsRoverCenterLibrary.Tools
{
  /// <summary>
  /// Class used in combination with ignore, range and special pixel values.
  /// </summary>
  class MRCILUT
  {
    /// <summary>
    /// Base mapping always returns 0 for every input; subclasses override it to map a 16-bit sample
    /// to an 8-bit value.
    /// </summary>
    public virtual byte Get8Bits(Int16 p_value)
    {
      return (byte)0;
    }
  }
}
