/*
 * Sends one mail between fixed addresses whose body says whether the threshold was met, using the
 * SmtpClient it is given.
 */
using System.Net.Mail;

namespace FunWithNSub
{
    public partial class Emailer : IEmailer
    {
        private readonly SmtpClient smtpClient;

        public Emailer(SmtpClient smtpClient)
        {
            this.smtpClient = smtpClient;
        }

        public void EmailerBusinessPeople(bool amIRich)
        {
            // Only the body changes with the flag.
            var body = amIRich ? "We are rich!" : "We are not rich yet.";
            smtpClient.Send("money@localhost", "business.people@localhost", "Are we rich yet?", body);
        }
    }
}
