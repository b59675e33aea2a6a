// Stand-in for the engine's UI widgets (UnityEngine.UI): plain holders of what a widget shows, with only the
// members the scripts call. Nothing is drawn; the host reads them to show the screen.
namespace UnityEngine.UI
{
    public class Text : Behaviour
    {
        public string text { get; set; } = "";
    }

    public class Image : Behaviour
    {
        public Color color { get; set; } = new Color(1, 1, 1, 1);
    }

    public class RawImage : Behaviour
    {
        public Texture2D texture { get; set; }
    }

    public class Scrollbar : Behaviour
    {
        float position;

        /// <summary>
        /// Kept within 0..1.
        /// </summary>
        public float value
        {
            get { return position; }
            set { position = value < 0f ? 0f : value > 1f ? 1f : value; }
        }
    }

    public class Toggle : Behaviour
    {
        public bool isOn { get; set; }
    }
}
