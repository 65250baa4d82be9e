using System.Drawing;

namespace ValbeRa.Revit.Extentions.Energy.PsiValues
{
    /// <summary>
    /// Facilitates the picture display in the form
    /// </summary>
    public interface IMyImageItem
    {
        // provides the explanatory text for the list item [in this case an isulation length 'd']
        string ListItemKey { get; set; }
        // provides the Psi-value-text variable for the list item - in our case 0W/m²K
        string ListItemText { get; set; }
        // image for the display of the item
        Bitmap ListItemLargeImage { get; set; }
        // show or hide this item
        bool ListItemVisible { get; set; }
    }
}
