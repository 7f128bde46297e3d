using System.Collections.Generic;
using System.Windows.Forms;

namespace DradeRa.Revit.Extentions.Common.Controls
{
    public class ListViewFieldsOrderListClass
    {
        public ListViewItem clone; //ListView Item'ın Shallow Copy'sini tutar
        public int currentIndex; //Orginal Listview Item'ın Listview içindeki tekil sıra numarası
        public int defaultIndex; //Default Listview Item'ın Listview içindeki tekil sıra numarası (Orginal Listview'de sıra değiştiğinde orjinal ve güncelin nerede olduğunu görebilmek için)
        public bool check;//Seçim değişimlerini kaydetmek için oluşturuldu.

        /// <summary>
        /// Values are stored as given, with no range or consistency check between the indexes.
        /// </summary>
        public ListViewFieldsOrderListClass(ListViewItem clone, int currentIndex, int defaultIndex, bool check)
        {
            this.clone = clone;
            this.currentIndex = currentIndex;
            this.defaultIndex = defaultIndex;
            this.check = check;

        }

    }

    public class ListViewFieldsTranslation
    {

        public static string TranslateGroupField(string value)
        {

            // With an English UI the group name is returned as given, skipping the lookups.
            if (Ac.Mui.Localization.Language == "en")
            {
                return value;
            }
            if (value == "Identity Data")
            {

                return Ac.Mui.Localization.GetString("labelIdentityData", "Identity Data.");

            }
            else if (value == "Other")
            {
                return Ac.Mui.Localization.GetString("labelOther", "Other.");

            }
            else if (value == "Graphics")
            {
                return Ac.Mui.Localization.GetString("labelGraphics", "Graphics.");

            }
            else
            {
                // Any name other than the three known groups is returned untranslated.
                return value;
            }
        }

    }

    public class ListViewItemSorterForDefaultIndexes : IComparer<ListViewFieldsOrderListClass>
    {

        public int Compare(ListViewFieldsOrderListClass index1, ListViewFieldsOrderListClass index2)
        {

            // Sorts ascending by defaultIndex alone, so rows return to their original order
            // whatever currentIndex holds. Equal defaultIndex values compare as 0. A null entry
            // throws NullReferenceException.
            return index1.defaultIndex.CompareTo(index2.defaultIndex);

        }

    }

}
