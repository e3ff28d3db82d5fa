/*
 * Calls a PKCS#11 library through P/Invoke to read the serial number of the first token present
 * and to check a user PIN against that token. Each public method runs one self-contained cycle:
 * initialize the library, take one slot that holds a token, read its token info, and for the PIN
 * check open a session and log in. The steps are then undone in reverse order in finally blocks.
 * Results come back as return values, and the reason for a failure is left in LastError, which
 * every call resets first. No library or session state is kept between calls.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Text;
using System.Windows.Forms;

namespace Torbetra.Token
{
    /// <summary>
    /// Класс для работы с ruToken 
    /// </summary>
    public class ruToken
    {
        /// <summary>
        /// Every import below binds to this native library. If the library cannot be loaded, .NET
        /// throws DllNotFoundException at the first call into it.
        /// </summary>
        private const string p11Library = "rtPKCS11.dll";
        /// <summary>
        /// These constants mirror values from the PKCS#11 standard. CKR_OK is the only return code
        /// the methods treat as success.
        /// </summary>
        private const uint CKR_OK = 0x00000000;
        private const uint CKU_USER = 1;
        private const uint CK_INVALID_HANDLE = 0;
        private const uint CKF_RW_SESSION = 0x00000002;
        private const uint CKF_SERIAL_SESSION = 0x00000004;
        private const uint CKO_PRIVATE_KEY = 0x00000003;
        private const uint CKA_CLASS = 0x00000000;
        private const uint CKA_ID = 0x00000102;
        private const uint CKM_SHA1_RSA_PKCS = 0x00000006;
        
        /// <summary>
        /// Информация о последней ошибки выполнения
        /// </summary>
        public string LastError;
        
        #region something
        /// <summary>
        /// Passing IntPtr.Zero requests default initialization, with no custom locking callbacks.
        /// </summary>
        [DllImport(p11Library, CharSet = CharSet.Ansi, SetLastError = true)]
        static extern uint C_Initialize(IntPtr param);
        [DllImport(p11Library, CharSet = CharSet.Ansi, SetLastError = true)]
        static extern uint C_Finalize(IntPtr reserved);
        /// <summary>
        /// With tokenPresent set to true, only slots that hold a token are listed. pSlotList is a
        /// single uint passed by reference, so at most one slot ID can be written back.
        /// </summary>
        [DllImport(p11Library, CharSet = CharSet.Ansi, SetLastError = true)]
        static extern uint C_GetSlotList(bool tokenPresent, ref uint pSlotList, ref uint pulCount);
        [DllImport(p11Library, CharSet = CharSet.Ansi, SetLastError = true)]
        static extern uint C_OpenSession(uint slotID, uint flags, IntPtr pApplication, IntPtr Notify, out uint phSession);
        [DllImport(p11Library, CharSet = CharSet.Ansi, SetLastError = true)]
        static extern uint C_CloseSession(uint hSession);

        unsafe private struct CK_ATTRIBUTE
        {
            public uint type;
            public void* pValue;
            public uint ulValueLen;
        }
        [DllImport(p11Library, CharSet = CharSet.Ansi, SetLastError = true)]
        unsafe static extern uint C_FindObjectsInit(uint hSession, CK_ATTRIBUTE* pTemplate, uint ulCount);
        [DllImport(p11Library, CharSet = CharSet.Ansi, SetLastError = true)]
        static extern uint C_FindObjects(uint hSession, out uint phObject, uint ulMaxObjectCount, ref uint pulObjectCount);
        [DllImport(p11Library, CharSet = CharSet.Ansi, SetLastError = true)]
        static extern uint C_FindObjectsFinal(uint hSession);
        [DllImport(p11Library, CharSet = CharSet.Ansi, SetLastError = true)]
        static extern uint C_SignInit(uint hSession, ref CK_MECHANISM pMechanism, uint hKey);
        private struct CK_MECHANISM
        {
            public uint mechanism;
            public IntPtr pParameter;
            public uint ulParameterLen;
        }

        [DllImport(p11Library, CharSet = CharSet.Ansi, SetLastError = true)]
        static extern uint C_Sign(uint hSession, byte[] pData, uint ulDataLen, IntPtr pSignature, ref uint pulSignatureLen);

        [DllImport(p11Library, CharSet = CharSet.Ansi, SetLastError = true)]
        static extern uint C_GetTokenInfo(uint slotID, ref CK_TOKEN_INFO pInfo);

        /// <summary>
        /// Field order and sizes must match the native CK_TOKEN_INFO exactly, because the library
        /// fills this structure in place through ref. The text fields are fixed-length,
        /// blank-padded byte arrays rather than null-terminated strings. Each uint stands for a
        /// 32-bit CK_ULONG.
        /// </summary>
        private struct CK_TOKEN_INFO
        {
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 32)]
            public byte[] label;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 32)]
            public byte[] manufacturerID;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 16)]
            public byte[] model;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 16)]
            public byte[] serialNumber;
            [MarshalAs(UnmanagedType.U4)]
            public uint flags;
            [MarshalAs(UnmanagedType.U4)]
            public uint ulMaxSessionCount;
            [MarshalAs(UnmanagedType.U4)]
            public uint ulSessionCount;
            [MarshalAs(UnmanagedType.U4)]
            public uint ulMaxRwSessionCount;
            [MarshalAs(UnmanagedType.U4)]
            public uint ulRwSessionCount;
            [MarshalAs(UnmanagedType.U4)]
            public uint ulMaxPinLen;
            [MarshalAs(UnmanagedType.U4)]
            public uint ulMinPinLen;
            [MarshalAs(UnmanagedType.U4)]
            public uint ulTotalPublicMemory;
            [MarshalAs(UnmanagedType.U4)]
            public uint ulFreePublicMemory;
            [MarshalAs(UnmanagedType.U4)]
            public uint ulTotalPrivateMemory;
            [MarshalAs(UnmanagedType.U4)]
            public uint ulFreePrivateMemory;
            /// <summary>
            /// The two version structures are embedded by value, so each takes two bytes inline
            /// before utcTime.
            /// </summary>
            [MarshalAs(UnmanagedType.Struct)]
            public CK_VERSION hardwareVersion;
            [MarshalAs(UnmanagedType.Struct)]
            public CK_VERSION firmwareVersion;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 16)]
            public byte[] utcTime;
        }
        /// <summary>
        /// Two single-byte fields, major and minor, laid out as in the native version structure.
        /// </summary>
        private struct CK_VERSION
        {
            [MarshalAs(UnmanagedType.U1)]
            public byte major;
            [MarshalAs(UnmanagedType.U1)]
            public byte minor;
        }
        /// <summary>
        /// Предназначен для входа в систему для пользователя ruToken
        /// </summary>
        /// <param name="hSession">ID сессии</param>
        /// <param name="userType">тип пользователя</param>
        /// <param name="pPin">пин-код</param>
        /// <param name="ulPinLen">длинна пин-кода</param>
        /// <returns></returns>
        [DllImport(p11Library, CharSet = CharSet.Ansi, SetLastError = true)] 
        static extern uint C_Login(
            uint hSession,
            uint userType,
            string pPin,
            uint ulPinLen
        );

        /// <summary>
        /// Ends the user login on a session without closing the session. LogonTest calls it before
        /// C_CloseSession.
        /// </summary>
        [DllImport(p11Library, CharSet = CharSet.Ansi, SetLastError = true)]
        static extern uint C_Logout(uint hSession);
#endregion //something

        #region API

        private void Pkcs11_old()
        {
            #region Pkcs11
            uint res = 0;
            // -------------------------------------------------------
            //  Initialize the PKCS#11 library
            // -------------------------------------------------------
            res = C_Initialize(IntPtr.Zero);
            if (res != CKR_OK)
            {
                MessageBox.Show("C_Initialize failed.\n\n(Error=" + res.ToString("x") + ")");
                return;
            }
            // -------------------------------------------------------
            //  Get Slot List and Get Token Info
            // -------------------------------------------------------
            uint slotID = 0;
            uint pulCount = 1;
            res = C_GetSlotList(true, ref slotID, ref pulCount);
            if (res != CKR_OK)
            {
                MessageBox.Show("C_GetSlotList failed.\n\n(Error=" + res.ToString("x") + ")");
            }
            else
            {
                System.Console.WriteLine("p11_num_slots=" + pulCount);
                CK_TOKEN_INFO pInfo = new CK_TOKEN_INFO();
                res = C_GetTokenInfo(slotID, ref pInfo);

                Console.WriteLine(System.Text.Encoding.ASCII.GetString(pInfo.label));
                Console.WriteLine(System.Text.Encoding.ASCII.GetString(pInfo.manufacturerID));
                Console.WriteLine(System.Text.Encoding.ASCII.GetString(pInfo.model));
                Console.WriteLine(System.Text.Encoding.ASCII.GetString(pInfo.serialNumber));
                // -------------------------------------------------------
                //  Open Session and SignInit
                // -------------------------------------------------------
                uint hSession = 0;
                res = C_OpenSession(slotID, CKF_RW_SESSION | CKF_SERIAL_SESSION, IntPtr.Zero, IntPtr.Zero, out hSession);
                if (res != CKR_OK)
                {
                    MessageBox.Show("C_OpenSession failed.\n\n(Error=" + res.ToString("x") + ")");
                }
                else
                {
                    res = C_Login(hSession, CKU_USER, ("PIN_PLACEHOLDER"), (uint)"PIN_PLACEHOLDER".Length);
                    if (res != CKR_OK)
                    {
                        System.Console.WriteLine("Logon error !!!");
                    }
                    System.Console.WriteLine("Logon - OK");

                    // -------------------------------------------------------
                    //  Sign, Close Session and Finalize
                    // -------------------------------------------------------
                    res = C_Logout(hSession);

                    res = C_CloseSession(hSession);
                    if (res != CKR_OK)
                    {
                        MessageBox.Show("C_CloseSession failed.\n\n(Error=" + res.ToString("x") + ")");
                    }
                    else
                    {
                        res = C_Finalize(IntPtr.Zero);
                        if (res != CKR_OK)
                        {
                            MessageBox.Show("C_Finalize failed.\n\n(Error=" + res.ToString("x") + ")");
                        }
                    }
                }
            }
            #endregion
        }

        /// <summary>
        /// даее серийный номер токена
        /// </summary>
        /// <returns>идентификатор аппаратного ключа или null если нету</returns>
        public string GetHardwareID()
        {
            // Cleared first so that text left by an earlier call is not mistaken for an error from
            // this call.
            LastError = null;
            uint res = 0;
            // -------------------------------------------------------
            //  Initialize the PKCS#11 library
            // -------------------------------------------------------
            res = C_Initialize(IntPtr.Zero);
            // On this early failure the library is not initialized, so the method returns before
            // entering the try block whose finally calls C_Finalize.
            if (res != CKR_OK)
            {
                LastError = "C_Initialize failed.\n\n(Error=" + res.ToString("x") + ")";
                return null;
            }
            try
            {
                // -------------------------------------------------------
                //  Get Slot List and Get Token Info
                // -------------------------------------------------------
                uint slotID = 0;
                // pulCount goes in as the capacity of slotID, which is one entry, and comes back
                // holding the number of slots with a token present.
                uint pulCount = 1;
                res = C_GetSlotList(true, ref slotID, ref pulCount);
                if (res != CKR_OK)
                {
                    LastError = "C_GetSlotList failed.\n\n(Error=" + res.ToString("x") + ")";
                    return null;
                }
                // A call can succeed and still report zero slots, leaving slotID at 0. This check
                // stops the method from querying a slot that was never reported.
                if (pulCount==0)
                {
                    LastError = "p11_num_slots == 0";
                    return null;
                }
                CK_TOKEN_INFO pInfo = new CK_TOKEN_INFO();
                res = C_GetTokenInfo(slotID, ref pInfo);
                if (res != CKR_OK)
                {
                    LastError = "C_GetTokenInfo failed.\n\n(Error=" + res.ToString("x") + ")";
                    return null;
                }

                // The 16-byte field is decoded as ASCII, trailing spaces, tabs and NULs are
                // removed, and letters are upper-cased. For example, "0a1b2c3d" followed by eight
                // spaces becomes "0A1B2C3D", and the method returns "ruToken:0A1B2C3D".
                string serialNumber = System.Text.Encoding.ASCII.GetString(pInfo.serialNumber).TrimEnd(" \t\0".ToCharArray()).ToUpper();
                string manufacir = System.Text.Encoding.ASCII.GetString(pInfo.manufacturerID).TrimEnd(" \t\0".ToCharArray());
                string id = "ruToken:" + serialNumber;
                return id;   
            }
            finally
            {
                // Runs on every path after a successful C_Initialize, including the returns above.
                // Its result is not checked and does not change LastError or the returned value.
                res = C_Finalize(IntPtr.Zero);
            }
        }
        /// <summary>
        /// ПРоверяет пин-код на ruToken, если значение false, то такой накопитель отсутствует,
        /// пин-код неверный или ошибка в LastError
        /// </summary>
        /// <param name="pin">Пин_код</param>
        /// <returns>пин-код верный или нет</returns>
        public bool LogonTest(string pin)
        {
            LastError = null;
            uint res = 0;
            // -------------------------------------------------------
            //  Initialize the PKCS#11 library
            // -------------------------------------------------------
            res = C_Initialize(IntPtr.Zero);
            // As in GetHardwareID, this failure returns before the outer try block, so C_Finalize
            // runs only after a successful initialization.
            if (res != CKR_OK)
            {
                LastError = "C_Initialize failed.\n\n(Error=" + res.ToString("x") + ")";
                return false;
            }
            try
            {
                // -------------------------------------------------------
                //  Get Slot List and Get Token Info
                // -------------------------------------------------------
                uint slotID = 0;
                uint pulCount = 1;
                res = C_GetSlotList(true, ref slotID, ref pulCount);
                if (res != CKR_OK)
                {
                    LastError = "C_GetSlotList failed.\n\n(Error=" + res.ToString("x") + ")";
                    return false;
                }
                if (pulCount == 0)
                {
                    LastError = "p11_num_slots == 0";
                    return false;
                }
                CK_TOKEN_INFO pInfo = new CK_TOKEN_INFO();
                res = C_GetTokenInfo(slotID, ref pInfo);
                string serialNumber = System.Text.Encoding.ASCII.GetString(pInfo.serialNumber).Trim().ToUpper();                
                // -------------------------------------------------------
                //  Open Session and SignInit
                // -------------------------------------------------------
                uint hSession = 0;
                // Opens a read-write serial session on the slot found above. C_Login needs an open
                // session handle.
                res = C_OpenSession(slotID, CKF_RW_SESSION | CKF_SERIAL_SESSION, IntPtr.Zero, IntPtr.Zero, out hSession);
                if (res != CKR_OK)
                {
                    LastError = "C_OpenSession failed.\n\n(Error=" + res.ToString("x") + ")";
                    return false;
                }
                // The inner try makes sure the session is closed before the outer finally
                // finalizes the library, so teardown runs in reverse order of setup.
                try
                {
                    // The PIN is marshalled as an ANSI null-terminated string, and its length is
                    // passed separately as pin.Length. A null pin throws NullReferenceException
                    // here, and both finally blocks still run.
                    res = C_Login(hSession, CKU_USER, pin, (uint)pin.Length);
                    if (res != CKR_OK)
                    {
                        // Any non-OK code from C_Login is reported as an invalid PIN, together
                        // with the token serial number read above.
                        LastError = "Logon to ruToken(" + serialNumber + ") - error (invalid pin)";
                        return false;
                    }
                    // The logout result is ignored, so a successful login alone decides the true
                    // result.
                    res = C_Logout(hSession);
                    return true;
                }
                finally
                {
                    res = C_CloseSession(hSession);
                    // A failure to close sets LastError but cannot change a value that is already
                    // being returned. True can therefore come back with LastError not null.
                    if (res != CKR_OK)
                    {
                        LastError = "C_CloseSession failed.\n\n(Error=" + res.ToString("x") + ")";
                    }
                }
            }
            finally
            {
                // Always runs last, after the session's finally block, whichever path was taken
                // after initialization.
                res = C_Finalize(IntPtr.Zero);
            }
        }
        #endregion //API
    }
}
