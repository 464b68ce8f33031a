/*
 * Sounds an 800 Hz sine tone while the Down arrow is held, polling that key in an endless loop.
 */
using System;
using NAudio.Wave;
using NAudio.Wave.SampleProviders;

class Program
{
	static bool isPlaying;
	static SignalGenerator tone;
	static WaveOutEvent output;

	static void Main()
	{
		tone = new SignalGenerator() { Gain = 0.2, Frequency = 800, Type = SignalGeneratorType.Sin };
		output = new WaveOutEvent();
		output.Init(tone);

		while (true)
		{
			var isDown = GetKeyState(ConsoleKey.DownArrow);

			// Play and Stop run only when the key state changes, tracked through isPlaying.
			if (isDown && !isPlaying)
			{
				isPlaying = true;
				output.Play();
			}
			else if (!isDown && isPlaying)
			{
				isPlaying = false;
				output.Stop();
			}
			System.Threading.Thread.Sleep(1);
		}
	}

	private static bool GetKeyState(ConsoleKey key)
	{
		// The high bit 0x8000 is set while the key is down.
		return (NativeMethods.GetAsyncKeyState((int)key) & 0x8000) != 0;
	}
}
