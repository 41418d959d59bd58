// The implementations import this namespace; the interfaces themselves sit in IS.Essentials.
namespace IS.Essentials.Interfaces
{
}
