// Stand-in for the Pascal runtime's __RedirectIOMode module: its start-up, which src/Main.cs calls,
// has nothing to set up here.
namespace __RedirectIOMode
{
    public static class __RedirectIOMode
    {
        public static void __InitModule__()
        {
        }
    }
}
