// Stands in for the framework's shared helpers: size formatting.

using System;
using System.Globalization;

namespace Alririo.Empowering.Shared
{
	/// <summary>
	/// Formatting helpers.
	/// </summary>
	public static class Common
	{
		private static readonly string[] Units = { "B", "KB", "MB", "GB" };

		/// <summary>
		/// Formats a byte count with the given number of decimals in the current culture, such as
		/// "1.50 KB". A null unit picks B, KB, MB or GB by size in steps of 1024; "B", "KB", "MB"
		/// or "GB" forces that unit.
		/// </summary>
		public static string GetSizeString(float size, string unit, int decimals)
		{
			int index = (unit == null) ? -1 : Array.IndexOf(Units, unit.ToUpperInvariant());
			if (index < 0)
			{
				index = 0;
				while (index < Units.Length - 1 && Math.Abs(size) >= Math.Pow(1024, index + 1))
				{
					index++;
				}
			}
			double value = size / Math.Pow(1024, index);
			return value.ToString("F" + decimals.ToString(CultureInfo.InvariantCulture), CultureInfo.CurrentCulture) + " " + Units[index];
		}
	}
}
