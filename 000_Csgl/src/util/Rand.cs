/*
 * One Random for the whole program, created once on first use.
 */
namespace Csgl.util
{
    public static class Rand
    {
        public static readonly System.Random r = new System.Random();
    }
}
