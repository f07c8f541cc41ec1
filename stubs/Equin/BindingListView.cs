// Stand-in for Equin BindingListView, written for this program. The views only declare a field
// of this type (and leave it null), so the stand-in has no members beyond the type itself.
namespace Equin.ApplicationFramework
{
    /// <summary>A view over a list of T; nothing in the program calls a member of it.</summary>
    public class BindingListView<T>
    {
    }
}
