/*
 * Reads certificates from the current user's personal store through CAPICOM, picks one for
 * signing, signs text and files as detached Base64 signatures, and hashes byte buffers with
 * SHA-256. EnumerateCertificatesSimple builds CertificateInfo items. GetCertificate later matches
 * their Info text, and their Thumprint value feeds GetCertificateByHash, which UserSignForData
 * calls before signing. SignDocument takes an already chosen certificate instead. Every lookup
 * opens its own Store, so no state carries over between calls.
 */
using System;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using CAPICOM;
using System.Diagnostics;
using System.Collections.Generic;

using System.IO;
using System.Text;
using System.Windows.Forms;

namespace NorleRen
{
    /// <summary>
    /// Static helpers only and no fields, so the methods can be called in any order.
    /// </summary>
    public class CertificatesUtil
    {

        /// <summary>
        /// Writes every certificate in the store to the trace output, then returns one entry per
        /// certificate with key-encipherment usage. Each Info is the subject simple name, the
        /// valid-from date and the valid-to date joined by single spaces and formatted with the
        /// current culture, which is the exact text GetCertificate rebuilds. An empty store gives
        /// an empty list, never null.
        /// </summary>
        public static IList<CertificateInfo> EnumerateCertificatesSimple()
        {
            IList<CertificateInfo> resultList = new List<CertificateInfo>(); 

            try
            {
                Store MyStore = new Store();
                Certificate cert = new Certificate();

                // Existing-only stays in effect for any CertificateToUse value not handled below.
                // Any adds archived certificates, and NonValid opens with the widest access the
                // store allows.
                CAPICOM_STORE_OPEN_MODE certOpenMode = CAPICOM_STORE_OPEN_MODE.CAPICOM_STORE_OPEN_EXISTING_ONLY;

                switch (TestHelper.CertificateToUse)
                {
                    case CertificateUse.Any:
                        {

                            certOpenMode = CAPICOM_STORE_OPEN_MODE.CAPICOM_STORE_OPEN_INCLUDE_ARCHIVED;
                            break;
                        }
                    case CertificateUse.NonValid:
                        {

                            certOpenMode = CAPICOM_STORE_OPEN_MODE.CAPICOM_STORE_OPEN_MAXIMUM_ALLOWED;
                            break;
                        }
                }

                MyStore.Open(CAPICOM_STORE_LOCATION.CAPICOM_CURRENT_USER_STORE, "My", certOpenMode);

                // This first pass only writes to the trace output and adds nothing to the result.
                foreach (ICertificate iCert in MyStore.Certificates)
                {
                    Trace.WriteLine("");
                    Trace.WriteLine("");
                    Trace.WriteLine("IssuerName    " + iCert.IssuerName);
                    Trace.WriteLine("SerialNumber  " + iCert.SerialNumber);
                    Trace.WriteLine("SubjectName   " + iCert.SubjectName);
                    Trace.WriteLine("ValidFromDate " + iCert.ValidFromDate);
                    Trace.WriteLine("ValidToDate   " + iCert.ValidToDate);
                    Trace.WriteLine("Version       " + iCert.Version);
                    Trace.WriteLine("Thumbprint    " + iCert.Thumbprint);


                    Trace.WriteLine("CAPICOM_CERT_INFO_ISSUER_DNS_NAME     " + iCert.GetInfo(CAPICOM_CERT_INFO_TYPE.CAPICOM_CERT_INFO_ISSUER_DNS_NAME));
                    Trace.WriteLine("CAPICOM_CERT_INFO_ISSUER_EMAIL_NAME   " + iCert.GetInfo(CAPICOM_CERT_INFO_TYPE.CAPICOM_CERT_INFO_ISSUER_EMAIL_NAME));
                    Trace.WriteLine("CAPICOM_CERT_INFO_ISSUER_SIMPLE_NAME  " + iCert.GetInfo(CAPICOM_CERT_INFO_TYPE.CAPICOM_CERT_INFO_ISSUER_SIMPLE_NAME));
                    Trace.WriteLine("CAPICOM_CERT_INFO_ISSUER_UPN          " + iCert.GetInfo(CAPICOM_CERT_INFO_TYPE.CAPICOM_CERT_INFO_ISSUER_UPN));

                    Trace.WriteLine("CAPICOM_CERT_INFO_SUBJECT_DNS_NAME    " + iCert.GetInfo(CAPICOM_CERT_INFO_TYPE.CAPICOM_CERT_INFO_SUBJECT_DNS_NAME));
                    Trace.WriteLine("CAPICOM_CERT_INFO_SUBJECT_EMAIL_NAME  " + iCert.GetInfo(CAPICOM_CERT_INFO_TYPE.CAPICOM_CERT_INFO_SUBJECT_EMAIL_NAME));
                    Trace.WriteLine("CAPICOM_CERT_INFO_SUBJECT_SIMPLE_NAME " + iCert.GetInfo(CAPICOM_CERT_INFO_TYPE.CAPICOM_CERT_INFO_SUBJECT_SIMPLE_NAME));
                    Trace.WriteLine("CAPICOM_CERT_INFO_SUBJECT_UPN         " + iCert.GetInfo(CAPICOM_CERT_INFO_TYPE.CAPICOM_CERT_INFO_SUBJECT_UPN));

                }

                Trace.WriteLine("");

                // Certificates are selected by key-encipherment usage alone. The final false tells
                // Find not to limit the match to valid certificates, so expired ones are listed
                // too.
                Certificates filteredCertificates = ((ICertificates2)MyStore.Certificates).Find(
                CAPICOM_CERTIFICATE_FIND_TYPE.CAPICOM_CERTIFICATE_FIND_KEY_USAGE,
                CAPICOM_KEY_USAGE.CAPICOM_KEY_ENCIPHERMENT_KEY_USAGE,
                false);

                Trace.WriteLine("");
                Trace.WriteLine("");
                Trace.WriteLine("Valid certificates");

                foreach (ICertificate iCert in filteredCertificates)
                {
                    Trace.WriteLine("");
                    Trace.WriteLine("");
                    Trace.WriteLine("IssuerName    " + iCert.IssuerName);
                    Trace.WriteLine("SerialNumber  " + iCert.SerialNumber);
                    Trace.WriteLine("SubjectName   " + iCert.SubjectName);
                    Trace.WriteLine("ValidFromDate " + iCert.ValidFromDate);
                    Trace.WriteLine("ValidToDate   " + iCert.ValidToDate);
                    Trace.WriteLine("Version       " + iCert.Version);

                    // Same format string as in GetCertificate; changing one without the other
                    // stops exact matches there.
                    string tk = string.Format("{0} {1} {2}", iCert.GetInfo(CAPICOM_CERT_INFO_TYPE.CAPICOM_CERT_INFO_SUBJECT_SIMPLE_NAME),
                                                             iCert.ValidFromDate,
                                                             iCert.ValidToDate);
                    resultList.Add(new CertificateInfo { Info = tk, Thumprint = iCert.Thumbprint });
                }

                Trace.WriteLine("");
                Trace.WriteLine("");

            }
            catch (System.Exception ex)
            {
                throw ex;
            }

            return resultList;
        }

        /// <summary>
        /// Returns the first key-encipherment certificate whose rebuilt Info text equals info
        /// exactly. Failing that, it returns the first one whose subject simple name occurs
        /// anywhere inside info, and otherwise null. For example, if info came from an earlier
        /// listing as '&lt;name&gt; &lt;from&gt; &lt;to&gt;' and the culture has since changed the
        /// date text, the exact test fails but the name-only fallback still finds the certificate.
        /// Two certificates with the same subject name resolve to whichever the store enumerates
        /// first.
        /// </summary>
        public static ICertificate GetCertificate(string info)
        {
            try
            {
                Store MyStore = new Store();
                Certificate cert = new Certificate();
                // Opened read-only without the archived flag, so a certificate listed only because
                // CertificateUse.Any included archived ones cannot be found here.
                MyStore.Open(CAPICOM_STORE_LOCATION.CAPICOM_CURRENT_USER_STORE, "My", CAPICOM_STORE_OPEN_MODE.CAPICOM_STORE_OPEN_READ_ONLY);

                Certificates filteredCertificates = ((ICertificates2)MyStore.Certificates).Find(
                CAPICOM_CERTIFICATE_FIND_TYPE.CAPICOM_CERTIFICATE_FIND_KEY_USAGE,
                CAPICOM_KEY_USAGE.CAPICOM_KEY_ENCIPHERMENT_KEY_USAGE,
                false);

                ICertificate partialMatch = null;

                foreach (ICertificate iCert in filteredCertificates)
                {
                    string tk = string.Format("{0} {1} {2}", iCert.GetInfo(CAPICOM_CERT_INFO_TYPE.CAPICOM_CERT_INFO_SUBJECT_SIMPLE_NAME),
                                                             iCert.ValidFromDate,
                                                             iCert.ValidToDate);
                    if (info == tk)
                    {
                        return iCert;
                    }

                    // Only the first partial match is kept. The loop still continues, because a
                    // later certificate may match exactly and takes precedence.
                    if (partialMatch == null && info.Contains(iCert.GetInfo(CAPICOM_CERT_INFO_TYPE.CAPICOM_CERT_INFO_SUBJECT_SIMPLE_NAME)))
                    {
                        partialMatch = iCert;
                    }
                    
                }

                if (partialMatch != null)
                {
                    return partialMatch;
                }

                
            }
            catch (System.Exception ex)
            {
                throw ex;
            }

            return null;
        }

        /// <summary>
        /// Looks up a certificate by SHA-1 thumbprint, the value CertificateInfo.Thumprint holds.
        /// Returns the first hit, or null when none matches; validity is not required by the
        /// search.
        /// </summary>
        public static ICertificate GetCertificateByHash(string szThumbprint)
        {
            Store MyStore = null;

            try
            {
                MyStore = new Store();
                Certificate cert = new Certificate();
                MyStore.Open(CAPICOM_STORE_LOCATION.CAPICOM_CURRENT_USER_STORE,
                             "My",
                             CAPICOM_STORE_OPEN_MODE.CAPICOM_STORE_OPEN_READ_ONLY);

                Certificates filteredCertificates = ((ICertificates2)MyStore.Certificates).Find(
                CAPICOM_CERTIFICATE_FIND_TYPE.CAPICOM_CERTIFICATE_FIND_SHA1_HASH,
                szThumbprint,
                false);

                // Only the first enumerated match is taken; MoveNext returning false means no
                // certificate carries that thumbprint.
                System.Collections.IEnumerator certEnumr = ((ICertificates2)filteredCertificates).GetEnumerator();
                if (!certEnumr.MoveNext())
                    return null;

                ICertificate iCert = (ICertificate)certEnumr.Current;

                return iCert;

            }
            catch (System.Exception ex)
            {
                throw ex;
            }

        }

        /// <summary>
        /// Returns a Base64 PKCS #7 signature over sData, made with the certificate found by
        /// thumbprint, or an empty string when no certificate is found. Because the second Sign
        /// argument is true, the signature is detached and holds no content, so a verifier must be
        /// given the same sData text.
        /// </summary>
        public static string UserSignForData(string thumbprint, string sData)
        {
            string result = "";

            try
            {
                ICertificate cert = GetCertificateByHash(thumbprint);

                SignedDataClass signedData = new SignedDataClass();
                Signer signer = new Signer();
                AttributeClass attribute = new AttributeClass();

                //using certificate in CurrentUser Store
                if (cert != null && !String.IsNullOrEmpty(cert.Thumbprint))
                {
                    //set the content
                    signedData.Content = sData;

                    //set the signer
                    signer.Certificate = cert;

                    if (signer.Certificate == null)
                    { return ""; }

                    //add signing time to the operation
                    attribute.Name = CAPICOM_ATTRIBUTE.CAPICOM_ATTRIBUTE_SIGNING_TIME;
                    // The signing time is the local clock at this moment and goes in as an
                    // authenticated attribute, so the signature covers it.
                    attribute.Value = DateTime.Now;
                    signer.AuthenticatedAttributes.Add(attribute);

                    //generate the signed object
                    string sSignedMessage = signedData.Sign(signer, true, CAPICOM_ENCODING_TYPE.CAPICOM_ENCODE_BASE64);

                    return sSignedMessage;
                }
            }
            catch (System.Exception ex)
            {
                throw ex;
            }

            return result;
        }

        /// <summary>
        /// Signs the text of a file read as code page 1251, producing a detached Base64 signature
        /// as UserSignForData does. Verifying it needs the same processed text. cert is read
        /// directly, so it must be non-null; an empty thumbprint returns an empty string.
        /// </summary>
        public static string SignDocument(string fileFQN, ICertificate cert)
        {
            string signedmsg = "";

            try
            {
                string sdoctext;

                sdoctext = File.ReadAllText(fileFQN, Encoding.GetEncoding(1251));

                // Only whole Environment.NewLine sequences are removed. On Windows 'a\r\nb' is
                // signed as 'ab', while a lone '\n' stays in the text.
                sdoctext = sdoctext.Replace(Environment.NewLine, string.Empty);

                SignedDataClass signedData = new SignedDataClass();
                Signer signer = new Signer();
                AttributeClass attribute = new AttributeClass();

                //using certificate in CurrentUser Store
                if (!String.IsNullOrEmpty(cert.Thumbprint))
                {
                    //set the content
                    signedData.Content = sdoctext;

                    //set the signer
                    signer.Certificate = cert;

                    //add signing time to the operation
                    attribute.Name = CAPICOM_ATTRIBUTE.CAPICOM_ATTRIBUTE_SIGNING_TIME;
                    attribute.Value = DateTime.Now;
                    signer.AuthenticatedAttributes.Add(attribute);

                    //generate the signed object
                    signedmsg = signedData.Sign(signer, true, CAPICOM_ENCODING_TYPE.CAPICOM_ENCODE_BASE64);

                }
            }
            catch (System.Exception ex)
            {
                throw ex;
            }

            return signedmsg;
        }

        /// <summary>
        /// Decodes the bytes as code page 1251, a single-byte encoding, so n bytes become an
        /// n-character string before hashing. The result is Base64 of the ASCII bytes of the hash
        /// object's Value text, not Base64 of the raw digest.
        /// </summary>
        public static string GetFileHash(byte[] fileBytes)
        {
            CPICom.HashedDataClass hsh = new CPICom.HashedDataClass();
            hsh.Algorithm = CPICom.CAPICOM_HASH_ALGORITHM.CAPICOM_HASH_ALGORITHM_SHA_256;

            hsh.Hash(Encoding.GetEncoding(1251).GetString(fileBytes));
            string rtrn = Convert.ToBase64String(Encoding.ASCII.GetBytes(hsh.Value));

            return rtrn;
        }

        /// <summary>
        /// Same as the one-argument overload, but decodes with the given encoding. The same bytes
        /// under a different encoding give different hashed text and therefore a different result.
        /// </summary>
        public static string GetFileHash(byte[] fileBytes, Encoding encoding)
        {
            CPICom.HashedDataClass hsh = new CPICom.HashedDataClass();
            hsh.Algorithm = CPICom.CAPICOM_HASH_ALGORITHM.CAPICOM_HASH_ALGORITHM_SHA_256;

            hsh.Hash(encoding.GetString(fileBytes));
            string rtrn = Convert.ToBase64String(Encoding.ASCII.GetBytes(hsh.Value));

            return rtrn;
        }

        /// <summary>
        /// Hashes both buffers after ASCII decoding and after code page 1251 decoding, then hashes
        /// two fixed 1251 sample strings. Each value is encoded as in the one-argument overload,
        /// and nothing is returned.
        /// </summary>
        public static void GetFileHash(byte[] fileBytes1, byte[] fileBytes2)
        {
            CPICom.HashedDataClass hsh = new CPICom.HashedDataClass();
            hsh.Algorithm = CPICom.CAPICOM_HASH_ALGORITHM.CAPICOM_HASH_ALGORITHM_SHA_256;

            CPICom.HashedDataClass hsh1 = new CPICom.HashedDataClass();
            hsh1.Algorithm = CPICom.CAPICOM_HASH_ALGORITHM.CAPICOM_HASH_ALGORITHM_SHA_256;

            // ASCII decoding turns every byte above 0x7F into '?'. Two Cyrillic texts of the same
            // length with their non-ASCII bytes in the same places therefore hash identically
            // here.
            hsh.Hash(Encoding.ASCII.GetString(fileBytes1));
            hsh1.Hash(Encoding.ASCII.GetString(fileBytes2));

            var h1 = new CPICom.HashedDataClass();
            h1.Algorithm = CPICom.CAPICOM_HASH_ALGORITHM.CAPICOM_HASH_ALGORITHM_SHA_256;

            var h2 = new CPICom.HashedDataClass();
            h2.Algorithm = CPICom.CAPICOM_HASH_ALGORITHM.CAPICOM_HASH_ALGORITHM_SHA_256;

            h1.Hash(Encoding.GetEncoding(1251).GetString(fileBytes1));
            h2.Hash(Encoding.GetEncoding(1251).GetString(fileBytes2));

            string r2 = Convert.ToBase64String(Encoding.ASCII.GetBytes(h1.Value));
            string r3 = Convert.ToBase64String(Encoding.ASCII.GetBytes(h2.Value));


            string strg1 = "<root><value>морж</value></root>";
            string strg2 = "<root><value>тест</value></root>";

            // Encoding to 1251 and decoding with 1251 gives back the original strings, because
            // every letter used has a 1251 byte.
            byte[] bmorj = System.Text.Encoding.GetEncoding(1251).GetBytes(strg1);
            byte[] btest = System.Text.Encoding.GetEncoding(1251).GetBytes(strg2);

            var h3 = new CPICom.HashedDataClass();
            h3.Algorithm = CPICom.CAPICOM_HASH_ALGORITHM.CAPICOM_HASH_ALGORITHM_SHA_256;

            var h4 = new CPICom.HashedDataClass();
            h4.Algorithm = CPICom.CAPICOM_HASH_ALGORITHM.CAPICOM_HASH_ALGORITHM_SHA_256;

            h3.Hash(Encoding.ASCII.GetString(fileBytes1));
            h4.Hash(Encoding.ASCII.GetString(fileBytes2));

            r2 = Convert.ToBase64String(Encoding.ASCII.GetBytes(h3.Value));
            r3 = Convert.ToBase64String(Encoding.ASCII.GetBytes(h4.Value));

            Trace.WriteLine("Использованя кодировки 1251");
            
            var h5 = new CPICom.HashedDataClass();
            h5.Algorithm = CPICom.CAPICOM_HASH_ALGORITHM.CAPICOM_HASH_ALGORITHM_SHA_256;

            var h6 = new CPICom.HashedDataClass();
            h6.Algorithm = CPICom.CAPICOM_HASH_ALGORITHM.CAPICOM_HASH_ALGORITHM_SHA_256;

            h5.Hash(Encoding.GetEncoding(1251).GetString(bmorj));
            h6.Hash(Encoding.GetEncoding(1251).GetString(btest));

            r2 = Convert.ToBase64String(Encoding.ASCII.GetBytes(h5.Value));
            r3 = Convert.ToBase64String(Encoding.ASCII.GetBytes(h6.Value));
        }
    }

    /// <summary>
    /// Pairs the display text built by EnumerateCertificatesSimple with the certificate thumbprint;
    /// Info is also the key GetCertificate accepts.
    /// </summary>
    public sealed class CertificateInfo
    {
        public string Info { get; set; }
        public string Thumprint { get; set; }
    }
}
