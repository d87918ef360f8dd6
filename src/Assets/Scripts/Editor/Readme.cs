using UnityEngine;
using System;

/// Simple ScriptableObject that can be opened from the Project view to display
/// important information about the asset package. Used as the first file that
/// is opened when a user imports this package into a project.

public class Readme : ScriptableObject
{
    public Texture2D icon;
    public string title;
    public Section[] sections;
    public bool loadedLayout;

    /// <summary>
    /// Serializable so Unity saves the sections array and shows it in the Inspector.
    /// </summary>
    [Serializable]
    public class Section
    {
        public string heading;
        public string text;
        public string linkText;
        public string url;
    }
}
