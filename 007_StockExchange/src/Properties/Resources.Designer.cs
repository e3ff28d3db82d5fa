//------------------------------------------------------------------------------
// Ресурсы модуля биржевой информации (иконки ленты, панели навигации и вкладок).
// Исходные изображения не поставлялись: каждое свойство отдаёт пустую (прозрачную)
// картинку-заглушку нужного размера, одну на имя.
//------------------------------------------------------------------------------

namespace StockExchange.Properties {
    using System;
    using System.Collections.Generic;
    
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class Resources {
        
        private static readonly Dictionary<string, System.Drawing.Bitmap> images = new Dictionary<string, System.Drawing.Bitmap>();
        
        internal Resources() {
        }
        
        private static System.Drawing.Bitmap GetBlankImage(string name, int width, int height) {
            lock (images) {
                System.Drawing.Bitmap image;
                if (!images.TryGetValue(name, out image)) {
                    image = new System.Drawing.Bitmap(width, height);
                    images.Add(name, image);
                }
                return image;
            }
        }

        internal static System.Drawing.Bitmap Back32 {
            get {
                return GetBlankImage("Back32", 32, 32);
            }
        }

        internal static System.Drawing.Bitmap Forward32 {
            get {
                return GetBlankImage("Forward32", 32, 32);
            }
        }

        internal static System.Drawing.Bitmap Wrong32 {
            get {
                return GetBlankImage("Wrong32", 32, 32);
            }
        }

        internal static System.Drawing.Bitmap home_32 {
            get {
                return GetBlankImage("home_32", 32, 32);
            }
        }

        internal static System.Drawing.Bitmap обновить_32 {
            get {
                return GetBlankImage("обновить_32", 32, 32);
            }
        }

        internal static System.Drawing.Bitmap редактировать_32 {
            get {
                return GetBlankImage("редактировать_32", 32, 32);
            }
        }

        internal static System.Drawing.Bitmap распечатать_32 {
            get {
                return GetBlankImage("распечатать_32", 32, 32);
            }
        }

        internal static System.Drawing.Bitmap bullet_8 {
            get {
                return GetBlankImage("bullet_8", 8, 8);
            }
        }

        internal static System.Drawing.Bitmap down_arrow {
            get {
                return GetBlankImage("down_arrow", 16, 16);
            }
        }

        internal static System.Drawing.Bitmap logo_mmvb {
            get {
                return GetBlankImage("logo_mmvb", 200, 120);
            }
        }

        internal static System.Drawing.Bitmap рынок_акций_16 {
            get {
                return GetBlankImage("рынок_акций_16", 16, 16);
            }
        }

        internal static System.Drawing.Bitmap рынок_облигаций_16 {
            get {
                return GetBlankImage("рынок_облигаций_16", 16, 16);
            }
        }

        internal static System.Drawing.Bitmap ПИФы_16 {
            get {
                return GetBlankImage("ПИФы_16", 16, 16);
            }
        }

        internal static System.Drawing.Bitmap эмитенты_16 {
            get {
                return GetBlankImage("эмитенты_16", 16, 16);
            }
        }

        internal static System.Drawing.Bitmap внешбиржевой_рынок_16 {
            get {
                return GetBlankImage("внешбиржевой_рынок_16", 16, 16);
            }
        }

        internal static System.Drawing.Bitmap фьючерсы_и_опционы_16 {
            get {
                return GetBlankImage("фьючерсы_и_опционы_16", 16, 16);
            }
        }

        internal static System.Drawing.Bitmap валютный_рынок_16 {
            get {
                return GetBlankImage("валютный_рынок_16", 16, 16);
            }
        }

        internal static System.Drawing.Bitmap товарный_рынок_16 {
            get {
                return GetBlankImage("товарный_рынок_16", 16, 16);
            }
        }

        internal static System.Drawing.Bitmap избранное_16 {
            get {
                return GetBlankImage("избранное_16", 16, 16);
            }
        }
    }
}
