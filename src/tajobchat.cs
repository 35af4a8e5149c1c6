/*
 * Answers one line of typed chat with a canned reply picked at random from string arrays filled in
 * the inspector. OnChatInputEnd takes the input text and clears both fields. It then tests the
 * message against keyword groups in a fixed order, and the first group whose words appear anywhere
 * in the message supplies the reply and ends the method. Two groups also play farar on theNPC, and
 * one plays goto on theNPC and hsave on theNPC1. A message matching no group gets a reply from
 * error.
 */
using UnityEngine;
using TMPro;

public class tajobchat : MonoBehaviour
{
    public TMP_InputField chatInput;
    public TMP_Text chatOutput;
    public GameObject theNPC;
    public GameObject theNPC1;
    public GameObject theNPC2;



    /// <summary>
    /// Each array feeds one keyword group. An array must hold at least one string whenever its
    /// group can match, because Random.Range(0, 0) returns 0 and reading element 0 of an empty
    /// array throws.
    /// </summary>
    public string[] greetingMessages;
    public string[] thank;
    public string[] migzar;
    public string[] name;
    public string[] pocker;
    public string[] fosh;
    public string[] boro;
    public string[] cheshm;
    public string[] error;
    public string[] seke;
    public string[] home;

    public void OnChatInputEnd()
    {
        string message = chatInput.text;
        // The input is emptied before the reply is built, and the output is cleared so it shows
        // only this reply.
        chatInput.text = "";
        chatOutput.text = "";

        // Matching is a plain substring test, so a keyword inside a longer word also counts.
        // ToLower only matters for the Latin keyword, since the script of the other keywords has
        // no letter case. Groups are tried top to bottom and each returns, so a message with
        // keywords from this group and the thank group gets only a greetingMessages reply.
        if (message.ToLower().Contains("سلام") || message.ToLower().Contains("hello") || message.ToLower().Contains("سلاااام"))
        {
            // The integer Random.Range excludes its upper bound, so for five greetings
            // messageIndex runs from 0 to 4.
            int messageIndex = Random.Range(0, greetingMessages.Length);
            string responseMessage = greetingMessages[messageIndex];
            chatOutput.text += responseMessage;
            return;
        }

        if (message.ToLower().Contains("ممنون") || message.ToLower().Contains("مرسی") || message.ToLower().Contains("تشکر"))
        {
            int messageIndex = Random.Range(0, thank.Length);
            string responseMessage = thank[messageIndex];
            chatOutput.text += responseMessage;
            return;
        }
        if (message.ToLower().Contains("خوبم") || message.ToLower().Contains("الحمدالله") || message.ToLower().Contains("بد نیستم") || message.ToLower().Contains("میگذرونیم") || message.ToLower().Contains("خداراشکر"))
        {
            int messageIndex = Random.Range(0, migzar.Length);
            string responseMessage = migzar[messageIndex];
            chatOutput.text += responseMessage;
            return;
        }
        if (message.ToLower().Contains("اسمت چیه") || message.ToLower().Contains("اسمت بگو") || message.ToLower().Contains("نامت چیه") || message.ToLower().Contains("نام تو چیه") || message.ToLower().Contains("اسمت چیست"))
        {
            int messageIndex = Random.Range(0, name.Length);
            string responseMessage = name[messageIndex];
            chatOutput.text += responseMessage;
            return;
        }
        if (message.ToLower().Contains("پوکر"))
        {
            int messageIndex = Random.Range(0, pocker.Length);
            string responseMessage = pocker[messageIndex];
            chatOutput.text += responseMessage;
            return;
        }
        // Because this group is checked before the later ones, a message that also holds a later
        // keyword gets a fosh reply and the farar animation.
        if (message.ToLower().Contains("کص ننت") || message.ToLower().Contains("کس ننت") || message.ToLower().Contains("ننت") || message.ToLower().Contains("ناموس") || message.ToLower().Contains("کون") || message.ToLower().Contains("دیوث") || message.ToLower().Contains("حروم") || message.ToLower().Contains("سکس") || message.ToLower().Contains("میگامت") || message.ToLower().Contains("گایی") || message.ToLower().Contains("خارک") || message.ToLower().Contains("تخم") || message.ToLower().Contains("باکره") || message.ToLower().Contains("کیر") || message.ToLower().Contains("شومبول") || message.ToLower().Contains("گاو") || message.ToLower().Contains("کره خر") || message.ToLower().Contains("بی شعور") || message.ToLower().Contains("مادر") || message.ToLower().Contains("جنده"))
        {
            int messageIndex = Random.Range(0, fosh.Length);
            string responseMessage = fosh[messageIndex];
            chatOutput.text += responseMessage;
            // theNPC must carry an Animator; otherwise GetComponent returns null and this call
            // throws.
            theNPC.GetComponent<Animator>().Play("farar");
            return;
        }
        if (message.ToLower().Contains("برو"))
        {
            int messageIndex = Random.Range(0, boro.Length);
            string responseMessage = boro[messageIndex];
            chatOutput.text += responseMessage;
            theNPC.GetComponent<Animator>().Play("farar");
            return;
        }
        if (message.ToLower().Contains("چشمت") || message.ToLower().Contains("چشمات"))
        {
            int messageIndex = Random.Range(0, cheshm.Length);
            string responseMessage = cheshm[messageIndex];
            chatOutput.text += responseMessage;
            return;
        }
        if (message.ToLower().Contains("سکه بده") || message.ToLower().Contains("پول بده"))
        {
            int messageIndex = Random.Range(0, seke.Length);
            string responseMessage = seke[messageIndex];
            chatOutput.text += responseMessage;
            return;
        }

        if (message.ToLower().Contains("بیا خونه") || message.ToLower().Contains("بریم خونه") || message.ToLower().Contains("بریم خونمون") || message.ToLower().Contains("بیا خونمون"))
        {
            int messageIndex = Random.Range(0, home.Length);
            string responseMessage = home[messageIndex];
            chatOutput.text += responseMessage;
            // Both theNPC and theNPC1 need an Animator here, while the farar groups need one only
            // on theNPC.
            theNPC.GetComponent<Animator>().Play("goto");
            theNPC1.GetComponent<Animator>().Play("hsave");
            return;
        }
        // Reached only when no group matched, including for an empty message, since an empty
        // string contains none of the keywords.
        int errorIndex = Random.Range(0, error.Length);
        string resMessage = error[errorIndex];
        chatOutput.text += resMessage;
    }


}
