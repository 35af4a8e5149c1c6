/*
 * Each frame, stores 0 or 1 under "bk" for level1 or level2, which BkNpcSelector maps to Npc0 or
 * Npc1. If both are set, level2's 1 is kept.
 */
using UnityEngine;

public class savebk : MonoBehaviour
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
			PlayerPrefs.SetInt("bk", 0);
		}


                if (level2)
		{
			PlayerPrefs.SetInt("bk", 1);
		}
	}
}
