// Stand-in for CAPICOM (COM library, Windows only): the certificate store object Store and its
// open-mode/location enums, over .NET's X509Store.
using System.Security.Cryptography.X509Certificates;

namespace CAPICOM
{
    public enum CAPICOM_STORE_LOCATION
    {
        CAPICOM_CURRENT_USER_STORE
    }

    public enum CAPICOM_STORE_OPEN_MODE
    {
        CAPICOM_STORE_OPEN_READ_ONLY,
        CAPICOM_STORE_OPEN_MAXIMUM_ALLOWED,
        CAPICOM_STORE_OPEN_EXISTING_ONLY,
        CAPICOM_STORE_OPEN_INCLUDE_ARCHIVED
    }

    public class Store
    {
        private X509Certificate2Collection certificates = new X509Certificate2Collection();

        /// <summary>
        /// Reads the named store of the current user; the certificates are kept for Certificates.
        /// </summary>
        public void Open(CAPICOM_STORE_LOCATION StoreLocation, string StoreName, CAPICOM_STORE_OPEN_MODE OpenMode)
        {
            OpenFlags flags = OpenFlags.ReadOnly;
            switch (OpenMode)
            {
                case CAPICOM_STORE_OPEN_MODE.CAPICOM_STORE_OPEN_MAXIMUM_ALLOWED:
                    flags = OpenFlags.MaxAllowed;
                    break;
                case CAPICOM_STORE_OPEN_MODE.CAPICOM_STORE_OPEN_EXISTING_ONLY:
                    flags = OpenFlags.ReadOnly | OpenFlags.OpenExistingOnly;
                    break;
                case CAPICOM_STORE_OPEN_MODE.CAPICOM_STORE_OPEN_INCLUDE_ARCHIVED:
                    flags = OpenFlags.ReadOnly | OpenFlags.IncludeArchived;
                    break;
            }

            // The StoreLocation argument is ignored here and the current user's store is always
            // opened, unlike CAPICOM, which opens the store at the location that is passed.
            X509Store store = new X509Store(StoreName, System.Security.Cryptography.X509Certificates.StoreLocation.CurrentUser);
            store.Open(flags);
            try
            {
                certificates = new X509Certificate2Collection(store.Certificates);
            }
            finally
            {
                store.Close();
            }
        }

        public Certificates Certificates
        {
            get { return new CertificatesClass(certificates); }
        }
    }
}
