// Stand-in for Unity's UI (not Unity itself): the UnityEngine.UI members the scripts call, and one small
// type in each namespace that the scripts only name in a using directive.
using System.Collections.Generic;

namespace UnityEngine.UI
{
    public class Graphic : MonoBehaviour
    {
        public Color color = Color.white;
    }

    public class Image : Graphic
    {
        public Sprite sprite;
    }

    public class Text : Graphic
    {
        public string text = "";
    }

    public class Selectable : MonoBehaviour
    {
        public bool interactable = true;
    }

    public class Button : Selectable { }

    public class Scrollbar : Selectable
    {
        float current;

        /// <summary>Kept in 0..1.</summary>
        public float value { get { return current; } set { current = Mathf.Clamp01(value); } }
    }

    public struct UIVertex
    {
        public Vector3 position;
        public Color32 color;
    }

    public abstract class BaseVertexEffect : MonoBehaviour
    {
        /// <summary>True while enabled on an active object.</summary>
        public virtual bool IsActive() { return isActiveAndEnabled; }

        public abstract void ModifyVertices(List<UIVertex> verts);
    }
}

namespace UnityEngine.Events
{
    public delegate void UnityAction();
}

namespace UnityEngine.SceneManagement
{
    public struct Scene
    {
        public string name;
    }
}

namespace UnityEngine.SocialPlatforms
{
    public interface ILocalUser { }
}
