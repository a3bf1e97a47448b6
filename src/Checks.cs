/*
 * Declares the empty static class Checks in the ZalleDor namespace.
 */
namespace ZalleDor
{
    public static class Checks
    {
    }
}
