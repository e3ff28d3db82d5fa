using System;

namespace Torbetra.Web
{
	/// <summary>
	/// Общий генератор случайных чисел для капчи (ImageSecurityImage).
	/// Верхняя граница входит в диапазон: Next(3) даёт 0..3, Next(5, 10) даёт 5..10,
	/// так вызывающий код выбирает индекс последнего шрифта через Next(fonts.Length - 1).
	/// </summary>
	internal static class RNG
	{
		private static readonly Random random = new Random();

		public static int Next(int max)
		{
			return Next(0, max);
		}

		public static int Next(int min, int max)
		{
			lock (random)
			{
				return random.Next(min, max + 1);
			}
		}
	}
}
