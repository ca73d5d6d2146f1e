/*
 * Tweens this object linearly to x 150 over animationDuration seconds and restarts the move
 * forever.
 */
using UnityEngine;

public class MenuAnimalController : MonoBehaviour
{
	public float animationDuration;
	
	void Start()
	{
		iTween.MoveTo(gameObject, iTween.Hash("x", 150f, "time", animationDuration, "easetype", "linear", "looptype", iTween.LoopType.loop));
	}
}
