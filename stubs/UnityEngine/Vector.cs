// Stand-in for Unity: positions.
namespace UnityEngine
{
    /// <summary>
    /// Prints components unrounded, unlike Unity's Vector3, which rounds them.
    /// </summary>
    public struct Vector3
    {
        public float x, y, z;

        public Vector3(float x, float y, float z)
        {
            this.x = x;
            this.y = y;
            this.z = z;
        }

        public override string ToString()
        {
            return string.Format(System.Globalization.CultureInfo.InvariantCulture, "({0}, {1}, {2})", x, y, z);
        }
    }

    public struct Vector2
    {
        public float x, y;
    }
}
