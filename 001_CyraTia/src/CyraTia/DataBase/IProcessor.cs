/*
 * Contract for a server connection: an availability check, logon by password or by SSL returning a
 * User, running a BaseQuery, and reading the server clock.
 */
using System;
using System.Windows.Forms;

using CyraTia.Synchronization;

namespace CyraTia.DataBase
{
    public interface IProcessor
    {
        Boolean IsAccessible();
        Control SenderControl { get; set; }

        User Logon( String user, String password, String comment );
        User LogonBySSL( String comment );

        Object Run( BaseQuery query, Object obj );
        DateTime GetServerDateTime();
    }
}
