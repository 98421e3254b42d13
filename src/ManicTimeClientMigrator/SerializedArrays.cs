using System;
using System.Diagnostics;
using System.IO;
using System.Reflection;

internal class SerializedArrays
{
	[DebuggerStepThrough, DebuggerHidden]
	public static int GetInt(int index)
	{
		// The first call builds Instance, which reads the whole resource. A section whose count
		// decodes to zero or less leaves its array null, so indexing it throws.
		return ResourceArrayStore.Instance.IntValues[index];
	}

	[DebuggerStepThrough, DebuggerHidden]
	public static long GetLong(int index)
	{
		return ResourceArrayStore.Instance.LongValues[index];
	}

	[DebuggerHidden, DebuggerStepThrough]
	public static float GetFloat(int index)
	{
		return ResourceArrayStore.Instance.FloatValues[index];
	}

	[DebuggerStepThrough, DebuggerHidden]
	public static double GetDouble(int index)
	{
		return ResourceArrayStore.Instance.DoubleValues[index];
	}

	[DebuggerHidden, DebuggerStepThrough]
	public static Array DeserializeArray(byte[] data)
	{
		using (MemoryStream ms = DeflateDecompressor.Decompress(new MemoryStream(data)))
		{
			return ResourceArrayStore.ReadTypedArray(ms);
		}
	}

	public static string GetDecodedText()
	{
		char[] chars = "éýæñÀ".ToCharArray();
		int num = chars.Length;
		while (num-- != 0)
		{
			chars[num] = (char)(chars[num] ^ 144);
		}
		return new string(chars);
	}

	private delegate string StringFactory();

	private sealed class ResourceArrayStore
	{
		private static readonly StringFactory resourceName = new StringFactory(GetDecodedText);

		public static readonly ResourceArrayStore Instance = new ResourceArrayStore();

		internal int[] IntValues;
		internal long[] LongValues;
		internal float[] FloatValues;
		internal double[] DoubleValues;

		private ResourceArrayStore()
		{
			LoadValues(DeflateDecompressor.Decompress(Assembly.GetExecutingAssembly().GetManifestResourceStream(resourceName())));
		}

		private void LoadValues(Stream input)
		{
			BinaryReader binaryReader = new BinaryReader(input);
			// Each section is a masked int32 count followed by its entries, read in the order int,
			// long, float, double.
			int num = binaryReader.ReadInt32() ^ 266349887;
			if (num > 0)
			{
				IntValues = new int[num];
				// The array is filled from the last index down, so the stream stores the elements
				// in reverse order.
				while (--num >= 0)
				{
					IntValues[num] = binaryReader.ReadInt32() ^ 1799065063;
				}
			}
			num = binaryReader.ReadInt32() ^ 1097564008;
			if (num > 0)
			{
				LongValues = new long[num];
				while (--num >= 0)
				{
					// The mask is a positive 32-bit constant widened to long, so only the low 32
					// bits are flipped.
					LongValues[num] = binaryReader.ReadInt64() ^ 1179563796;
				}
			}
			num = binaryReader.ReadInt32() ^ 1854166141;
			if (num > 0)
			{
				FloatValues = new float[num];
				while (--num >= 0)
				{
					// Floats and doubles are read without a mask.
					FloatValues[num] = binaryReader.ReadSingle();
				}
			}
			num = binaryReader.ReadInt32() ^ 163806997;
			if (num <= 0)
			{
				return;
			}
			DoubleValues = new double[num];
			while (--num >= 0)
			{
				DoubleValues[num] = binaryReader.ReadDouble();
			}
		}

		internal static Array ReadTypedArray(Stream input)
		{
			BinaryReader binaryReader = new BinaryReader(input);
			string typeString = binaryReader.ReadString();
			int length = binaryReader.ReadInt32() ^ 510751560;
			byte typeCode = binaryReader.ReadByte();
			// The type is resolved before the type code is checked, so an unresolvable name throws
			// even for byte or char arrays.
			Type elementType = Type.GetType(typeString, throwOnError: true);
			if (typeCode == 1)
			{
				byte[] bytes = new byte[length];
				binaryReader.Read(bytes, 0, length);
				return bytes;
			}
			if (typeCode == 2)
			{
				return binaryReader.ReadChars(length);
			}
			Array array = Array.CreateInstance(elementType, length);
			ReadElements(typeCode, array, length, binaryReader);
			return array;
		}

		private static void ReadElements(byte typeCode, Array target, int count, BinaryReader reader)
		{
			// With count zero the switch never runs, so an unknown type code only throws once
			// there is at least one element.
			for (int index = 0; index < count; index++)
			{
				object value;
				switch (typeCode)
				{
					case 3:
						value = reader.ReadBoolean();
						break;
					case 4:
						value = reader.ReadDouble();
						break;
					case 5:
						value = reader.ReadInt16();
						break;
					case 6:
						value = reader.ReadInt32();
						break;
					case 7:
						value = reader.ReadInt64();
						break;
					case 8:
						value = reader.ReadSByte();
						break;
					case 9:
						value = reader.ReadSingle();
						break;
					case 10:
						value = reader.ReadUInt16();
						break;
					case 11:
						value = reader.ReadUInt32();
						break;
					case 12:
						value = reader.ReadUInt64();
						break;
					case 13:
						value = reader.ReadDecimal();
						break;
					default:
						throw new InvalidOperationException();
				}
				target.SetValue(value, index);
			}
		}
	}
}
