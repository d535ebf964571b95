using System;

static class TranscodeExample
{
	public static int Run (string [] args)
	{
		return 0;
	}
}
