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
            int length = Marshal.SizeOf(typeof (T));
            if (data.Length % length != 0)
                throw new InvalidOperationException($"Expected the length of data to be a multiple of {length}.");
            List<T> objList = new List<T>(data.Length / length);
            for (int startIndex = 0; startIndex < data.Length; startIndex += length)
            {
                byte[] numArray = data.Slice(startIndex, length).ToArray();
                GCHandle gcHandle = GCHandle.Alloc((object) numArray, GCHandleType.Pinned);
                T structure = (T) Marshal.PtrToStructure(gcHandle.AddrOfPinnedObject(), typeof (T));
                gcHandle.Free();
                objList.Add(structure);
            }
            return (IEnumerable<T>) objList;
        }

        public static void SetValue<T>(ref byte[] targetProperty, IEnumerable<T> values)
        {
            if (values == null || !values.Any<T>())
            {
                targetProperty = (byte[]) null;
            }
            else
            {
                int length1 = Marshal.SizeOf(typeof (T));
                targetProperty = new byte[values.Count<T>() * length1];
                int num = 0;
                foreach (T structure in values)
                {
                    byte[] numArray = new byte[length1];
                    GCHandle gcHandle = GCHandle.Alloc((object) numArray, GCHandleType.Pinned);
                    Marshal.StructureToPtr<T>(structure, gcHandle.AddrOfPinnedObject(), false);
                    gcHandle.Free();
                    foreach (byte num1 in numArray)
                        targetProperty[num++] = num1;
                }
            }
        }
    }
}
