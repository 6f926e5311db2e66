// Stand-in for the UnityEngine.UI namespace: two game files import it but use none of its types.
namespace UnityEngine.UI
{
    internal static class Namespace
    {
    }
}
