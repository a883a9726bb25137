/*
 * Declares an empty class with no members in this namespace.
 */
namespace SCCM2012TSNS0
{
    class Placeholder
    {
    }
}
