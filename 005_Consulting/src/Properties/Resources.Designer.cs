namespace Consulting.Properties {
    /// <summary>
    ///   Ресурсы программы. Строки (HTML стартовой страницы и отчёта) лежат в Resources.resx;
    ///   рисунки — пустые заготовки нужного размера (оригинальные рисунки отсутствуют).
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class Resources {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;

        private static readonly global::System.Collections.Generic.Dictionary<string, global::System.Drawing.Bitmap> blanks =
            new global::System.Collections.Generic.Dictionary<string, global::System.Drawing.Bitmap>();
        
        internal Resources() {
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("Consulting.Properties.Resources", typeof(Resources).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }

        /// <summary>
        ///   Пустой (прозрачный) рисунок заданного размера; один экземпляр на имя.
        /// </summary>
        private static global::System.Drawing.Bitmap Blank(string name, int width, int height) {
            global::System.Drawing.Bitmap bmp;
            if (!blanks.TryGetValue(name, out bmp)) {
                bmp = new global::System.Drawing.Bitmap(width, height);
                blanks.Add(name, bmp);
            }
            return bmp;
        }

        /// <summary>
        ///   HTML-шаблон стартовой страницы.
        /// </summary>
        internal static string StartPage {
            get {
                return ResourceManager.GetString("StartPage", resourceCulture);
            }
        }

        /// <summary>
        ///   HTML-шаблон табличного отчёта (метка %DATA%).
        /// </summary>
        internal static string htmlframework {
            get {
                return ResourceManager.GetString("htmlframework", resourceCulture);
            }
        }

        internal static global::System.Drawing.Bitmap info {
            get {
                return Blank("info", 16, 16);
            }
        }

        internal static global::System.Drawing.Bitmap peInfo {
            get {
                return Blank("peInfo", 16, 16);
            }
        }

        internal static global::System.Drawing.Bitmap delete {
            get {
                return Blank("delete", 16, 16);
            }
        }

        internal static global::System.Drawing.Bitmap edit {
            get {
                return Blank("edit", 16, 16);
            }
        }

        internal static global::System.Drawing.Bitmap refresh {
            get {
                return Blank("refresh", 32, 32);
            }
        }

        internal static global::System.Drawing.Bitmap Tools {
            get {
                return Blank("Tools", 32, 32);
            }
        }

        internal static global::System.Drawing.Bitmap type_customer {
            get {
                return Blank("type_customer", 16, 16);
            }
        }

        internal static global::System.Drawing.Bitmap type_supplier {
            get {
                return Blank("type_supplier", 16, 16);
            }
        }

        internal static global::System.Drawing.Bitmap ico16_Save {
            get {
                return Blank("ico16_Save", 16, 16);
            }
        }

        internal static global::System.Drawing.Bitmap _33 {
            get {
                return Blank("_33", 32, 32);
            }
        }

        internal static global::System.Drawing.Bitmap _331 {
            get {
                return Blank("_331", 32, 32);
            }
        }

        internal static global::System.Drawing.Bitmap форточка_2 {
            get {
                return Blank("форточка_2", 538, 417);
            }
        }

        internal static global::System.Drawing.Bitmap сведения_докум_16 {
            get {
                return Blank("сведения_докум_16", 16, 16);
            }
        }

        internal static global::System.Drawing.Bitmap роли1 {
            get {
                return Blank("роли1", 610, 118);
            }
        }

        internal static global::System.Drawing.Bitmap заказчик_уо_16 {
            get {
                return Blank("заказчик_уо_16", 16, 16);
            }
        }

        internal static global::System.Drawing.Bitmap tools_wizard {
            get {
                return Blank("tools_wizard", 32, 32);
            }
        }

        internal static global::System.Drawing.Bitmap ico32_сохранить_черновик {
            get {
                return Blank("ico32_сохранить_черновик", 32, 32);
            }
        }

        internal static global::System.Drawing.Bitmap ico16_поставщик {
            get {
                return Blank("ico16_поставщик", 16, 16);
            }
        }

        internal static global::System.Drawing.Bitmap ico16_заказчик {
            get {
                return Blank("ico16_заказчик", 16, 16);
            }
        }

        internal static global::System.Drawing.Bitmap exclamation_red {
            get {
                return Blank("exclamation_red", 16, 16);
            }
        }
    }
}
