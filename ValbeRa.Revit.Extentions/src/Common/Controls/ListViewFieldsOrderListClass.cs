/*
 * Holds one list view item with its current and default positions and a check flag, so that the
 * order of fields can be changed and later reset.
 */
namespace ValbeRa.Revit.Extentions.Common.Controls
{
    public class ListViewFieldsOrderListClass
    {
        public System.Windows.Forms.ListViewItem clone;
        public int currentIndex;
        public int defaultIndex;
        public bool check;

        public ListViewFieldsOrderListClass(System.Windows.Forms.ListViewItem clone, int currentIndex, int defaultIndex, bool check)
        {
            this.clone = clone;
            this.currentIndex = currentIndex;
            this.defaultIndex = defaultIndex;
            this.check = check;
        }
    }
}
