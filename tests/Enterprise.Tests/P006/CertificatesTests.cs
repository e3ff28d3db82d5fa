/*
 * Checks the certificate helpers against the test certificate that the shared P006 fixture
 * provides. It covers lookup by subject text and by thumbprint, detached CMS signing of strings
 * and files, and the Base64 file hash. Verify rebuilds the signed content as UTF-16 bytes, so
 * these tests fix exactly which bytes the helpers sign.
 */
using System;
using System.IO;
using System.Linq;
using System.Security.Cryptography;
using System.Security.Cryptography.Pkcs;
using System.Text;
using NorleRen;
using Xunit;

namespace Enterprise.Tests.P006
{
    [Collection("P006")]
    public class CertificatesTests
    {
        private readonly P006Fixture fx;

        public CertificatesTests(P006Fixture fx)
        {
            this.fx = fx;
        }

        [Fact]
        public void ListsSigningCertificatesAndFindsBySubjectAndThumbprint()
        {
            // Single fails if the certificate is listed twice or not at all. The Info text (the
            // subject plus a space and more) is also what GetCertificate accepts.
            CertificateInfo info = CertificatesUtil.EnumerateCertificatesSimple().Single(c => c.Thumprint == fx.Thumbprint);
            Assert.StartsWith(P006Fixture.Subject + " ", info.Info);

            Assert.Equal(fx.Thumbprint, CertificatesUtil.GetCertificate(info.Info).Thumbprint);
            // A lower-case thumbprint still finds the certificate, so the hash lookup ignores
            // case.
            Assert.Equal(fx.Thumbprint, CertificatesUtil.GetCertificateByHash(fx.Thumbprint.ToLowerInvariant()).Thumbprint);
        }

        [Fact]
        public void UnknownThumbprintFindsNothingAndSignsNothing()
        {
            Assert.Null(CertificatesUtil.GetCertificateByHash("0000000000000000000000000000000000000000"));
            // An unknown thumbprint gives an empty signature rather than an exception.
            Assert.Equal("", CertificatesUtil.UserSignForData("0000000000000000000000000000000000000000", "данные"));
        }

        [Fact]
        public void SignsStringAndFileAsDetachedCmsWithSigningTime()
        {
            string sign = CertificatesUtil.UserSignForData(fx.Thumbprint, "Строка для подписи");
            SignedCms cms = Verify("Строка для подписи", sign);
            Assert.Equal(fx.Thumbprint, cms.SignerInfos[0].Certificate.Thumbprint);
            // This OID is the PKCS #9 signing-time attribute, so the helper adds it to the signed
            // attributes.
            Assert.Contains(cms.SignerInfos[0].SignedAttributes.Cast<CryptographicAttributeObject>(), a => a.Oid.Value == "1.2.840.113549.1.9.5");

            string file = Path.Combine(fx.DataDir, "sign.txt");
            File.WriteAllText(file, "строка 1" + Environment.NewLine + "строка 2", Encoding.GetEncoding(1251));
            // The file holds two lines in code page 1251 but verifies against the lines joined
            // with no break. SignDocument therefore signs the concatenated decoded lines as
            // UTF-16, not the raw file bytes.
            Verify("строка 1строка 2", CertificatesUtil.SignDocument(file, CertificatesUtil.GetCertificateByHash(fx.Thumbprint)));
        }

        [Fact]
        public void HashesFileAsBase64OfSha256Hex()
        {
            // The input is code page 1251 bytes, so GetFileHash decodes them before hashing.
            // XmlBlockFileShaperTests expects the same value for a file with this text.
            byte[] bytes = Encoding.GetEncoding(1251).GetBytes("Акт сверки\r\nстрока 2");
            // SHA-256 of the text's UTF-16LE bytes, hex upper case, then Base64 (computed apart with Python)
            Assert.Equal("RUQxQ0ZGNTM0RTg2NjVGNTZGODYxMzhFMTAwQzJGMEFFOUFFRUZCRUY2N0MwNzhCMkUyNjc1MTYyNDg4QzMzQQ==",
                         CertificatesUtil.GetFileHash(bytes));
        }

        private static SignedCms Verify(string text, string sign)
        {
            SignedCms cms = new SignedCms(new ContentInfo(Encoding.Unicode.GetBytes(text)), true);
            cms.Decode(Convert.FromBase64String(sign));
            // Passing true checks the signature but not the certificate chain, so a certificate
            // without a trusted root still passes. Content that differs makes it throw.
            cms.CheckSignature(true);
            return cms;
        }
    }
}
