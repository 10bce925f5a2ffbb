/*
 * Saves a decimal amount and returns one, which the business class compares against a threshold.
 */
namespace ClassLibrary1
{
    public interface IPersistantStorage
    {
        void PersistANumber(decimal moneyAmount);
        decimal RetrieveANumber();
    }
}
