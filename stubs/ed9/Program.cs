// Stand-in for the game executable ed9.exe: it only records that it was started, by appending
// its working directory to ed9.log there.
using System;
using System.IO;

static class Program
{
	static void Main()
	{
		File.AppendAllText("ed9.log", Environment.CurrentDirectory + "\n");
	}
}
