/*
 * Contract for storing data and account details, where each call returns true on success; the
 * SaveData and SaveError calls also pass back failure text through strError, while the
 * own-description pair has no such channel.
 */
using System;

using CyraTia.DataBase;
using CyraTia.Synchronization;

namespace CyraTia.DataBase
{
    public interface IContractsProcessor
    {
        Boolean IsAccessible();
        /// <summary>
        /// This overload takes a whole SyncService object, while the two below take a raw payload
        /// whose encoding is named by XmlDataFormat.
        /// </summary>
        Boolean SaveData( String user_name, String password, SyncService sync_object, out String strError );
        Boolean SaveData( String name, String password, XmlDataFormat type, String xml_data, out String strError );
        Boolean SaveData( String user_name, String password, XmlDataFormat type, Byte[] data, out String strError );
        Boolean SaveError( DateTime dateTime, String fileName, String shortContent, String fullContent, out String strError );
        Boolean SaveOwnDescription( String user_name, String password,
                    String full_name, String company, String post, String mail, String site, String address, String phone, String description, String new_password );
        /// <summary>
        /// Every value, contracts_url included, comes back through out parameters, so the returned
        /// Boolean is the only sign that they are meaningful.
        /// </summary>
        Boolean GetOwnDescription( String user_name, String password, out String contracts_url,
                    out String full_name, out String company, out String post, out String mail, out String site, out String address, out String phone, out String description );
    }
}
