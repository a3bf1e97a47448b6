/*
 * Declares the empty static class Sequences in the ZalleDor namespace.
 */
namespace ZalleDor
{
    public static class Sequences
    {
    }
}
