using System.Linq;
using Microsoft.VisualStudio.TestTools.UnitTesting;
using NSubstitute;
using ClassLibrary1;
using FluentAssertions;

namespace UnitTestProject
{
    /// <summary>
    /// These tests cover the ClassLibrary1 class, replacing disk and mail with NSubstitute fakes.
    /// </summary>
    [TestClass]
    public class CriticalBusinessClassTest
    {
        [TestMethod]
        public void MakeMoney_ShouldPersistAmount()
        {
            //arrange

            //create fake persistence service
            var persistanceService = Substitute
                .For<IPersistantStorage>();
            //holder switch to mark the fake as called
            var persistNumberWasCalled = false;
            // The flag only flips if MakeMoney calls PersistANumber, whatever decimal it passes.
            persistanceService.When(x =>
                    x.PersistANumber(Arg.Any<decimal>()))
                        .Do((info) => persistNumberWasCalled = true);
            //create fake emailer service
            var emailService = Substitute
                .For<IEmailer>();

            //inject in system under test
            var systemUnderTest = new CriticalBusinessClass(persistanceService, emailService);

            //act
            systemUnderTest.MakeMoney();

            //assert
            persistNumberWasCalled.Should().Be(true);
        }

        [TestMethod]
        public void MakeMoney_ShouldNotifyImportantPeople()
        {
            //arrange

            //create fake email service
            var emailService = Substitute
                .For<IEmailer>();
            //holder switch to mark the fake as called
            var emailPeopleWasCalled = false;
            // Storage is an unconfigured fake here, so RetrieveANumber returns 0 and AmIRichYet is
            // false. The flag shows the email is still sent.
            emailService.When(x =>
                    x.EmailBusinessPeople(Arg.Any<bool>()))
                        .Do((info) => emailPeopleWasCalled = true);
            //create fake persistence service
            var persistanceService = Substitute
                .For<IPersistantStorage>();

            //inject in system under test
            var systemUnderTest = new CriticalBusinessClass(persistanceService, emailService);

            //act
            systemUnderTest.MakeMoney();

            //assert
            emailPeopleWasCalled.ShouldBeEquivalentTo(true);
        }

        /// <summary>
        /// Stubbed storage returns 5001, one above the 5000 criterion. The emailer fake is only
        /// needed to construct the class.
        /// </summary>
        [TestMethod]
        public void AmIRich_ShouldBeTrue()
        {
            //arrange
            //create fake emailer service
            var emailService = Substitute
                .For<IEmailer>();
            //create fake persistence service
            var persistanceService = Substitute
                .For<IPersistantStorage>();
            //mock persistance service to return 5001
            persistanceService.RetrieveANumber()
                .ReturnsForAnyArgs(5001);

            //inject in system under test
            var systemUnderTest = new CriticalBusinessClass(persistanceService, emailService);

            //act
            var result = systemUnderTest.AmIRichYet(5000);

            //assert
            result.ShouldBeEquivalentTo(true);
        }

        /// <summary>
        /// The stubbed value 4999 sits one below 5000, so the comparison must report false.
        /// </summary>
        [TestMethod]
        public void AmIRich_ShouldBeFalse()
        {
            //arrange
            //create fake emailer service
            var emailService = Substitute
                .For<IEmailer>();
            //create fake persistence service
            var persistanceService = Substitute
                .For<IPersistantStorage>();
            //mock persistance service to return 4999
            persistanceService.RetrieveANumber()
                .ReturnsForAnyArgs(4999);

            //inject in system under test
            var systemUnderTest = new CriticalBusinessClass(persistanceService, emailService);

            //act
            var result = systemUnderTest.AmIRichYet(5000);

            //assert
            result.ShouldBeEquivalentTo(false);
        }
    }
}
