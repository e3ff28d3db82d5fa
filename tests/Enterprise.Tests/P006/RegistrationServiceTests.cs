/*
 * Exercises the registration web service controller through password and public-key authorization,
 * document upload and download by id, and registration of a signed XML document. Each test takes
 * the token from an authorization reply, which TestHelper.FromXml deserializes, and passes it to
 * the later calls. Replies carry a Status that is 0 on success and a nonzero code on refusal.
 */
using System;
using System.Text;
using NorleRen;
using NorleRen.ru.jaltario_ast.gov2test;
using Xunit;

namespace Enterprise.Tests.P006
{
    [Collection("P006")]
    public class RegistrationServiceTests
    {
        private readonly P006Fixture fx;

        public RegistrationServiceTests(P006Fixture fx)
        {
            this.fx = fx;
        }

        [Fact]
        public void AuthorizesWithRightPasswordOnly()
        {
            WebServiceControllerImpl controller = new WebServiceControllerImpl();
            WebServiceResponse ok = controller.Authorize(P006Fixture.AccountKey, P006Fixture.Login, P006Fixture.Password);
            Assert.Equal(0, ok.Status);
            XmlMsgAuthorization auth = (XmlMsgAuthorization)TestHelper.FromXml(ok.Response, typeof(XmlMsgAuthorization));
            Assert.Equal("7701234567", auth.INN);
            Assert.False(string.IsNullOrEmpty(auth.UniqueToken));

            // A wrong password gives null instead of a reply with a failing status. It also leaves
            // ServiceReference null.
            Assert.Null(controller.Authorize(P006Fixture.AccountKey, P006Fixture.Login, "пароль"));
            Assert.Null(controller.ServiceReference);
        }

        [Fact]
        public void PublicAuthorizeGivesTokenOrFailedReply()
        {
            WebServiceControllerImpl controller = new WebServiceControllerImpl();
            WebServiceResponse bad = controller.PublicAuthorize("NO-SUCH-KEY");
            // Unlike a wrong password, an unknown public key still returns a reply, with Status 1.
            Assert.Equal(1, bad.Status);

            WebServiceResponse ok = controller.PublicAuthorize(P006Fixture.PublicKey);
            Assert.Equal(0, ok.Status);
            Assert.False(string.IsNullOrEmpty(((XmlMsgAuthorization)TestHelper.FromXml(ok.Response, typeof(XmlMsgAuthorization))).UniqueToken));
        }

        [Fact]
        public void UploadsDocumentAndDownloadsItByGuid()
        {
            WebServiceControllerImpl controller = new WebServiceControllerImpl();
            string token = Token(controller.Authorize(P006Fixture.AccountKey, P006Fixture.Login, P006Fixture.Password));
            byte[] bytes = Encoding.GetEncoding(1251).GetBytes("Устав организации");

            WebServiceResponse upload = controller.UploadDoc(token, "ustav.txt", "Устав", bytes, null);
            Assert.Equal(0, upload.Status);
            Guid id = ((XmlMsgFile)TestHelper.FromXml(upload.Response, typeof(XmlMsgFile))).FileID;

            // The download returns the uploaded bytes unchanged. An unknown id or an unknown token
            // gives null, not an exception.
            Assert.Equal(bytes, controller.GetFile(token, id));
            Assert.Null(controller.GetFile(token, Guid.NewGuid()));
            Assert.Null(controller.GetFile("no-token", id));
        }

        [Fact]
        public void RegistersSignedXmlDocumentAndRefusesAlteredOne()
        {
            WebServiceControllerImpl controller = new WebServiceControllerImpl();
            string token = Token(controller.PublicAuthorize(P006Fixture.PublicKey));
            string xml = "<customer>\r\n<inn>7701234567</inn>\r\n</customer>";
            // The signature covers this exact string, including its CRLF breaks, so any change to
            // the text must invalidate it.
            string sign = CertificatesUtil.UserSignForData(fx.Thumbprint, xml);

            WebServiceResponse reply = controller.RegisterDocument(token, xml, sign, "CustomerRegister");
            Assert.Equal(0, reply.Status);
            Messages messages = (Messages)TestHelper.FromXml(reply.Response, typeof(Messages));
            Assert.True(messages.Items[0].DocID > 0);

            // Changing one INN digit while reusing the old signature makes the service refuse with
            // Status 3.
            Assert.Equal(3, controller.RegisterDocument(token, xml.Replace("7701234567", "7701234568"), sign, "CustomerRegister").Status);
        }

        private static string Token(WebServiceResponse response)
        {
            // No checks are made before the casts. A null response, which a failed Authorize
            // returns, throws here.
            return ((XmlMsgAuthorization)TestHelper.FromXml(response.Response, typeof(XmlMsgAuthorization))).UniqueToken;
        }
    }
}
