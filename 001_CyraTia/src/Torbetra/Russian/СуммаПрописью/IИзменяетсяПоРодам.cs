/*
 * Internal contract made up of four read-only string properties, none of them settable.
 */
using System;

namespace Torbetra.Russian.СуммаПрописью
{
	internal interface IИзменяетсяПоРодам
	{
		String Мужской { get; }
		String Женский { get; }
		String Средний { get; }
		String Множественное { get; }
	}
}
