namespace ZipLib.Zip
{
    ///<summary>
    /// Compression methods of zip entries.
    ///</summary>
    public enum CompressionMethod
    {
        ///<summary>
        /// Stored 
        ///</summary>
        Stored = 0,
        /// <summary>
        /// Deflated
        /// </summary>
        Deflated = 8,
        /// <summary>
        /// Deflate64
        /// </summary>
        Deflate64 = 9,
        /// <summary>
        /// BZip2
        /// </summary>
        BZip2 = 12,
        /// <summary>
        /// WinZip AES encryption method.
        /// </summary>
        WinZipAES = 99
    }
}
