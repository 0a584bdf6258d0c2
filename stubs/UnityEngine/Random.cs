// Stand-in for Unity: random numbers, max excluded.
namespace UnityEngine
{
    public static class Random
    {
        static System.Random random = new System.Random();

        public static int Range(int min, int max)
        {
            return random.Next(min, max);
        }
    }
}
