/*
 * Each frame, stores 0 under "b4" while level1 is set and 1 while level2 is set. If both are set,
 * level2's 1 is the value kept.
 */
using UnityEngine;

public class saveb4 : MonoBehaviour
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
			PlayerPrefs.SetInt("b4", 0);
		}


                if (level2)
		{
			PlayerPrefs.SetInt("b4", 1);
		}
	}
}
