// Stand-in for Boo's runtime: only what the script calls.
namespace Boo.Lang.Runtime;

public static class RuntimeServices
{
    public static string op_Addition(string left, object right) => left + right;
}
