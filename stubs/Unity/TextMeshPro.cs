// Stand-in for TextMeshPro (TMPro) and Unity.Collections, which are not served here: only what the
// scripts in src/ use.
using UnityEngine;

namespace TMPro
{
    public class TextMeshProUGUI : Component
    {
        public string text = "";
    }
}

namespace Unity.Collections
{
    // The scripts only name this namespace in a using; a namespace needs one type to exist.
    internal static class Placeholder
    {
    }
}
