/*
 * Attribute that tags a member with a display label and two flags: NotEmpty marks it required and
 * IsVisible marks it shown on a form. The constructor takes them by position as label, required,
 * visible, and the properties can be changed afterwards.
 */
using System;

namespace NorleRen
{
    /// <summary>
    /// Only one instance is allowed per member.
    /// </summary>
    [AttributeUsage(AttributeTargets.All, Inherited = true, AllowMultiple = false)]
    public class ConsultingAttribute : Attribute
    {
        private string _RusName;//наименование

        private bool _NotEmpty;//незаполнеяемое, обязательное

        private bool _IsVisible;//видимость контрола на форме

        public ConsultingAttribute(string rn, bool ne, bool vb)
        {
            Name = rn;
            NotEmpty = ne;
            IsVisible = vb;
        }

        public string Name
        {
            get { return _RusName; }
            set { _RusName = value; }
        }

        public bool NotEmpty
        {
            get { return _NotEmpty; }
            set { _NotEmpty = value; }
        }

        public bool IsVisible
        {
            get { return _IsVisible; }
            set { _IsVisible = value; }
        }
    }
}
