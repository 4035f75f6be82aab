using System;

/// <summary>
/// Starts the game on scene 0 and reads commands, one a line, until standard input ends.
/// </summary>
public static class Program
{
	public static void Main()
	{
		Scene0.Run(Console.In);
	}
}
