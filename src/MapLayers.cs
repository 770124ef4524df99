/*
 * Shows at most one map overlay: Init hides them all, and SetMapLayer activates only the given
 * index, skipping nulls, so an index such as -1 hides every overlay.
 */
using UnityEngine;

public class MapLayers : MonoSingleton<MapLayers>
{

	public enum eMap
	{
		none = -1,
		callaghan = 0,
		marcLaurins = 1,
		sevkiPasa = 2,
		MAX
	}
	
	public void Init()
	{
		for (int i = 0; i < overlayObjects.Length; i++)
		{
			if (overlayObjects[i] != null)
			{
				overlayObjects[i].SetActive(false);
			}
		}
	}

	public void SetMapLayer(int index)
	{
		currentIndex = index;
		for (int i = 0; i < overlayObjects.Length; i++)
		{
			if (overlayObjects[i] != null)
			{
				overlayObjects[i].SetActive(i == index);
			}
		}
	}

	public GameObject[] overlayObjects;
	public int currentIndex;
}
