/*
 * Sends business contacts one flag saying whether the stored amount met the threshold.
 */
namespace ClassLibrary1
{
    public interface IEmailer
    {
        void EmailBusinessPeople(bool amIRich);
    }
}
