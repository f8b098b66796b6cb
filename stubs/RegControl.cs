// Stands in for the framework's shared helpers: registry access by path.

using System;
using Microsoft.Win32;

namespace Alririo.Empowering.Shared
{
	/// <summary>
	/// Reads and writes registry values named by one path: the hive (HKCU or HKLM), the key and,
	/// last, the value's name, joined by backslashes.
	/// </summary>
	public static class RegControl
	{
		/// <summary>
		/// Returns the value, or null when the key or the value is missing.
		/// </summary>
		public static object RegGetValue(string path)
		{
			string keyPath;
			string name;
			RegistryKey root = Split(path, out keyPath, out name);
			using (RegistryKey key = root.OpenSubKey(keyPath))
			{
				return (key == null) ? null : key.GetValue(name);
			}
		}

		/// <summary>
		/// Stores the value, creating the key when it is missing.
		/// </summary>
		public static void RegSetValue(string path, object value)
		{
			string keyPath;
			string name;
			RegistryKey root = Split(path, out keyPath, out name);
			using (RegistryKey key = root.CreateSubKey(keyPath))
			{
				key.SetValue(name, value);
			}
		}

		private static RegistryKey Split(string path, out string keyPath, out string name)
		{
			int first = path.IndexOf('\\');
			int last = path.LastIndexOf('\\');
			if (first < 0 || last == first)
			{
				throw new ArgumentException("Expected a hive, a key and a value name: " + path, "path");
			}
			keyPath = path.Substring(first + 1, last - first - 1);
			name = path.Substring(last + 1);
			switch (path.Substring(0, first).ToUpperInvariant())
			{
				case "HKCU":
					return Registry.CurrentUser;
				case "HKLM":
					return Registry.LocalMachine;
				default:
					throw new ArgumentException("Unknown hive: " + path, "path");
			}
		}
	}
}
