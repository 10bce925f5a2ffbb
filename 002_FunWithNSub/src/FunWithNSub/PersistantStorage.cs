namespace FunWithNSub
{
    public partial class PersistantStorage : IPersistantStorage
    {
    }
}
