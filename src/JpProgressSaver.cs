using UnityEngine;

/// <summary>
/// Each frame, stores 0, 1 or 2 under "jp" for the flags level1, level2 or level3. When several
/// flags are set, the last check wins, e.g. level1 and level3 give 2.
/// </summary>
public class JpProgressSaver : MonoBehaviour
{
    public bool level1;
    public bool level2;
    public bool level3;
    public bool level4;
    public bool level5;
    public bool level6;
    public bool level7;
    public bool level8;
    public bool level9;
	private void Update()
	{
		if (level1)
		{
			PlayerPrefs.SetInt("jp", 0);
		}

		if (level2)
		{
			PlayerPrefs.SetInt("jp", 1);
		}


		if (level3)
		{
			PlayerPrefs.SetInt("jp", 2);
		}
	}
}
