/*
 * Supplies the marker type the C# compiler needs for init-only setters.
 */
namespace System.Runtime.CompilerServices
{
    public class IsExternalInit { }
}
