/*
 * Zip general-purpose bit flags; Method is 0x0006 and spans bits 1 and 2, so it masks a two-bit
 * field rather than a single flag.
 */
namespace ZipLib.Zip
{
    using System;

    [Flags]
    internal enum GeneralBitFlags {
        Encrypted = 0x0001,

        Method = 0x0006,

        Descriptor = 0x0008,

        Reserved = 0x0010,

        Patched = 0x0020,

        StrongEncryption = 0x0040,

        EnhancedCompress = 0x1000,

        HeaderMasked = 0x2000
    }
}
