using System;
using System.Diagnostics;

internal class Restarter
{
	/// <summary>
	/// Sets up the console, prints a banner, then hands control to StartHolo, which never returns.
	/// </summary>
	private static void Main()
	{
		Console.CursorVisible = false; //Invisible
		Console.Title = "Nova restarter créé par Torronex"; //Titre
		Console.WriteLine("Attention Ouverture de NovaEMU");
		Console.ForegroundColor = ConsoleColor.DarkGray;
		Console.WriteLine("   Ceci est un petit Programme Coder en C# Créer par Torronex Pour NovaEmulateur, Seulement si il crash et c'éteint :).\nSi vous voulez Fermez L'émulateur FERMER D'ABORD LE RESTARTER\nCeci Ne fonctionne que pour Nova Emulator ! ");
		Console.ForegroundColor = ConsoleColor.Gray;
		Console.WriteLine("Codé par Torronex.");
		Console.WriteLine();
		Console.ForegroundColor = ConsoleColor.Green;
		Console.WriteLine(DateTime.Now.ToString() + " > Demarrage Nova Emulator..");
		Console.WriteLine();
		StartHolo();
	}

	private static void StartHolo()
	{
		try
		{
			// Each exit goes round this loop again, so the server is relaunched with no limit.
			while (true)
			{
				// A new Process is built each pass, and the relative file name means the
				// executable must be found from where this program runs.
				Process process = new Process();
				process.StartInfo.FileName = "NovaEMU.exe";
				process.Start();
				// Blocks until the child exits, whatever its exit code, so a normal shutdown and a
				// crash are handled alike.
				process.WaitForExit();
				process.Dispose();
				Console.ForegroundColor = ConsoleColor.Red;
				Console.WriteLine(DateTime.Now.ToString() + " > Crash ou fermeture ! Redemarrage..");
				Console.Beep();
			}
		}
		catch (Exception exception)
		{
			// Any exception, not only a missing file, leaves the loop and lands here, and no
			// further relaunch happens.
			Console.ForegroundColor = ConsoleColor.Red;
			Console.Beep();
			Console.WriteLine(DateTime.Now.ToString() + " > NovaEMU.exe n'a pas été trouvé dans le dossié !!  Placez 'Ce restarter' dans le même dossié où NovaEmulator.exe est placé !!!");
			Console.WriteLine(exception.Message);
		}
		// Spins forever so the window stays open with the error text showing.
		while (true)
		{
		}
	}
}
