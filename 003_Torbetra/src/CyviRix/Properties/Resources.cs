/*
 * Hands out solid-colour bitmaps by name and creates each one only on first request. Later
 * requests return the same instance from a static cache. Every 16-pixel icon property goes through
 * Icon16, which produces a transparent square. splash_screen_3 produces a 324 by 64 dim-gray
 * image. The cache is shared by all threads and guarded by a lock, so each name maps to exactly
 * one bitmap for the life of the process.
 */
using System;
using System.Collections.Generic;
using System.Drawing;

namespace CyviRix.Properties
{
    /// <summary>
    /// Картинки библиотеки (значки 16x16 и фон окна ожидания). Исходная графика не поставлялась,
    /// поэтому здесь пустые заготовки нужного размера.
    /// </summary>
    internal class Resources
    {
        /// <summary>
        /// Maps each name to one bitmap, and nothing here ever removes or disposes an entry.
        /// Callers receive the shared instance, so they must not dispose it or draw on it.
        /// </summary>
        private static readonly Dictionary<string, Bitmap> cache = new Dictionary<string, Bitmap>();

        /// <summary>
        /// Width, height and fill take effect only on the first call for a given name. Any later
        /// call with the same name returns the cached bitmap, whatever arguments it passes.
        /// </summary>
        private static Bitmap Blank(string name, int width, int height, Color fill)
        {
            // The dictionary itself is the lock object, so the lookup, the creation and the insert
            // form one step, and two threads asking for the same name cannot each build a bitmap.
            lock (cache)
            {
                Bitmap bmp;
                if (!cache.TryGetValue(name, out bmp))
                {
                    bmp = new Bitmap(width, height);
                    // The Graphics object is disposed right after the clear; the bitmap it painted
                    // stays in the cache.
                    using (Graphics g = Graphics.FromImage(bmp))
                        g.Clear(fill);
                    cache[name] = bmp;
                }
                return bmp;
            }
        }

        /// <summary>
        /// All icons share this 16 by 16 transparent form, so they differ only by their cache key.
        /// </summary>
        private static Bitmap Icon16(string name)
        {
            return Blank(name, 16, 16, Color.Transparent);
        }

        /// <summary>
        /// Each property passes its own name as the key, so no two icon properties share a bitmap.
        /// </summary>
        internal static Bitmap CalendarAppointment16 { get { return Icon16("CalendarAppointment16"); } }
        internal static Bitmap CalendarDay16 { get { return Icon16("CalendarDay16"); } }
        internal static Bitmap CalendarMonth16 { get { return Icon16("CalendarMonth16"); } }
        internal static Bitmap CalendarNewTask16 { get { return Icon16("CalendarNewTask16"); } }
        internal static Bitmap CalendarRecurringAppointment16 { get { return Icon16("CalendarRecurringAppointment16"); } }
        internal static Bitmap CalendarWeek16 { get { return Icon16("CalendarWeek16"); } }
        internal static Bitmap Check16 { get { return Icon16("Check16"); } }
        internal static Bitmap Container16 { get { return Icon16("Container16"); } }
        internal static Bitmap Edit16 { get { return Icon16("Edit16"); } }
        internal static Bitmap ExpandDown16 { get { return Icon16("ExpandDown16"); } }
        internal static Bitmap Filter16 { get { return Icon16("Filter16"); } }
        internal static Bitmap Find16 { get { return Icon16("Find16"); } }
        internal static Bitmap Forward16 { get { return Icon16("Forward16"); } }
        internal static Bitmap Important16 { get { return Icon16("Important16"); } }
        internal static Bitmap Link16 { get { return Icon16("Link16"); } }
        internal static Bitmap Mail16 { get { return Icon16("Mail16"); } }
        internal static Bitmap Note16 { get { return Icon16("Note16"); } }
        internal static Bitmap Printer16 { get { return Icon16("Printer16"); } }
        internal static Bitmap Property16 { get { return Icon16("Property16"); } }
        internal static Bitmap ReportRow16 { get { return Icon16("ReportRow16"); } }
        internal static Bitmap Task16 { get { return Icon16("Task16"); } }
        internal static Bitmap Update16 { get { return Icon16("Update16"); } }
        internal static Bitmap Wrong16 { get { return Icon16("Wrong16"); } }

        /// <summary>
        /// Фон окна ожидания SplashForm (324x64), на нём белая надпись.
        /// </summary>
        internal static Bitmap splash_screen_3 { get { return Blank("splash_screen_3", 324, 64, Color.DimGray); } }
    }
}
