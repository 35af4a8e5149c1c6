/*
 * Each frame, stores 0 under "bit" while level1 is set and 1 while level2 is set. If both are set,
 * level2's 1 is the value kept.
 */
using UnityEngine;

public class savebit : MonoBehaviour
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
			PlayerPrefs.SetInt("bit", 0);
		}


                if (level2)
		{
			PlayerPrefs.SetInt("bit", 1);
		}
	}
}
