/*
 * Helpers that tick or untick every item in a ListView, doing nothing when the list shows no check
 * boxes.
 */
using System.Windows.Forms;

namespace FastLearner
{
    class uiTools
    {
        internal static void SetAllLVItemsCheckState(ListView lv)
        {
            if (!lv.CheckBoxes)
            {
                return;
            }
            // Setting Checked on each item raises the list's ItemCheck and ItemChecked events once
            // per item.
            foreach (ListViewItem item in lv.Items)
            {
                item.Checked = true;
            }
        }

        internal static void ClearAllLVItemsCheckState(ListView lv)
        {
            if (!lv.CheckBoxes)
            {
                return;
            }
            foreach (ListViewItem item in lv.Items)
            {
                item.Checked = false;
            }
        }
    }
}
