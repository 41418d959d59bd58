// 010's files import this namespace; the interfaces themselves sit in IS.Essentials (011).
namespace IS.Essentials.Interfaces
{
}
