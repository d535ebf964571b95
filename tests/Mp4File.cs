/*
 * Builds an MP4 byte stream in memory by nesting size-prefixed boxes. It writes the ftyp, moov and
 * mdat boxes in that order to a uniquely named temporary file and returns the path. Callers choose
 * the frame size, whether an audio track is present and how many sample bytes there are.
 */
using System;
using System.IO;
using System.Linq;
using System.Text;

/// <summary>Writes a small MP4 file: one video track (avc1) and, if asked, one audio track (mp4a), then sample bytes.</summary>
static class Mp4File
{
	/// <summary>
	/// Each box is a 4-byte big-endian total size, then the ASCII type, then the content arrays
	/// joined in order. The size counts the 8 header bytes, so Box("mdat", 4000 bytes) begins with
	/// 4008.
	/// </summary>
	static byte [] Box (string type, params byte [] [] content)
	{
		var body = content.SelectMany (c => c).ToArray ();
		return BigEndian (8 + body.Length).Concat (Encoding.ASCII.GetBytes (type)).Concat (body).ToArray ();
	}

	/// <summary>
	/// Most significant byte first, and each cast keeps the low 8 bits, so 4008 gives 0, 0, 15,
	/// 168.
	/// </summary>
	static byte [] BigEndian (int value) => new [] { (byte) (value >> 24), (byte) (value >> 16), (byte) (value >> 8), (byte) value };

	/// <summary>
	/// Only the low 16 bits survive, so values above 65535 wrap.
	/// </summary>
	static byte [] Short (int value) => new [] { (byte) (value >> 8), (byte) value };

	static byte [] Track (string handler, byte [] sampleEntry) =>
		Box ("trak", Box ("mdia",
			Box ("mdhd", new byte [12], BigEndian (1000), BigEndian (2000), new byte [4]),
			Box ("hdlr", new byte [8], Encoding.ASCII.GetBytes (handler), new byte [13]),
			Box ("minf", Box ("stbl", Box ("stsd", new byte [4], BigEndian (1), sampleEntry)))));

	public static string Write (int width, int height, bool withAudio, int sampleBytes = 4000)
	{
		var video = Box ("avc1", new byte [6], Short (1), new byte [16], Short (width), Short (height), new byte [50]);
		var audio = Box ("mp4a", new byte [6], Short (1), new byte [8], Short (2), Short (16), new byte [4], Short (44100), new byte [2]);
		var moov = withAudio ? Box ("moov", Track ("vide", video), Track ("soun", audio)) : Box ("moov", Track ("vide", video));
		// Byte i is i modulo 256, a repeating 0 to 255 pattern that the tests compare byte for
		// byte.
		var samples = Enumerable.Range (0, sampleBytes).Select (i => (byte) i).ToArray ();
		var path = Path.Combine (Path.GetTempPath (), Guid.NewGuid () + ".mp4");
		File.WriteAllBytes (path, Box ("ftyp", Encoding.ASCII.GetBytes ("isom"), new byte [4]).Concat (moov).Concat (Box ("mdat", samples)).ToArray ());
		return path;
	}
}
