// Stand-in for the Pascal runtime's PABCExtensions module: its start-up, which src/Main.cs calls,
// has nothing to set up here.
namespace PABCExtensions
{
    public static class PABCExtensions
    {
        public static void __InitModule__()
        {
        }
    }
}
