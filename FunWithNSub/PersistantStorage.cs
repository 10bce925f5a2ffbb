/*
 * Keeps one decimal amount as text in a single file, which each write overwrites.
 */
using System.Globalization;
using System.IO;

namespace FunWithNSub
{
    public partial class PersistantStorage : IPersistantStorage
    {
        private readonly string filePath;

        public PersistantStorage(string filePath)
        {
            this.filePath = filePath;
        }

        public void PersistANumber(decimal moneyAmount)
        {
            // Using the invariant culture on both write and read keeps the text parseable under
            // any machine locale.
            File.WriteAllText(filePath, moneyAmount.ToString(CultureInfo.InvariantCulture));
        }

        public decimal RetrieveANumber()
        {
            // Throws if the file is missing or does not hold a number.
            return decimal.Parse(File.ReadAllText(filePath), CultureInfo.InvariantCulture);
        }
    }
}
