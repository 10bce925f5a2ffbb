/*
 * Contract for writing one decimal amount and reading it back.
 */
namespace FunWithNSub
{
    public interface IPersistantStorage
    {
        void PersistANumber(decimal moneyAmount);

        decimal RetrieveANumber();
    }
}
