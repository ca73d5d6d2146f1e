/*
 * Spawns each prefab in objectsToLoad once, as a clone that persists across scenes, then removes
 * itself.
 */
using UnityEngine;

public class Essentials : MonoBehaviour
{
    #region Variables

    public GameObject[] objectsToLoad;

    #endregion Variables

    private void Awake()
    {
        GameObject[] currentObjects = FindObjectsOfType(typeof(GameObject)) as GameObject[];

        foreach (GameObject load in objectsToLoad)
        {
            bool foundMatch = false;
            foreach(GameObject g in currentObjects)
            {
                // A match on either the plain name or the "(Clone)" name counts, so an Essentials
                // object in a later scene skips prefabs already spawned by an earlier one.
                if ((g.name == load.name) || (g.name == (load.name + "(Clone)")))
                {
                    foundMatch = true;
                    break;
                }
            }

            if (!foundMatch)
            {
                GameObject tempObject = Instantiate(load) as GameObject;                
                // DestroyDuplicates then removes same-named scene copies on later loads.
                tempObject.AddComponent<DestroyDuplicates>();
                DontDestroyOnLoad(tempObject);
            }
        }
        Destroy(gameObject);
    }
}
