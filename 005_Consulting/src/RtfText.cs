using System;
using System.Text;
using System.Windows.Forms;

namespace Consulting
{
    /// <summary>
    /// RTF текста шаблона или документа для записи в базу и в файл. RichTextBox в Mono пишет
    /// русские буквы в Rtf испорченными escape-последовательностями (\'41F вместо П), поэтому
    /// там текст записывается в RTF сам, с \uN для символов вне ASCII; в .NET берётся Rtf
    /// элемента как есть.
    /// </summary>
    internal static class RtfText
    {
        private static readonly bool isMono = Type.GetType("Mono.Runtime") != null;

        public static string Of(RichTextBox rtb)
        {
            if (!isMono)
                return rtb.Rtf;
            return FromText(rtb.Text);
        }

        public static string FromText(string text)
        {
            return @"{\rtf1\ansi\deff0{\fonttbl{\f0 Arial;}}\f0 " + Escape(text) + "}";
        }

        /// <summary>
        /// Текст для вставки в RTF: \, { и } экранируются, перевод строки — \par, символы вне ASCII — \uN?.
        /// </summary>
        public static string Escape(string text)
        {
            StringBuilder sb = new StringBuilder();
            foreach (char c in text)
            {
                if (c == '\\' || c == '{' || c == '}')
                    sb.Append('\\').Append(c);
                else if (c == '\n')
                    sb.Append("\\par\r\n");
                else if (c == '\r')
                    continue;
                else if (c > 127)
                    sb.Append("\\u").Append((int)(short)c).Append('?');
                else
                    sb.Append(c);
            }
            return sb.ToString();
        }
    }
}
