/*
 * Contract exposing four read-only properties: three strings and one РодЧисло value.
 */
using System;

namespace Torbetra.Russian.СуммаПрописью
{
	public interface IЕдиницаИзмерения
	{
		String ИменЕдин { get; }
		String РодЕдин { get; }
		String РодМнож { get; }
		РодЧисло РодЧисло { get; }
	}
}
