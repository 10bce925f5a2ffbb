/*
 * Runs the money-making workflow against real file storage and a pickup-directory SMTP client in a
 * temporary folder, then checks the saved amount and the one email.
 */
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net.Mail;
using Microsoft.VisualStudio.TestTools.UnitTesting;
using FunWithNSub;
using FluentAssertions;

namespace UnitTestProject
{
    [TestClass]
    public class FunWithNSubTest
    {
        [TestMethod]
        public void MakeMoney_ShouldPersistAmountAndEmailWhetherRich()
        {
            //arrange
            var folder = Directory.CreateTempSubdirectory().FullName;
            var moneyFile = Path.Combine(folder, "money.txt");
            // Pickup delivery saves each message as an .eml file in the folder instead of sending
            // it.
            var smtpClient = new SmtpClient
            {
                DeliveryMethod = SmtpDeliveryMethod.SpecifiedPickupDirectory,
                PickupDirectoryLocation = folder
            };
            var systemUnderTest = new CriticalBusinessClass(new PersistantStorage(moneyFile), new Emailer(smtpClient));

            //act
            systemUnderTest.MakeMoney();

            //assert
            var amount = decimal.Parse(File.ReadAllText(moneyFile), CultureInfo.InvariantCulture);
            amount.Should().BeInRange(0, 99999);
            // Single fails the test unless exactly one .eml file exists.
            var email = File.ReadAllText(Directory.GetFiles(folder, "*.eml").Single());
            // Amounts of 5000 or more expect the rich text; 4999.99 expects the other.
            email.Should().Contain(amount >= 5000 ? "We are rich!" : "We are not rich yet.");
        }
    }
}
