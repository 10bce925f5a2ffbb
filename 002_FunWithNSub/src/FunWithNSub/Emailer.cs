namespace FunWithNSub
{
    public partial class Emailer : IEmailer
    {
    }
}
