// Stand-in for Unity: the base of every object that has a name.
namespace UnityEngine
{
    public class Object
    {
        public string name { get; set; }
    }

    public class Sprite : Object
    {
    }

    public class AudioClip : Object
    {
    }
}
