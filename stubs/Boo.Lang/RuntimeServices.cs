// Stand-in for the Boo runtime (Boo.Lang, Boo.Lang.Runtime): only what the scripts call. Not the real library.
namespace Boo.Lang.Runtime
{
    public static class RuntimeServices
    {
        public static string op_Addition(string lhs, string rhs)
        {
            return lhs + rhs;
        }
    }
}
