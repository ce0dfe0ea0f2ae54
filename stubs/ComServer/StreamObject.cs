// A stand-in for the stream object of the system COM server, which this machine lacks (there is no
// COM here). It keeps the stream in a MemoryStream and encodes text with System.Text.
namespace ComServer;

using System.IO;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Text;
using ADODB;

public class StreamObject : ADODB.Stream, _Stream_Deprecated
{
	MemoryStream data;
	string charset = "Unicode";
	Encoding encoding = Encoding.Unicode;

	public int Size => (int)Data.Length;

	public bool EOS => Data.Position >= Data.Length;

	public int Position { get => (int)Data.Position; set => Data.Position = value; }

	/// <summary>
	/// Type and Charset may change at any position here; ADO allows changing them only while
	/// Position is 0.
	/// </summary>
	public StreamTypeEnum Type { get; set; } = StreamTypeEnum.adTypeText;

	public LineSeparatorEnum LineSeparator { get; set; } = LineSeparatorEnum.adCRLF;

	public ObjectStateEnum State => data == null ? ObjectStateEnum.adStateClosed : ObjectStateEnum.adStateOpen;

	public ConnectModeEnum Mode { get; set; } = ConnectModeEnum.adModeUnknown;

	public string Charset
	{
		get => charset;
		set { encoding = Encoding.GetEncoding(value); charset = value; }
	}

	MemoryStream Data => data ?? throw new COMException("The stream is closed.");

	string Separator => LineSeparator switch { LineSeparatorEnum.adLF => "\n", LineSeparatorEnum.adCR => "\r", _ => "\r\n" };

	void Need(StreamTypeEnum type, string call)
	{
		if (Type != type)
			throw new COMException($"{call} is not allowed on a {(Type == StreamTypeEnum.adTypeText ? "text" : "binary")} stream.");
	}

	public void Open(object Source, ConnectModeEnum Mode, StreamOpenOptionsEnum Options, string UserName, string Password)
	{
		if (Source is not (null or Missing))
			throw new COMException("Opening a stream from a URL needs a web publishing server, which this stand-in does not have.");
		data = new MemoryStream();
	}

	public void Close() => data = null;

	public object Read(int NumBytes)
	{
		Need(StreamTypeEnum.adTypeBinary, "Read");
		var bytes = new byte[NumBytes < 0 ? Size - Position : NumBytes];
		return bytes[..Data.Read(bytes)];
	}

	public void Write(object Buffer)
	{
		Need(StreamTypeEnum.adTypeBinary, "Write");
		Data.Write((byte[])Buffer);
	}

	/// <summary>NumChars is a count of characters, -1 for the rest, or -2 for one line without its separator.</summary>
	public string ReadText(int NumChars)
	{
		Need(StreamTypeEnum.adTypeText, "ReadText");
		var rest = encoding.GetString(Data.GetBuffer(), Position, Size - Position);
		var end = NumChars == -2 ? rest.IndexOf(Separator) : NumChars;
		var text = end < 0 || end >= rest.Length ? rest : rest[..end];
		Position += encoding.GetByteCount(NumChars == -2 && end >= 0 ? text + Separator : text);
		return text;
	}

	public void WriteText(string Data, StreamWriteEnum Options)
	{
		Need(StreamTypeEnum.adTypeText, "WriteText");
		// No byte order mark is written; ADO writes one for Unicode and UTF-8 text at the start of
		// a stream.
		this.Data.Write(encoding.GetBytes(Options == StreamWriteEnum.adWriteLine ? Data + Separator : Data));
	}

	public void SkipLine() => ReadText(-2);

	public void SetEOS() => Data.SetLength(Position);

	/// <summary>Copies CharNumber bytes of a binary stream, or characters of a text stream, -1 for all that remain.</summary>
	public void CopyTo(ADODB.Stream DestStream, int CharNumber)
	{
		if (Type == StreamTypeEnum.adTypeText)
			DestStream.WriteText(ReadText(CharNumber));
		else
			DestStream.Write(Read(CharNumber));
	}

	public void CopyTo(_Stream_Deprecated DestStream, int CharNumber) => CopyTo((ADODB.Stream)DestStream, CharNumber);

	public void SaveToFile(string FileName, SaveOptionsEnum Options)
	{
		if (Options == SaveOptionsEnum.adSaveCreateNotExist && File.Exists(FileName))
			throw new COMException($"The file {FileName} already exists.");
		File.WriteAllBytes(FileName, Data.ToArray());
	}

	public void LoadFromFile(string FileName)
	{
		var bytes = File.ReadAllBytes(FileName);
		Data.SetLength(0);
		Data.Write(bytes);
		Position = 0;
	}

	public void Flush()
	{
	}

	public void Cancel()
	{
	}
}
