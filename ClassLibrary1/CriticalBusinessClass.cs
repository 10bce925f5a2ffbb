/*
 * Stores a random number through the storage dependency, then reads a number back and emails
 * whether it is at least 5000. MakeMoney runs these steps in that order.
 */
using System;

namespace ClassLibrary1
{
    public class CriticalBusinessClass
    {
        private readonly IPersistantStorage persistantStorage;
        private readonly IEmailer emailer;
        private readonly Random random = new Random();

        public CriticalBusinessClass(IPersistantStorage persistantStorage, IEmailer emailer)
        {
            this.persistantStorage = persistantStorage;
            this.emailer = emailer;
        }

        public void MakeMoney()
        {
            // The value ranges from 0 to 99999 and converts implicitly to decimal when stored.
            int generatedNumber = random.Next(100000);
            persistantStorage.PersistANumber(generatedNumber);
            bool amIRich = AmIRichYet(5000);
            emailer.EmailBusinessPeople(amIRich);
        }

        public bool AmIRichYet(decimal criteriaAmount)
        {
            return persistantStorage.RetrieveANumber() >= criteriaAmount;
        }
    }
}
