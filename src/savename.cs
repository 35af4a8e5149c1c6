using TMPro;
using UnityEngine;

public class savename : MonoBehaviour
{
    public TMP_InputField chatInput; // Assign your input field object in the Inspector
    public TMP_Text chatOutput; // Assign your text object in the Inspector

    /// <summary>
    /// Saves even an empty entry, and that replaces the shown name on the next frame.
    /// </summary>
    public void SaveAndDisplayText()
    {
        string inputText = chatInput.text;

        // Save the text using PlayerPrefs
        PlayerPrefs.SetString("SavedText", inputText);

        // Display the text in the TextMeshPro component
        chatOutput.text = inputText;

        // Clear the input field
        chatInput.text = "";
    }

    /// <summary>
    /// Because this runs every frame, any text put in chatOutput elsewhere is replaced by the saved
    /// value.
    /// </summary>
    void Update()
    {
     

        // Load the saved text using PlayerPrefs
        string savedText = PlayerPrefs.GetString("SavedText");

        // Display the saved text in the TextMeshPro component
        chatOutput.text = savedText;

    }
}
