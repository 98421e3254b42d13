/*
 * Tests the array deserializer and the constant getters. Blob builds a deflate-compressed payload
 * holding a type name, the element count XORed with a fixed constant, a one-byte type code and
 * then the raw elements. The first test round-trips int, byte and char arrays and expects an
 * unknown type code to throw. The second hooks the resolver and reads int, long, float and double
 * constants by index.
 */
using System;
using System.IO;
using System.IO.Compression;
using Xunit;

namespace ManicTime.Client.Win.Migrator.Tests
{
  public class SerializedArraysTests
  {
    /// <summary>
    /// The writer is disposed before ToArray so the DeflateStream flushes its final block into
    /// packed. MemoryStream.ToArray still works after the stream is closed.
    /// </summary>
    private static byte[] Blob(string type, int length, byte typeCode, Action<BinaryWriter> writeElements)
    {
      var packed = new MemoryStream();
      using (var writer = new BinaryWriter(new DeflateStream(packed, CompressionMode.Compress)))
      {
        writer.Write(type);
        // The count is stored XORed with this constant, so a length of 2 is written as 2 ^
        // 510751560 and must be XORed again when read back.
        writer.Write(length ^ 510751560);
        writer.Write(typeCode);
        writeElements(writer);
      }
      return packed.ToArray();
    }

    [Fact]
    public void DeserializeArray_RebuildsEachKindOfArray()
    {
      Assert.Equal(new[] { 7, -1 }, SerializedArrays.DeserializeArray(Blob("System.Int32", 2, 6, w => { w.Write(7); w.Write(-1); })));
      Assert.Equal(new byte[] { 1, 2, 3 }, SerializedArrays.DeserializeArray(Blob("System.Byte", 3, 1, w => w.Write(new byte[] { 1, 2, 3 }))));
      Assert.Equal("ok".ToCharArray(), SerializedArrays.DeserializeArray(Blob("System.Char", 2, 2, w => w.Write("ok".ToCharArray()))));
      // Type code 99 matches none of the kinds above, so deserialization throws
      // InvalidOperationException.
      Assert.Throws<InvalidOperationException>(() => SerializedArrays.DeserializeArray(Blob("System.Int32", 1, 99, w => w.Write(0))));
    }

    [Fact]
    public void Constants_AreServedThroughTheHookedResolver()
    {
      // The getters read their data through the hooked resolver, so the hook is installed before
      // any of them are called.
      AssemblyResolver.HookResourceResolve();

      Assert.Equal(new[] { 10, 20, 30 }, new[] { SerializedArrays.GetInt(0), SerializedArrays.GetInt(1), SerializedArrays.GetInt(2) });
      Assert.Equal(new[] { 5000000000L, -7L }, new[] { SerializedArrays.GetLong(0), SerializedArrays.GetLong(1) });
      Assert.Equal(new[] { 1.5f, -0.25f }, new[] { SerializedArrays.GetFloat(0), SerializedArrays.GetFloat(1) });
      Assert.Equal(new[] { 3.14159, 2.5e10 }, new[] { SerializedArrays.GetDouble(0), SerializedArrays.GetDouble(1) });
    }
  }
}
