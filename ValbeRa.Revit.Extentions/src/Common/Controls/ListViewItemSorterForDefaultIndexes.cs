/*
 * Orders records by defaultIndex only, so sorting with it restores the default field order. Equal
 * indexes may end up in any order under List.Sort.
 */
using System;
using System.Collections.Generic;

namespace ValbeRa.Revit.Extentions.Common.Controls
{
    public class ListViewItemSorterForDefaultIndexes : IComparer<ListViewFieldsOrderListClass>
    {
        public int Compare(ListViewFieldsOrderListClass index1, ListViewFieldsOrderListClass index2)
        {
            return index1.defaultIndex.CompareTo(index2.defaultIndex);
        }
    }
}
