/*
 * Wraps another stream and XORs every byte read or written with a mask built from a key and that
 * byte's absolute position in the inner stream. Every other member passes straight through to the
 * inner stream, so seeking changes which mask applies. Because XOR undoes itself, bytes written at
 * a position come back unchanged when read at the same position with the same key.
 */
using System.IO;
internal sealed class XorStream : Stream
{
	private System.IO.Stream innerStream;
	private readonly int key;

	public XorStream(Stream stream, int key)
	{
		this.SetInnerStream(stream);
		this.key = key;
	}

	public Stream GetInnerStream()
	{
		return this.innerStream;
	}

	private void SetInnerStream(Stream stream)
	{
		this.innerStream = stream;
	}

	public override bool CanRead
	{
		get
		{
			return this.GetInnerStream().CanRead;
		}
	}

	public override bool CanSeek
	{
		get
		{
			return this.GetInnerStream().CanSeek;
		}
	}

	public override bool CanWrite
	{
		get
		{
			return this.GetInnerStream().CanWrite;
		}
	}

	public override void Flush()
	{
		this.GetInnerStream().Flush();
	}

	public override long Length
	{
		get
		{
			return this.GetInnerStream().Length;
		}
	}

	public override long Position
	{
		get
		{
			return this.GetInnerStream().Position;
		}
		set
		{
			this.GetInnerStream().Position = value;
		}
	}

	private byte TransformByte(byte value, long position)
	{
		// The mask is the low byte of the key ORed with the position. For example, key 0x10 at
		// position 3 gives 0x13, so 0x41 becomes 0x52.
		byte mask = (byte)((long)((ulong)((uint)this.key)) | position);
		byte result = (byte)(value ^ mask);
		return result;
	}

	public override void Write(byte[] buffer, int offset, int count)
	{
		byte[] array = new byte[count];
		System.Buffer.BlockCopy(buffer, offset, array, 0, count);
		// Position is taken before the inner write, so byte j is masked with the offset it will
		// land at.
		long i = this.Position;
		for (int j = 0; j < count; j++)
		{
			array[j] = this.TransformByte(array[j], i + (long)j);
		}
		this.GetInnerStream().Write(array, 0, count);
	}

	public override int Read(byte[] buffer, int offset, int count)
	{
		// Position is captured before reading because the inner Read advances it. Only the bytes
		// actually read are transformed into buffer at offset.
		long position = this.Position;
		byte[] array = new byte[count];
		int num = this.GetInnerStream().Read(array, 0, count);
		for (int i = 0; i < num; i++)
		{
			buffer[i + offset] = this.TransformByte(array[i], position + (long)i);
		}
		return num;
	}

	public override long Seek(long offset, SeekOrigin origin)
	{
		long result = this.GetInnerStream().Seek(offset, origin);
		return result;
	}

	public override void SetLength(long value)
	{
		this.GetInnerStream().SetLength(value);
	}
}
