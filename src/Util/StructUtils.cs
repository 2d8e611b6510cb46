using System;
using System.Runtime.InteropServices;

namespace MI610ThirdEdition.Util
{
    /// <summary>
    /// Unmanaged buffers of structures for the reader library's array arguments.
    /// </summary>
    public static class StructUtils<T> where T : struct
    {
        /// <summary>
        /// Allocates room for count structures, zero-filled. Free it with CloseIntPtr.
        /// </summary>
        public static IntPtr GetStructToIntPtr(int count)
        {
            int size = Marshal.SizeOf(typeof(T)) * count;
            IntPtr ptr = Marshal.AllocHGlobal(size);
            Marshal.Copy(new byte[size], 0, ptr, size);
            return ptr;
        }

        /// <summary>
        /// Reads the first count structures of the buffer.
        /// </summary>
        public static T[] IntPtrToStructArray(IntPtr ptr, int count)
        {
            int size = Marshal.SizeOf(typeof(T));
            T[] array = new T[count];
            for (int i = 0; i < count; i++)
            {
                array[i] = (T)Marshal.PtrToStructure(new IntPtr(ptr.ToInt64() + i * size), typeof(T));
            }
            return array;
        }

        public static void CloseIntPtr(IntPtr ptr)
        {
            Marshal.FreeHGlobal(ptr);
        }
    }
}
