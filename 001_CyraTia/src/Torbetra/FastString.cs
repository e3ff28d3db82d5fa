using System;

namespace Torbetra
{
	/// <summary>
	/// Быстрые хэши строк (для имён псевдонимов таблиц и сравнения строк данных).
	/// </summary>
	public static class FastString
	{
		/// <summary>
		/// 32-битный хэш строки (FNV-1a), одинаковый от запуска к запуску.
		/// </summary>
		public static uint GetStringHash(string str)
		{
			uint hash = 2166136261;
			if (str == null) return hash;
			for (int i = 0; i < str.Length; i++)
			{
				hash ^= str[i];
				hash *= 16777619;
			}
			return hash;
		}

		/// <summary>
		/// 64-битный хэш строки (FNV-1a).
		/// </summary>
		public static ulong GetStringFastHash(string str)
		{
			ulong hash = 14695981039346656037UL;
			if (str == null) return hash;
			for (int i = 0; i < str.Length; i++)
			{
				hash ^= str[i];
				hash *= 1099511628211UL;
			}
			return hash;
		}
	}
}
