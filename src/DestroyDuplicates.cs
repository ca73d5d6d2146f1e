/*
 * After each scene load, destroys the first object whose name is this object's name without the
 * "(Clone)" suffix, such as a copy placed in the new scene.
 */
using UnityEngine;

public class DestroyDuplicates : MonoBehaviour
{
	void OnLevelWasLoaded(int level)
    {
        GameObject[] EssentialsLoaders = FindObjectsOfType(typeof(GameObject)) as GameObject[];

        foreach (GameObject g in EssentialsLoaders)
        {
            if (this.gameObject.name == (g.name + "(Clone)") && this.gameObject != g)
            {
                DestroyImmediate(g);                
                return;
            }
        }
        return;
    }
}
