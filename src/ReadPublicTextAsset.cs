using UnityEngine;

/// <summary>
/// Reads the assigned text once in Start and redraws it as a label every GUI pass.
/// </summary>
public class ReadPublicTextAsset : MonoBehaviour
{
    public TextAsset dataTextFile; // drag and drop your text file here
    string textData = string.Empty;

    void Start()
    {
        textData = dataTextFile.text;
    }

    /// <summary>
    /// Runs several times per frame, so it only draws the text cached by Start.
    /// </summary>
    void OnGUI()
    {
        GUILayout.Label(textData); // display the contents of the file as a label
    }
}
