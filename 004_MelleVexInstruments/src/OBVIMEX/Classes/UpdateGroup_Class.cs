/*
 * Assigns a display group to each signal row of a two-level TreeListView by storing a Group_Class
 * in the Tag of sub-item 3. Both methods walk the top-level items and their direct children only;
 * the bit number is parsed from sub-item 1's text after its first two characters. Parent rows
 * always get the first group; the logic method picks a group from three bit ranges, the AWG method
 * uses the bit number as the group index.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;


namespace MelleVex.Instruments.OBVIMEX.Classes
{
    class UpdateGroup_Class
    {
        #region Private members

        byte deviceNumber;

        #endregion

        #region Public Properties

        public byte DeviceNumber
        {
            get { return deviceNumber; }
            set { deviceNumber = value; }
        }

        #endregion


        #region Public methods

        /// <summary>
        /// Bits below 18 get groupList[0], above 35 groupList[4], and 18 to 35 groupList[1], so
        /// groupList needs at least five entries. A sub-item 1 text whose characters from index 2
        /// read "20" lands in groupList[1]. Int32.Parse throws if that text is not an integer.
        /// </summary>
        public void LogicPatternUpdateGroup(ref TreeListView SignalTree, List<Group_Class> groupList)
        {

                int bit;

                for (int i = 0; i < SignalTree.Items.Count; i++)
                {
                    TreeListViewItem item = SignalTree.Items[i];

                    if (item.Items.Count != 0)
                    {
                        // Parent rows always take the first group, whatever their children hold.
                        item.SubItems[3].Tag = groupList[0];

                        for (int j = 0; j < item.Items.Count; j++)
                        {
                            TreeListViewItem subitem = item.Items[j];

                            bit = Int32.Parse(subitem.SubItems[1].Text.Substring(2));

                            if (bit < 18)
                            {
                                subitem.SubItems[3].Tag = groupList[0];
                            }
                            else if (bit > 35)
                            {
                                subitem.SubItems[3].Tag = groupList[4];
                            }
                            else
                            {
                                subitem.SubItems[3].Tag = groupList[1];
                            }
                        }

                    }
                    else
                    {
                        bit = Int32.Parse(item.SubItems[1].Text.Substring(2));

                        if (bit < 18)
                        {
                            item.SubItems[3].Tag = groupList[0];
                        }
                        else if (bit > 35)
                        {
                            item.SubItems[3].Tag = groupList[4];
                        }
                        else
                        {
                            item.SubItems[3].Tag = groupList[1];
                        }
                    }

                }
            


        }

        /// <summary>
        /// Each signal row gets the group at its own bit number, so groupList needs an entry past
        /// the highest bit shown; bit 7 uses groupList[7], and a larger bit throws
        /// ArgumentOutOfRangeException.
        /// </summary>
        public void AWGPatternUpdateGroup(ref TreeListView SignalTree, List<Group_Class> groupList)
        {

            int bit;

            for (int i = 0; i < SignalTree.Items.Count; i++)
            {
                TreeListViewItem item = SignalTree.Items[i];

                if (item.Items.Count != 0)
                {
                    item.SubItems[3].Tag = groupList[0];

                    for (int j = 0; j < item.Items.Count; j++)
                    {
                        TreeListViewItem subitem = item.Items[j];

                        bit = Int32.Parse(subitem.SubItems[1].Text.Substring(2));

                        subitem.SubItems[3].Tag = groupList[bit];
                    }

                }
                else
                {
                  
                    // A row without children is a signal itself and takes its group from its own
                    // bit number.
                    bit = Int32.Parse(item.SubItems[1].Text.Substring(2));

                    item.SubItems[3].Tag = groupList[bit];
                }

            }
            
        }

        #endregion
    }
}
