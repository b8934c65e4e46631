// Stand-in for Managed DirectX 1.1 (renderer, no drawing): the Microsoft.DirectX base types,
// GraphicsStream (a raw pointer to locked resource memory) and DirectXException.
using System;

namespace Microsoft.DirectX
{
    /// <summary>
    /// Locked resource memory, as returned by Texture.LockRectangle. The memory belongs to the
    /// resource; the pointer stays valid until the resource is disposed.
    /// </summary>
    public unsafe class GraphicsStream
    {
        private readonly void* _data;

        internal GraphicsStream(void* data)
        {
            _data = data;
        }

        /// <summary>Start of the locked memory.</summary>
        public void* InternalDataPointer
        {
            get { return _data; }
        }
    }

    /// <summary>Base of every exception thrown by the DirectX stand-in.</summary>
    [Serializable]
    public class DirectXException : Exception
    {
        public DirectXException() { }
        public DirectXException(string message) : base(message) { }
        public DirectXException(string message, Exception inner) : base(message, inner) { }
    }
}
