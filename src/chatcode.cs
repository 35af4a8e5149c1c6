/*
 * Reads a typed chat line, plays a named animation on npc1 when the line holds a fixed code, and
 * otherwise shows a random entry from the error array.
 */
using TMPro;
using UnityEngine;

public class chatcode : MonoBehaviour
{
    public GameObject npc1;

    public TMP_InputField chatInput;
    public TMP_Text chatOutput;

    public string name;
    public string[] code;
    public string[] error;

    public void OnChatInputEnd()
    {
        string input = chatInput.text;
        chatInput.text = "";
        chatOutput.text = "";
        // فیلتر پیام
        if (input.ToLower().Contains("2024r1402"))

        {
            // The input is lowercased before the check, so the code matches in any letter case and
            // anywhere inside the line.
            npc1.GetComponent<Animator>().Play(name);
        }
        else
        {
            // error must hold at least one entry, since Random.Range(0, 0) returns 0.
            int errorIndex = Random.Range(0, error.Length);
            
            chatOutput.text += error[errorIndex];
        }
               
    }

}
