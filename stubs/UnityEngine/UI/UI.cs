// Stand-in for Unity's UI: a picture, and a button.
namespace UnityEngine.UI
{
    public class Image : Component
    {
        public Sprite sprite;
    }

    /// <summary>
    /// Unity's Button has an onClick event; this one has none.
    /// </summary>
    public class Button : MonoBehaviour
    {
    }
}
