// Stand-in for the Unity engine: only the members this project uses.
namespace UnityEngine
{
    public struct Vector2 { public float x, y; public Vector2(float x, float y) { this.x = x; this.y = y; } }
    public class GameObject { public bool activeSelf = true; public void SetActive(bool value) { activeSelf = value; } }
    public class MonoBehaviour { public GameObject gameObject { get; } = new GameObject(); public string name { get; set; } }
    public class RectTransform { public Vector2 sizeDelta, anchoredPosition; }
}
namespace UnityEngine.UI
{
    // preferredHeight stands in for text layout: one fontSize a line.
    public class Text { public string text = ""; public int fontSize = 14; public float preferredHeight => text.Split('\n').Length * fontSize; }
}
