/*
 * Wraps an exception, reusing its message and keeping it as the inner exception.
 */
using System;
using System.Windows.Forms;

namespace Torbetra.Windows.Dialogs
{
    public class AsyncException : System.Exception
    {
        public AsyncException(System.Exception ex)
            : base(ex.Message, ex)
        {

        }
    }
}
