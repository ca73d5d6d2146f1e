/*
 * Holds shop item details keyed by item id, filled in Awake with one entry.
 */
using UnityEngine;
using System.Collections.Generic;

public class ItemData : MonoBehaviour
{
	#region Struct

	public struct ItemDetails
	{
        public int itemId;
		public string itemName;
		/// <summary>
		/// A price string ready for display, not a number.
		/// </summary>
		public string itemFormattedPrice;

        public ItemDetails(int id, string name, string formattedPrice)
        {
            itemId = id;
            itemName = name;
            itemFormattedPrice = formattedPrice;
        }
	}

	#endregion Struct
	#region Variables

	public Dictionary<int, ItemDetails> itemDetails;

	#endregion Variables
	#region Main

	private void Awake()
	{
        // The dictionary is null until this Awake runs, so lookups made before it find nothing.
        itemDetails = new Dictionary<int, ItemDetails>();

        itemDetails.Add(0, new ItemDetails(0, "Bus Pass", "$0.99"));
    }

	#endregion Main
}
