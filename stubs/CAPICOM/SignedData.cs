// Stand-in for CAPICOM (COM library, Windows only): SignedData, Signer and Attribute, over
// .NET's SignedCms/CmsSigner. As with the COM object, a string Content is signed as its
// UTF-16LE bytes (a COM BSTR).
using System;
using System.Collections;
using System.Collections.Generic;
using System.Security.Cryptography;
using System.Security.Cryptography.Pkcs;
using System.Security.Cryptography.X509Certificates;
using System.Text;

namespace CAPICOM
{
    public enum CAPICOM_ATTRIBUTE
    {
        CAPICOM_ATTRIBUTE_SIGNING_TIME
    }

    public enum CAPICOM_ENCODING_TYPE
    {
        CAPICOM_ENCODE_BASE64
    }

    public class AttributeClass
    {
        public CAPICOM_ATTRIBUTE Name { get; set; }
        public object Value { get; set; }
    }

    public class Attributes : IEnumerable
    {
        private readonly List<AttributeClass> items = new List<AttributeClass>();

        public void Add(AttributeClass pVal)
        {
            items.Add(pVal);
        }

        public IEnumerator GetEnumerator()
        {
            return items.GetEnumerator();
        }
    }

    public class Signer
    {
        private readonly Attributes authenticatedAttributes = new Attributes();

        public ICertificate Certificate { get; set; }

        public Attributes AuthenticatedAttributes
        {
            get { return authenticatedAttributes; }
        }
    }

    public class SignedDataClass
    {
        public string Content { get; set; }

        /// <summary>
        /// Signs Content with the signer's certificate and private key (SHA-256 digest), adds the
        /// authenticated attributes (signing time) and returns the CMS/PKCS#7 message in Base64.
        /// A detached message carries no content.
        /// </summary>
        public string Sign(Signer pSigner, bool bDetached, CAPICOM_ENCODING_TYPE EncodingType)
        {
            Certificate certificate = pSigner.Certificate as Certificate;
            if (certificate == null || certificate.X509 == null)
                throw new CryptographicException("Не задан сертификат подписи");
            if (!certificate.X509.HasPrivateKey)
                throw new CryptographicException("У сертификата нет закрытого ключа");

            ContentInfo content = new ContentInfo(Encoding.Unicode.GetBytes(Content ?? string.Empty));
            SignedCms cms = new SignedCms(content, bDetached);
            CmsSigner signer = new CmsSigner(SubjectIdentifierType.IssuerAndSerialNumber, certificate.X509);
            signer.DigestAlgorithm = new Oid("2.16.840.1.101.3.4.2.1");
            signer.IncludeOption = X509IncludeOption.EndCertOnly;

            foreach (AttributeClass attribute in pSigner.AuthenticatedAttributes)
            {
                if (attribute.Name == CAPICOM_ATTRIBUTE.CAPICOM_ATTRIBUTE_SIGNING_TIME)
                    signer.SignedAttributes.Add(new Pkcs9SigningTime(Convert.ToDateTime(attribute.Value)));
            }

            cms.ComputeSignature(signer, true);
            return Convert.ToBase64String(cms.Encode(), Base64FormattingOptions.InsertLineBreaks);
        }
    }
}
