/*
 * Drives XmlBlockFileShaper on attachment files. Constructing it with a file hashes and signs that
 * file at once, and UploadFile sends the file and stores the returned id on the file object. An
 * upload made without a live service session fails with the file's name in the message.
 */
using System;
using System.IO;
using System.Text;
using NorleRen;
using NorleRen.InstancesCustomerRegister;
using NorleRen.Utility;
using Xunit;

namespace Enterprise.Tests.P006
{
    [Collection("P006")]
    public class XmlBlockFileShaperTests
    {
        private readonly P006Fixture fx;

        public XmlBlockFileShaperTests(P006Fixture fx)
        {
            this.fx = fx;
        }

        [Fact]
        public void PreparesSignsAndUploadsAttachments()
        {
            string path = Path.Combine(fx.DataDir, "cpprz.txt");
            File.WriteAllText(path, "Акт сверки\r\nстрока 2", Encoding.GetEncoding(1251));

            // The instance is discarded, so only the constructor's effect on shared state matters
            // here. The static uniquetoken read below is the token under which the upload can be
            // fetched.
            new XmlBlockFileShaper(P006Fixture.PublicKey, fx.Thumbprint);
            CPPRZFile file = new CPPRZFile(path);
            XmlBlockFileShaper shaper = new XmlBlockFileShaper(file, fx.Thumbprint);
            // The constructor fills in the hash and the sign status before any upload. The hash
            // equals the value CertificatesTests expects for the same text.
            Assert.Equal("RUQxQ0ZGNTM0RTg2NjVGNTZGODYxMzhFMTAwQzJGMEFFOUFFRUZCRUY2N0MwNzhCMkUyNjc1MTYyNDg4QzMzQQ==", file.hash);
            Assert.Equal("Файл подписан", file.signinfo);

            shaper.UploadFile();
            Assert.NotEqual(Guid.Empty, file.fileid);
            Assert.Equal(File.ReadAllBytes(path), new WebServiceControllerImpl().GetFile(XmlBlockFileShaper.uniquetoken, file.fileid));

            RegulateActiveFile regulate = new RegulateActiveFile(path);
            new XmlBlockFileShaper(regulate, fx.Thumbprint).UploadFile();
            Assert.Equal("RegulateActiv", regulate.filetypecode);
            // The same content uploaded again gets a new id, so uploads are not matched by their
            // content.
            Assert.NotEqual(file.fileid, regulate.fileid);
        }

        [Fact]
        public void UploadWithoutServiceSessionThrowsClearError()
        {
            string path = Path.Combine(fx.DataDir, "regulate.txt");
            File.WriteAllText(path, "Положение", Encoding.GetEncoding(1251));
            XmlBlockFileShaper shaper = new XmlBlockFileShaper(new RegulateActiveFile(path), fx.Thumbprint);

            // a failed authorization drops the shared proxy, so the upload gets no reply
            new WebServiceControllerImpl().Authorize(P006Fixture.AccountKey, P006Fixture.Login, "пароль");
            // Assert.Throws requires exactly Exception, not a subclass, so throwing a different
            // exception type fails this test.
            Exception ex = Assert.Throws<Exception>(() => shaper.UploadFile());
            Assert.Contains("regulate.txt", ex.Message);
        }
    }
}
