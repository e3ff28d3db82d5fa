/*
 * Builds customer, person, bank account and address blocks from the customer register and parses
 * their XmlString output. The tests check readiness, field values, setter validation and the
 * escaping of special characters. Parse throws on malformed text, so every call to it also proves
 * the output is well formed.
 */
using System.Xml;
using NorleRen;
using NorleRen.InstancesCustomerRegister;
using NorleRen.Utility;
using Xunit;

namespace Enterprise.Tests.P006
{
    public class CustomerXmlTests
    {
        [Fact]
        public void BuildsCustomerPersonAndBankAccountBlocks()
        {
            instCustomer customer = new instCustomer { inn = "7701234567", kpp = "770101001", ogrn = "1027700000000", fullname = "ООО Тест", nickname = "Тест", email = "a@b.ru", phone = "+7 495 123 45 67" };
            customer.kind = CustomerKind.Customer;
            customer.level = CustomerLevel.Federal;
            customer.type = CustomerType.State;
            // ContentReady holds only once kind, level and type are set in addition to the text
            // fields, as CustomerWithoutKindIsNotReady shows step by step.
            Assert.True(customer.ContentReady);
            XmlDocument xml = Parse(customer.XmlString);
            Assert.Equal("7701234567", xml.SelectSingleNode("/customer/inn").InnerText);
            // The level is written as the number 1 for Federal, not as the enum member's name.
            Assert.Equal("1", xml.SelectSingleNode("/customer/level").InnerText);

            instPerson person = new instPerson { lname = "Петров", fname = "Петр", mname = "Петрович", position = "Директор", reason = "Устав", email = "p@b.ru", phone = "+7 495 123 45 67", login = "petrov", pwd = "пароль-006" };
            Assert.True(person.ContentReady);
            // The pwd element carries this fixed value, not the plain password given to the
            // object.
            Assert.Equal("82b4dae4a8c6282c066713dbea753c98", Parse(person.XmlString).SelectSingleNode("/person/pwd").InnerText);

            instBankAccount account = new instBankAccount { account = "40702810000000000001", bic = "044525225", name = "Банк" };
            Assert.True(account.ContentReady);
            Assert.Equal("044525225", Parse(account.XmlString).SelectSingleNode("/bankaccount/bic").InnerText);

            // The setter itself rejects a nine-digit INN with this exact message. The earlier
            // ten-digit value stays, so a failed assignment leaves the object unchanged.
            InvalidCustomerDataException ex = Assert.Throws<InvalidCustomerDataException>(() => customer.inn = "770123456");
            Assert.Equal("Ошибка: ИНН введен неправильно!", ex.Message);
            Assert.Equal("7701234567", customer.inn);
        }

        [Fact]
        public void NamesWithAmpersandAndQuotesStayWellFormed()
        {
            instCustomer customer = new instCustomer { inn = "7701234567", kpp = "770101001", ogrn = "1027700000000", fullname = "ООО \"Рога & Копыта\"", nickname = "Рога & Копыта", email = "a@b.ru", phone = "+7 495 123 45 67" };
            // Quotes and ampersands in the values must be escaped on output, or LoadXml would
            // throw. InnerText then returns the original text unchanged.
            Assert.Equal("ООО \"Рога & Копыта\"", Parse(customer.XmlString).SelectSingleNode("/customer/fullname").InnerText);

            instPerson person = new instPerson { lname = "Петров", fname = "Петр", mname = "Петрович", position = "Директор по продажам & маркетингу", reason = "Устав", email = "p@b.ru", phone = "+7 495 123 45 67", login = "petrov", pwd = "пароль-006" };
            Assert.Equal("Директор по продажам & маркетингу", Parse(person.XmlString).SelectSingleNode("/person/position").InnerText);

            instBankAccount account = new instBankAccount { account = "40702810000000000001", bic = "044525225", name = "АО \"Банк & Ко\"" };
            Assert.Equal("АО \"Банк & Ко\"", Parse(account.XmlString).SelectSingleNode("/bankaccount/name").InnerText);

            // BlockName chooses the root element's name, which is why the query starts at
            // juraddress.
            instAddress address = new instAddress { BlockName = "juraddress", street = "Б. Дмитровка & пер. Столешников" };
            Assert.Equal("Б. Дмитровка & пер. Столешников", Parse(address.XmlString).SelectSingleNode("/juraddress/street").InnerText);
        }

        [Fact]
        public void CustomerWithoutKindIsNotReady()
        {
            // This customer has no ogrn and still becomes ready at the end once a suitable kind,
            // level and type are set.
            instCustomer customer = new instCustomer { inn = "7701234567", kpp = "770101001", fullname = "ООО Тест", nickname = "Тест", email = "a@b.ru", phone = "+7 495 123 45 67" };
            Assert.False(customer.ContentReady);

            customer.kind = CustomerKind.Customer;
            // A kind alone is not enough while level and type are still unset.
            Assert.False(customer.ContentReady);

            // the organisation card's "special organisation" needs no level and type
            customer.kind = CustomerKind.customerKind_etp;
            customer.level = CustomerLevel.customerLevel_non;
            customer.type = CustomerType.customerType_non;
            Assert.True(customer.ContentReady);
        }

        private static XmlDocument Parse(string text)
        {
            XmlDocument xml = new XmlDocument();
            xml.LoadXml(text);
            return xml;
        }
    }
}
