/*
 * Tests drive the StreamObject COM class through its ADODB stream interfaces, checking binary
 * reads and writes, text encoding under different charsets and line separators, saving to and
 * loading from files, copying between streams, and refusal of calls that don't suit the stream
 * type. Every stream comes from Opened, and the tests cast between _Stream_Deprecated and
 * ADODB.Stream to call both interfaces' versions of the same methods.
 */
namespace Program.Tests;

using System;
using System.IO;
using System.Runtime.InteropServices;
using ADODB;
using ComServer;
using Xunit;

public class StreamTests
{
	/// <summary>
	/// Opens the stream, then sets Type, which defaults to text.
	/// </summary>
	static _Stream_Deprecated Opened(StreamTypeEnum type = StreamTypeEnum.adTypeText)
	{
		_Stream_Deprecated stream = new StreamObject();
		stream.Open();
		stream.Type = type;
		return stream;
	}

	[Fact]
	public void BinaryData()
	{
		var stream = Opened(StreamTypeEnum.adTypeBinary);
		Assert.Equal(ObjectStateEnum.adStateOpen, stream.State);
		stream.Write(new byte[] { 1, 2, 3, 4, 5 });
		Assert.Equal(5, stream.Size);
		Assert.True(stream.EOS);
		stream.Position = 1;
		// Position 1 is the second byte, so Read(2) returns bytes 2 and 3, and the parameterless
		// Read returns the rest.
		Assert.Equal(new byte[] { 2, 3 }, (byte[])stream.Read(2));
		Assert.Equal(new byte[] { 4, 5 }, (byte[])((ADODB.Stream)stream).Read());
		stream.Position = 2;
		// SetEOS at position 2 cuts the stream to two bytes, so reading from 0 yields only 1 and
		// 2.
		stream.SetEOS();
		stream.Position = 0;
		stream.Flush();
		Assert.Equal(new byte[] { 1, 2 }, (byte[])stream.Read());
		stream.Close();
		Assert.Equal(ObjectStateEnum.adStateClosed, stream.State);
	}

	[Fact]
	public void Text()
	{
		var stream = Opened();
		Assert.Equal(("Unicode", LineSeparatorEnum.adCRLF, ConnectModeEnum.adModeUnknown), (stream.Charset, stream.LineSeparator, stream.Mode));
		stream.WriteText("héllo", StreamWriteEnum.adWriteLine);
		((ADODB.Stream)stream).WriteText("wörld");
		// "héllo", CRLF and "wörld" make 12 characters, at 2 bytes each under Unicode this gives
		// 24.
		Assert.Equal(24, stream.Position);
		stream.Position = 0;
		Assert.Equal("hé", stream.ReadText(2));
		// A count of -2 reads one line and drops its separator.
		Assert.Equal("llo", stream.ReadText(-2));
		Assert.Equal("wörld", stream.ReadText());

		stream = Opened();
		stream.Charset = "utf-8";
		stream.LineSeparator = LineSeparatorEnum.adLF;
		stream.WriteText("a\rb", StreamWriteEnum.adWriteLine);
		stream.WriteText("né", StreamWriteEnum.adWriteLine);
		stream.Position = 0;
		stream.SkipLine();
		// With LF as separator the lone \r is kept in the line: "a\rb\n" is 4 UTF-8 bytes.
		Assert.Equal(4, stream.Position);
		Assert.Equal("né", stream.ReadText(-2));
		Assert.True(stream.EOS);
	}

	[Fact]
	public void Files()
	{
		var path = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".txt");
		var stream = Opened();
		stream.Charset = "iso-8859-1";
		stream.WriteText("first");
		stream.SaveToFile(path);
		Assert.Equal("first"u8.ToArray(), File.ReadAllBytes(path));
		stream.WriteText(" ünd");
		// The file already exists, and without the overwrite option the save fails.
		Assert.Throws<COMException>(() => stream.SaveToFile(path));
		stream.SaveToFile(path, SaveOptionsEnum.adSaveCreateOverWrite);

		var loaded = Opened();
		loaded.Charset = "iso-8859-1";
		loaded.WriteText("old content");
		loaded.LoadFromFile(path);
		File.Delete(path);
		// Loading replaces the old text: "first ünd" is 9 bytes in ISO-8859-1, one per character.
		Assert.Equal((0, 9), (loaded.Position, loaded.Size));
		Assert.Equal("first ünd", loaded.ReadText());
	}

	[Fact]
	public void Copy()
	{
		var source = Opened();
		source.WriteText("abcdef");
		source.Position = 2;
		ADODB.Stream dest = new StreamObject();
		dest.Open();
		((_Stream_Deprecated)dest).Charset = "us-ascii";
		((ADODB.Stream)source).CopyTo(dest, 3);
		Assert.Equal(3, ((_Stream_Deprecated)dest).Size);
		source.CopyTo((_Stream_Deprecated)dest);
		((_Stream_Deprecated)dest).Position = 0;
		Assert.Equal("bcdef", dest.ReadText());

		var bytes = Opened(StreamTypeEnum.adTypeBinary);
		bytes.Write(new byte[] { 1, 2, 3, 4 });
		bytes.Position = 1;
		var copy = Opened(StreamTypeEnum.adTypeBinary);
		// In binary streams the count is in bytes: from position 1, two bytes give 2 and 3.
		bytes.CopyTo(copy, 2);
		copy.Position = 0;
		Assert.Equal(new byte[] { 2, 3 }, (byte[])copy.Read());
	}

	[Fact]
	public void BinaryAndTextCallsAreRefusedOnTheOtherType()
	{
		var text = Opened();
		Assert.Throws<COMException>(() => text.Read(1));
		Assert.Throws<COMException>(() => text.Write(new byte[] { 1 }));
		var binary = Opened(StreamTypeEnum.adTypeBinary);
		Assert.Throws<COMException>(() => binary.ReadText());
		Assert.Throws<COMException>(() => binary.WriteText("x"));
	}
}
