using System.IO;
using System.IO.Compression;

internal static class azn
{
	public static MemoryStream bn(Stream input)
	{
		MemoryStream output = new MemoryStream();
		using (DeflateStream deflateStream = new DeflateStream(input, CompressionMode.Decompress))
		{
			deflateStream.CopyTo(output);
		}
		output.Position = 0;
		return output;
	}
}
