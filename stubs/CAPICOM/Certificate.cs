// Stand-in for CAPICOM (COM library, Windows only): Certificate/ICertificate and the
// Certificates collection with Find, over .NET's X509Certificate2.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Security.Cryptography.X509Certificates;

namespace CAPICOM
{
    public enum CAPICOM_CERT_INFO_TYPE
    {
        CAPICOM_CERT_INFO_SUBJECT_SIMPLE_NAME,
        CAPICOM_CERT_INFO_ISSUER_SIMPLE_NAME,
        CAPICOM_CERT_INFO_SUBJECT_EMAIL_NAME,
        CAPICOM_CERT_INFO_ISSUER_EMAIL_NAME,
        CAPICOM_CERT_INFO_SUBJECT_UPN,
        CAPICOM_CERT_INFO_ISSUER_UPN,
        CAPICOM_CERT_INFO_SUBJECT_DNS_NAME,
        CAPICOM_CERT_INFO_ISSUER_DNS_NAME
    }

    public enum CAPICOM_CERTIFICATE_FIND_TYPE
    {
        /// <summary>
        /// These members are 0 and 1 here, while in CAPICOM KEY_USAGE is 12, so only the named
        /// members, not raw CAPICOM numbers, select the right search.
        /// </summary>
        CAPICOM_CERTIFICATE_FIND_SHA1_HASH,
        CAPICOM_CERTIFICATE_FIND_KEY_USAGE
    }

    public enum CAPICOM_KEY_USAGE
    {
        CAPICOM_KEY_ENCIPHERMENT_KEY_USAGE = (int)X509KeyUsageFlags.KeyEncipherment
    }

    public interface ICertificate
    {
        string IssuerName { get; }
        string SerialNumber { get; }
        string SubjectName { get; }
        DateTime ValidFromDate { get; }
        DateTime ValidToDate { get; }
        int Version { get; }
        string Thumbprint { get; }
        string GetInfo(CAPICOM_CERT_INFO_TYPE InfoType);
    }

    public class Certificate : ICertificate
    {
        public Certificate()
        {
        }

        internal Certificate(X509Certificate2 certificate)
        {
            X509 = certificate;
        }

        /// <summary>
        /// The .NET certificate behind this object; null for an empty Certificate.
        /// </summary>
        internal X509Certificate2 X509 { get; private set; }

        /// <summary>
        /// A Certificate made with the public constructor has no X509, so these getters throw
        /// NullReferenceException in this stub, where CAPICOM reports an uninitialized certificate
        /// error instead.
        /// </summary>
        public string IssuerName { get { return X509.Issuer; } }
        public string SerialNumber { get { return X509.SerialNumber; } }
        public string SubjectName { get { return X509.Subject; } }
        public DateTime ValidFromDate { get { return X509.NotBefore; } }
        public DateTime ValidToDate { get { return X509.NotAfter; } }
        public int Version { get { return X509.Version; } }
        public string Thumbprint { get { return X509.Thumbprint; } }

        public string GetInfo(CAPICOM_CERT_INFO_TYPE InfoType)
        {
            switch (InfoType)
            {
                case CAPICOM_CERT_INFO_TYPE.CAPICOM_CERT_INFO_SUBJECT_SIMPLE_NAME: return X509.GetNameInfo(X509NameType.SimpleName, false);
                case CAPICOM_CERT_INFO_TYPE.CAPICOM_CERT_INFO_ISSUER_SIMPLE_NAME: return X509.GetNameInfo(X509NameType.SimpleName, true);
                case CAPICOM_CERT_INFO_TYPE.CAPICOM_CERT_INFO_SUBJECT_EMAIL_NAME: return X509.GetNameInfo(X509NameType.EmailName, false);
                case CAPICOM_CERT_INFO_TYPE.CAPICOM_CERT_INFO_ISSUER_EMAIL_NAME: return X509.GetNameInfo(X509NameType.EmailName, true);
                case CAPICOM_CERT_INFO_TYPE.CAPICOM_CERT_INFO_SUBJECT_UPN: return X509.GetNameInfo(X509NameType.UpnName, false);
                case CAPICOM_CERT_INFO_TYPE.CAPICOM_CERT_INFO_ISSUER_UPN: return X509.GetNameInfo(X509NameType.UpnName, true);
                case CAPICOM_CERT_INFO_TYPE.CAPICOM_CERT_INFO_SUBJECT_DNS_NAME: return X509.GetNameInfo(X509NameType.DnsName, false);
                default: return X509.GetNameInfo(X509NameType.DnsName, true);
            }
        }
    }

    public interface ICertificates2 : IEnumerable
    {
        Certificates Find(CAPICOM_CERTIFICATE_FIND_TYPE FindType, object varCriteria, bool bFindValidOnly);
    }

    public interface Certificates : ICertificates2
    {
    }

    internal class CertificatesClass : Certificates
    {
        private readonly X509Certificate2Collection items;

        internal CertificatesClass(X509Certificate2Collection items)
        {
            this.items = items;
        }

        public IEnumerator GetEnumerator()
        {
            foreach (X509Certificate2 c in items)
                yield return new Certificate(c);
        }

        /// <summary>
        /// SHA1_HASH compares the thumbprint (any case); KEY_USAGE keeps certificates whose key
        /// usage extension has the given bits, or that have no such extension (any use allowed).
        /// With bFindValidOnly only certificates whose chain verifies are kept.
        /// </summary>
        public Certificates Find(CAPICOM_CERTIFICATE_FIND_TYPE FindType, object varCriteria, bool bFindValidOnly)
        {
            X509Certificate2Collection found = new X509Certificate2Collection();
            foreach (X509Certificate2 c in items)
            {
                bool match;
                if (FindType == CAPICOM_CERTIFICATE_FIND_TYPE.CAPICOM_CERTIFICATE_FIND_SHA1_HASH)
                {
                    match = string.Equals(c.Thumbprint, Convert.ToString(varCriteria), StringComparison.OrdinalIgnoreCase);
                }
                else
                {
                    X509KeyUsageFlags wanted = (X509KeyUsageFlags)Convert.ToInt32(varCriteria);
                    X509KeyUsageExtension ku = null;
                    foreach (X509Extension ext in c.Extensions)
                        if (ext is X509KeyUsageExtension)
                            ku = (X509KeyUsageExtension)ext;
                    match = ku == null || (ku.KeyUsages & wanted) == wanted;
                }

                if (match && (!bFindValidOnly || c.Verify()))
                    found.Add(c);
            }
            return new CertificatesClass(found);
        }
    }
}
