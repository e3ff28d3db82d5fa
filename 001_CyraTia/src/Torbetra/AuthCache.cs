/*
 * Keeps one process-wide, thread-safe map from a session identifier to a cached object, with no
 * expiry: entries remain until Remove.
 */
using System;
using System.Collections.Generic;

namespace Torbetra
{
	/// <summary>
	/// Кэш аутентифицированных пользователей по идентификатору сессии (AuthenticatedID).
	/// </summary>
	public static class AuthCache
	{
		static readonly Dictionary<string, object> _items = new Dictionary<string, object>();

		public static void Add(string key, object value)
		{
			// Null or empty keys are ignored; an existing key is overwritten.
			if (string.IsNullOrEmpty(key)) return;
			lock (_items) _items[key] = value;
		}

		public static object Get(string key)
		{
			if (string.IsNullOrEmpty(key)) return null;
			object value;
			// A missing key and a stored null value both return null.
			lock (_items) return _items.TryGetValue(key, out value) ? value : null;
		}

		public static void Remove(string key)
		{
			if (string.IsNullOrEmpty(key)) return;
			lock (_items) _items.Remove(key);
		}
	}
}
