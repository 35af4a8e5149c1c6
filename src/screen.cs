using UnityEngine;
using System;
using System.IO;
/// <summary>
/// Saves a PNG of the whole screen to a folder path relative to the working directory.
/// </summary>
public class screen : MonoBehaviour
{

    public string screenshotPath = "Screenshots/";

    public void screenshot()
    {
        CaptureAndSaveScreenshot();
    }

    public void CaptureAndSaveScreenshot()
    {
        // ایجاد تصویر از صحنه
        Texture2D screenshotTexture = new Texture2D(Screen.width, Screen.height, TextureFormat.RGB24, false);
        // ReadPixels reads the current render target.
        screenshotTexture.ReadPixels(new Rect(0, 0, Screen.width, Screen.height), 0, 0);
        screenshotTexture.Apply();

        // ذخیره تصویر در یک فایل
        string screenshotName = "screenshot_" + DateTime.Now.ToString("yyyyMMddHHmmss") + ".png";
        string screenshotPathFull = screenshotPath + screenshotName;

        // ذخیره تصویر در پوشه Screenshots در پوشه ریشه به صورت خودکار
        Directory.CreateDirectory(screenshotPath);
        File.WriteAllBytes(screenshotPathFull, screenshotTexture.EncodeToPNG());
        Destroy(screenshotTexture);
        Debug.Log("Screenshot saved to: " + screenshotPathFull);
    }
}
