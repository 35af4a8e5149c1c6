/*
 * Each frame, stores 0 to 3 under "mos" for the flags level1 to level4. When several are set, the
 * last check wins, so level2 and level4 together give 3.
 */
using UnityEngine;

public class savemos : MonoBehaviour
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
			PlayerPrefs.SetInt("mos", 0);
		}


                if (level2)
		{
			PlayerPrefs.SetInt("mos", 1);
		}



                if (level3)
		{
			PlayerPrefs.SetInt("mos", 2);
		}
                
                if (level4)
		{
			PlayerPrefs.SetInt("mos", 3);
		}
	}
}
