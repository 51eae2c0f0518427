/*
 * Converts between flat byte arrays and sequences of structs using their marshalled layout, with
 * one fixed-size slot per element. GetValue cuts the data into slots of Marshal.SizeOf(T) bytes
 * and marshals each slot back into a struct. SetValue does the reverse, writing the structs into
 * consecutive slots in order.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.InteropServices;

namespace Selvevel.Food.Shared.Models
{
    public static class ByteArrayHelper
    {
        public static IEnumerable<T> GetValue<T>(ReadOnlySpan<byte> data) where T : struct
        {
            if (data.Length == 0)
                return Enumerable.Empty<T>();
            // This is the unmanaged size. For float it is 4, so 12 bytes decode to three values.
            int length = Marshal.SizeOf(typeof (T));
            // A trailing partial slot makes the call throw instead of being dropped.
            if (data.Length % length != 0)
                throw new InvalidOperationException($"Expected the length of data to be a multiple of {length}.");
            List<T> values = new List<T>(data.Length / length);
            for (int startIndex = 0; startIndex < data.Length; startIndex += length)
            {
                byte[] bytes = data.Slice(startIndex, length).ToArray();
                // Pinning keeps the array from moving while its address is read; the handle is
                // freed right after the copy.
                GCHandle gcHandle = GCHandle.Alloc(bytes, GCHandleType.Pinned);
                T structure = (T) Marshal.PtrToStructure(gcHandle.AddrOfPinnedObject(), typeof (T));
                gcHandle.Free();
                values.Add(structure);
            }
            return values;
        }

        public static void SetValue<T>(ref byte[] targetProperty, IEnumerable<T> values)
        {
            // Null or empty input sets the target to null, not to an empty array.
            if (values == null || !values.Any<T>())
            {
                targetProperty = null;
            }
            else
            {
                int length = Marshal.SizeOf(typeof (T));
                // The buffer is sized up front for every slot, so three floats give a 12-byte
                // array.
                targetProperty = new byte[values.Count<T>() * length];
                int offset = 0;
                foreach (T structure in values)
                {
                    byte[] bytes = new byte[length];
                    GCHandle gcHandle = GCHandle.Alloc(bytes, GCHandleType.Pinned);
                    Marshal.StructureToPtr<T>(structure, gcHandle.AddrOfPinnedObject(), false);
                    gcHandle.Free();
                    foreach (byte b in bytes)
                        targetProperty[offset++] = b;
                }
            }
        }
    }
}
