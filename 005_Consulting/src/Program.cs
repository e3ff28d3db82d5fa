using System;
using System.Windows.Forms;
using Ks.Consult;

namespace Consulting
{
    static class Program
    {
        /// <summary>
        /// Главная точка входа для приложения.
        /// </summary>
        [STAThread]
        static void Main()
        {
        }
    }
}
