using System.Collections.Generic;
using Autodesk.Revit.DB;

namespace ValbeRa.ElementExtentions.StorageClasses
{
    public class InsertedElementData
    {
        public List<InsertedElementDataItem> Items;
        public InsertedElementData()
        {
            Items = new List<InsertedElementDataItem>();
        }

        /// <summary>
        /// create new DataItem and add to Items property
        /// </summary>
        /// <param name="RelatedElement"></param>
        /// <param name="InsertedElement"></param>
        /// <returns>Created DataItem</returns>
        public InsertedElementDataItem AddItem(Element RelatedElement, Element InsertedElement)
        {
            InsertedElementDataItem item = new InsertedElementDataItem();
            item.RelatedElement = RelatedElement;
            item.InsertedElement = InsertedElement;
            AddItem(item);
            return item;
        }
        public void AddItem(InsertedElementDataItem item)
        {
            // Items is a public field that callers can set to null.
            if (Items == null)
            {
                Items = new List<InsertedElementDataItem>();
            }
            // Duplicate pairs are not checked for.
            Items.Add(item);
        }
        /// <summary>
        /// do not delete elements
        /// delete itemdata that its InsertedElement to input Inserted
        /// </summary>
        /// <param name="Inserted"></param>
        public void Delete(Element Inserted)
        {
            if (Items != null)
            {
                foreach (InsertedElementDataItem item in Items)
                {
                    // Matched by UniqueId rather than reference, so another Element instance of
                    // the same model element still matches.
                    if (item.InsertedElement.UniqueId == Inserted.UniqueId)
                    {
                        Items.Remove(item);
                        // Return right after Remove, since continuing a foreach over a changed
                        // list throws InvalidOperationException. Only the first matching pair is
                        // dropped.
                        return;
                    }
                }
            }
        }
    }
}
