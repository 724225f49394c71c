// Stand-in for NAudio's NAudio.Wave.WaveStream (NAudio 1.10's readers and players need Windows'
// Msacm32.dll and winmm.dll, which Mono does not have). Only what the program calls is here.
using System;
using System.IO;

namespace NAudio.Wave
{
	/// <summary>
	/// A read-only stream of 16-bit PCM audio.
	/// </summary>
	public abstract class WaveStream : Stream
	{
		public override bool CanRead => true;

		public override bool CanSeek => false;

		public override bool CanWrite => false;

		public override void Flush()
		{
		}

		public override long Seek(long offset, SeekOrigin origin) => throw new NotSupportedException();

		public override void SetLength(long value) => throw new NotSupportedException();

		public override void Write(byte[] buffer, int offset, int count) => throw new NotSupportedException();
	}
}
