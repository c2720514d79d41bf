// Stand-in for Unity, which can't be had here: only the members that src/ calls.
namespace UnityEngine
{
    public class MonoBehaviour
    {}

    public class ScriptableObject
    {}

    public class GameObject
    {
        public bool activeSelf;

        public void SetActive(bool value)
        {
            activeSelf = value;
        }
    }

    public class CreateAssetMenuAttribute : System.Attribute
    {
        public string fileName;
        public string menuName;
        public int order;
    }
}

namespace UnityEngine.UI
{
    public class InputField
    {
        public string text = "";
    }
}
