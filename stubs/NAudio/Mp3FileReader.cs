// Stand-in for NAudio's NAudio.Wave.Mp3FileReader: decodes the MP3 with the managed decoder NLayer
// instead of Windows' ACM codec, giving 16-bit PCM.
using System;
using System.IO;
using NLayer;

namespace NAudio.Wave
{
	public class Mp3FileReader : WaveStream
	{
		private readonly MpegFile m_objMpegFile;
		private float[] m_arrSamples = new float[0];
		private long m_lngPosition;

		public Mp3FileReader(string mp3FileName)
		{
			m_objMpegFile = new MpegFile(mp3FileName);
		}

		public Mp3FileReader(Stream inputStream)
		{
			m_objMpegFile = new MpegFile(inputStream);
		}

		// NLayer counts float samples (4 bytes each); this stream gives 2 bytes a sample.
		public override long Length => m_objMpegFile.Length / 2;

		public override long Position
		{
			get => m_lngPosition;
			set => throw new NotSupportedException();
		}

		public override int Read(byte[] buffer, int offset, int count)
		{
			int intWanted = count / 2;
			if (m_arrSamples.Length < intWanted)
			{
				m_arrSamples = new float[intWanted];
			}

			int intRead = m_objMpegFile.ReadSamples(m_arrSamples, 0, intWanted);
			for (int i = 0; i < intRead; i++)
			{
				short shtSample = (short)(Math.Max(-1f, Math.Min(1f, m_arrSamples[i])) * short.MaxValue);
				buffer[offset + i * 2] = (byte)shtSample;
				buffer[offset + i * 2 + 1] = (byte)(shtSample >> 8);
			}

			m_lngPosition += intRead * 2;
			return intRead * 2;
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				m_objMpegFile.Dispose();
			}

			base.Dispose(disposing);
		}
	}
}
