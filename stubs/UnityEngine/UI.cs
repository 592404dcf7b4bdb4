// Stand-in for UnityEngine.UI's Image and Button (Unity itself cannot be had here): an Image keeps
// its colour and a Button whether it takes presses. Left out: layout, events and drawing.
namespace UnityEngine.UI
{
    public class Image : Component
    {
        public Color color = new Color(1f, 1f, 1f, 1f);
    }

    public class Button : Component
    {
        public bool interactable = true;
    }
}
