/*
 * Draws a random amount, stores it through the injected storage, reads it back against a threshold
 * and mails the verdict.
 */
using System;

namespace FunWithNSub
{
    public class CriticalBusinessClass
    {
        private readonly IPersistantStorage persistantStorage;
        private readonly IEmailer emailer;
        private readonly Random random = new Random();

        public CriticalBusinessClass(
            IPersistantStorage persistantStorage,
            IEmailer emailer)
        {
            this.persistantStorage = persistantStorage;
            this.emailer = emailer;
        }

        public void MakeMoney()
        {
            var randomNumber = random.Next(100000);
            // AmIRichYet reads from storage, so this write must come first; a draw of 4999 gives
            // false and 5000 gives true.
            persistantStorage.PersistANumber(randomNumber);
            var amIRich = AmIRichYet(5000);
            emailer.EmailerBusinessPeople(amIRich);
        }

        public bool AmIRichYet(decimal criteriaAmount)
        {
            return persistantStorage.RetrieveANumber() >= criteriaAmount;
        }
    }
}
