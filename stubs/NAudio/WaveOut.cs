// Stand-in for NAudio's NAudio.Wave.WaveOut (winmm.dll): a sound card that takes the whole stream.
// Play reads the stream to its end, as a device would while playing it, then raises PlaybackStopped.
using System;

namespace NAudio.Wave
{
	public class WaveOut : IDisposable
	{
		private WaveStream m_objStream;

		public event EventHandler PlaybackStopped;

		public void Init(WaveStream waveProvider)
		{
			m_objStream = waveProvider;
		}

		public void Play()
		{
			byte[] arrBuffer = new byte[16384];
			while (m_objStream.Read(arrBuffer, 0, arrBuffer.Length) > 0)
			{
			}

			PlaybackStopped?.Invoke(this, EventArgs.Empty);
		}

		// Lets go of the device; the stream is its owner's to dispose.
		public void Dispose()
		{
			m_objStream = null;
		}
	}
}
