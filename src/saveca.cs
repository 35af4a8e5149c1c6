/*
 * Each frame, stores 0, 1 or 2 under "cak" for level1, level2 or level3, which lodcake maps to
 * Npc0 to Npc2. When several are set, the last check wins.
 */
using UnityEngine;

public class saveca : MonoBehaviour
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
			PlayerPrefs.SetInt("cak", 0);
		}


                if (level2)
		{
			PlayerPrefs.SetInt("cak", 1);
		}


                if (level3)
		{
			PlayerPrefs.SetInt("cak", 2);
		}
	}
}
