// Stand-in for the module registry of the input method engine, a host program that is not here.
// The modules that the engine has are the lines of modules.txt beside the program.
using System;
using System.IO;

internal class ModuleRegistry
{
	public static ModuleRegistry a = new ModuleRegistry(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "modules.txt"));

	private readonly string[] moduleNames;

	public ModuleRegistry(string modulesFilePath)
	{
		moduleNames = File.Exists(modulesFilePath) ? File.ReadAllLines(modulesFilePath) : new string[0];
	}

	public bool moduleWithWildcardNameExists(string name)
	{
		return Array.IndexOf(moduleNames, name) >= 0;
	}
}
