/*
 * Each frame, stores under "ko" one less than the number of each set flag: level1 gives 0, up to
 * level10, which gives 9. KoLevelSelector maps these values to Npc0 to Npc9.
 */
using UnityEngine;

public class saveko : MonoBehaviour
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
    public bool level10;
	private void Update()
	{
		// Checks run in order, so the highest set flag's value is the one kept, e.g. level2 and
		// level7 together give 6.
		if (level1)
		{
			PlayerPrefs.SetInt("ko", 0);
		}

		if (level2)
		{
			PlayerPrefs.SetInt("ko", 1);
		}


		if (level3)
		{
			PlayerPrefs.SetInt("ko", 2);
		}


		if (level4)
		{
			PlayerPrefs.SetInt("ko", 3);
		}


		if (level5)
		{
			PlayerPrefs.SetInt("ko", 4);
		}


		if (level6)
		{
			PlayerPrefs.SetInt("ko", 5);
		}


		if (level7)
		{
			PlayerPrefs.SetInt("ko", 6);
		}


		if (level8)
		{
			PlayerPrefs.SetInt("ko", 7);
		}


		if (level9)
		{
			PlayerPrefs.SetInt("ko", 8);
		}

		if (level10)
		{
			PlayerPrefs.SetInt("ko", 9);
		}
	}
}
