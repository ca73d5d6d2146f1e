/*
 * Adds one GooglePlayIAP component to its own GameObject on wake and forwards every public call to
 * it, so callers reach billing through the InAppManager singleton without touching the store
 * class.
 */
using UnityEngine;

public class InAppManager : SingletonMonoBehaviour<InAppManager>
{
	private InAppPurchase currentIAP;
	
	protected override void Awake()
	{
		base.Awake();
		
		// The component is added after base.Awake, and every forwarding method needs it, so none
		// may be called before this Awake runs.
		currentIAP = gameObject.AddComponent<GooglePlayIAP>();
	}
	
	public void TryQueryInventory()
	{
		currentIAP.TryQueryInventory();
	}
	
	public bool TryPurchase(int productEnum)
	{
		return currentIAP.TryPurchase(productEnum);
	}
	
	public void TryRestorePurchase()
	{
		currentIAP.TryRestorePurchase();
	}
	
	public bool TryGetProductEnum(string productId, out int productEnum)
	{
		return currentIAP.TryGetProductEnum(productId, out productEnum);
	}
	
	public bool TryGetProductId(int productEnum, out string productId)
	{
		return currentIAP.TryGetProductId(productEnum, out productId);
	}
	
	public bool TryGetConsumableState(string productId, out bool isConsumable)
	{
		return currentIAP.TryGetConsumableState(productId, out isConsumable);
	}
	
	public InAppPurchase.IAPProduct FindByProductId(string productId)
	{
		return currentIAP.FindByProductId(productId);
	}
	
	public string[] GetAllProductIds()
	{
		return currentIAP.GetAllProductIds();
	}
}
