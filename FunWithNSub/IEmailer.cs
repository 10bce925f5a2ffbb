/*
 * Contract for mailing the rich-or-not result.
 */
namespace FunWithNSub
{
    public interface IEmailer
    {
		void EmailerBusinessPeople(bool amIRich);   
    }
}
