/*
 * Fully inflates a raw deflate stream into memory and returns the result rewound, so callers can
 * read it from the start.
 */
using System.IO;
using System.IO.Compression;

internal static class DeflateDecompressor
{
	public static MemoryStream Decompress(Stream input)
	{
		MemoryStream output = new MemoryStream();
		// Disposing the DeflateStream here also closes the input stream, because it is not opened
		// with leaveOpen.
		using (DeflateStream deflateStream = new DeflateStream(input, CompressionMode.Decompress))
		{
			deflateStream.CopyTo(output);
		}
		// CopyTo leaves the position at the end, so without this rewind the caller would read
		// nothing.
		output.Position = 0;
		return output;
	}
}
