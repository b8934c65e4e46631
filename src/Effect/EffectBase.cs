/*
 * Base for image effects; GetBitmap returns null unless a subclass overrides it.
 */
using System.Drawing;

namespace MarsRoverCenterLibrary.Effect
{
    public abstract class EffectBase
    {
        public EffectBase()
        {
        }

        public virtual  Bitmap GetBitmap(Bitmap p_bitmap)
        {
            return null;
        }
    }
}
