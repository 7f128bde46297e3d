using System.Collections.Generic;
using Element = Autodesk.Revit.DB.Element;

namespace DradeRa.ElementExtentions.StorageClasses;

/// <summary>
/// This is the object that will be attached to walls and floors
/// and will describe the elements that are inside them.
/// </summary>
public class InsertedElementData
{
    public List<InsertedElementDataItem>? Items;

    public InsertedElementData()
    {
        Items = new List<InsertedElementDataItem>();
    }


    /// <summary>
    /// Add new inserted item to a subcollection
    /// </summary>
    public InsertedElementDataItem AddItem(Element RelatedElement, Element InsertedElement)
    {
        var item = new InsertedElementDataItem();
        item.RelatedElement = RelatedElement;
        item.InsertedElement = InsertedElement;

        AddItem(item);
        return item;
    }

    /// <summary>
    /// Adds item that is instantiated prior to creating.
    /// </summary>
    public void AddItem(InsertedElementDataItem item)
    {
        // Items is public and may be set to null, so the list is recreated before adding.
        if (Items == null)
        {
            Items = new List<InsertedElementDataItem>();
        }

        Items.Add(item);
    }
    
    /// <summary>
    /// Removes an item from subcollection based on _inserted element_
    /// </summary>
    public void Delete(Element Inserted)
    {
        if (Items != null)
        {
            foreach (var item in Items)
            {
                // Only the first entry with a matching UniqueId is removed; if none matches,
                // nothing changes.
                if (item.InsertedElement.UniqueId == Inserted.UniqueId)
                {
                    Items.Remove(item);
                    // Leaving right after Remove is required; continuing a foreach over a changed
                    // List throws InvalidOperationException.
                    break;
                }
            }
        }
    }

}
