// Stand-in for the Unity engine (not the engine itself): the immediate-mode GUI, which keeps each
// control drawn for the frame and lets the host's touch press the buttons. There is no renderer.
using System.Collections.Generic;

namespace UnityEngine
{
    public static class GUI
    {
        public static GUISkin skin = new GUISkin();

        public static void Box(Rect position, string text) => Draw("Box", position, text);
        public static void Label(Rect position, string text) => Draw("Label", position, text);
        public static bool Button(Rect position, string text) => Draw("Button", position, text) && Engine.touchDown;
        public static bool Button(Rect position, Texture image) => Button(position, image.name);
        public static bool RepeatButton(Rect position, Texture image) => Draw("RepeatButton", position, image.name);

        static bool Draw(string kind, Rect position, string text)
        {
            Engine.controls.Add((kind, position, text));
            if (!kind.EndsWith("Button") || Engine.touchTaken || Engine.touch == null || !position.Contains(Engine.touch.Value)) return false;
            return Engine.touchTaken = true;
        }
    }

    public class GUISkin : Object
    {
        public Font font;
        readonly Dictionary<string, GUIStyle> styles = new Dictionary<string, GUIStyle>();

        public GUIStyle GetStyle(string styleName)
        {
            if (!styles.ContainsKey(styleName)) styles[styleName] = new GUIStyle();
            return styles[styleName];
        }
    }

    public class GUIStyle
    {
        public TextAnchor alignment;
    }

    public enum TextAnchor { UpperLeft, UpperCenter }

    public class Font : Object { }

    public class Texture : Object { }

    public class Texture2D : Texture { }

    public static class Screen
    {
        /// <summary>
        /// The size is fixed at 1280 by 720 here, whereas Unity reports the real screen's size.
        /// </summary>
        public static int width => 1280;
        public static int height => 720;
    }
}
