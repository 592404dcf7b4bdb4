// Stand-in for 2D Toolkit's tk2dButton, tk2dSprite and tk2dTextMesh, which no package registry
// serves. A button keeps whether it takes presses and where it sends them (the host presses it);
// a sprite keeps its colour and sprite; a text mesh its text. Nothing is drawn.
using UnityEngine;

public class tk2dButton : Behaviour
{
    public GameObject targetObject;
}

public class tk2dSprite : Component
{
    public Color color = new Color(1f, 1f, 1f, 1f);
    public int spriteId;

    /// <summary>The sprite last set by name.</summary>
    internal string spriteName;

    public void SetSprite(string name) => spriteName = name;
}

public class tk2dTextMesh : Component
{
    public string text = "";
}
