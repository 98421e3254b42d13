using System;
using System.IO;
using System.Reflection;
using System.Threading;

internal class AssemblyResolver
{
	private delegate string StringDecoder(int key);

	private static Assembly resolvedAssembly;

	private static object syncRoot;

	private static int hookState;

	private static string[] assemblyNames;

	private static StringDecoder decoder;

	static AssemblyResolver()
	{
		syncRoot = new object();
		decoder = new StringDecoder(DecryptString);
	}

	public static void HookResourceResolve()
	{
		// Checked again under the lock so concurrent callers attach the handler at most once.
		if (hookState == 0)
		{
			Monitor.Enter(syncRoot);
			try
			{
				if (hookState == 0)
				{
					AppDomain.CurrentDomain.ResourceResolve += OnResourceResolve;
					hookState = 1;
				}
			}
			finally
			{
				Monitor.Exit(syncRoot);
			}
		}
	}

	public static string DecryptString(int key)
	{
		char[] chars = "¢¡\u008E¹".ToCharArray();
		int num = chars.Length;
		while (num-- != 0)
		{
			// Each char is XORed with both 0x7A and key, so the result depends on the key passed
			// in.
			chars[num] = (char)(chars[num] ^ 0x7A ^ key);
		}
		return new string(chars);
	}

	public static Assembly OnResourceResolve(object sender, ResolveEventArgs args)
	{
		return ResolveAssembly(args.Name);
	}

	private static Assembly ResolveAssembly(string name)
	{
		if (assemblyNames == null)
		{
			Monitor.Enter(syncRoot);
			try
			{
				if (assemblyNames == null)
				{
					// Any failure while reading is swallowed. If assemblyNames stays null, every
					// request returns null and the resource is read again on the next one.
					Stream stream = typeof(AssemblyResolver).Assembly.GetManifestResourceStream(decoder(141));
					if (stream != null)
					{
						resolvedAssembly = LoadAssembly(stream);
					}
				}
			}
			catch
			{
			}
			finally
			{
				Monitor.Exit(syncRoot);
			}
		}
		if (assemblyNames != null)
		{
			foreach (string assemblyName in assemblyNames)
			{
				if (string.Equals(name, assemblyName, StringComparison.OrdinalIgnoreCase))
				{
					return resolvedAssembly;
				}
			}
		}
		return null;
	}

	private static Assembly LoadAssembly(Stream input)
	{
		BinaryReader binaryReader = new BinaryReader(DeflateDecompressor.Decompress(input));
		// Layout: a masked name count, then the names with each char XORed with 4021, then a
		// masked byte length and the raw assembly image.
		int num = binaryReader.ReadInt32() ^ 195532646;
		string[] array = new string[num];
		for (int i = 0; i < num; i++)
		{
			string encoded = binaryReader.ReadString();
			char[] chars = new char[encoded.Length];
			for (int j = 0; j < chars.Length; j++)
			{
				chars[j] = (char)(encoded[j] ^ 4021);
			}
			array[i] = new string(chars);
		}
		// The names are published before the image loads, so if Assembly.Load throws, matching
		// names still return a null assembly.
		assemblyNames = array;
		int length = binaryReader.ReadInt32() ^ 1058570538;
		byte[] rawAssembly = new byte[length];
		binaryReader.Read(rawAssembly, 0, length);
		return Assembly.Load(rawAssembly);
	}
}
