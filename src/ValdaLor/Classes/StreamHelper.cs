/*
 * Copies the marshaled, unmanaged layout of a structure into a new byte array by passing it
 * through temporary HGlobal memory.
 */
using System;
using System.Runtime.InteropServices;

namespace ValdaLor.Classes
{
    public static class StreamHelper
    {
        public static byte[] StructureToByteArray<T>(T structure)
        {
            // The size comes from the marshaled layout, so it follows any layout and marshaling
            // attributes rather than the managed size.
            int size = Marshal.SizeOf(structure);
            byte[] arr = new byte[size];

            IntPtr ptr = Marshal.AllocHGlobal(size);
            Marshal.StructureToPtr(structure, ptr, false);
            Marshal.Copy(ptr, arr, 0, size);
            // Frees any unmanaged memory owned by the marshaled fields before the block itself is
            // released.
            Marshal.DestroyStructure(ptr, typeof(T));
            Marshal.FreeHGlobal(ptr);
            return arr;
        }
    }
}
