/*
 * Wires file-backed storage in money.txt and a localhost SMTP mailer, then runs one MakeMoney
 * pass.
 */
using System.Net.Mail;

namespace FunWithNSub
{
    class Program
    {
        static void Main(string[] args)
        {
            new CriticalBusinessClass(new PersistantStorage("money.txt"), new Emailer(new SmtpClient("localhost"))).MakeMoney();
        }
    }
}
