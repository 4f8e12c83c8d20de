/*
 * Computes a load order for tables from a fixed child-to-parent map of foreign-key relations,
 * built once in the static constructor. GetTableOrder returns 0 for a table with no registered
 * parents, and otherwise one more than the highest order among its parents.
 */
using System.Collections.Generic;

namespace Talnovan.LRP.Trz
{
    class CLTrzCompareByFKey
    {
        static Dictionary<string, List<string>> s_htTableChildTableToParentTable;

        private static void AddFKeyInfo(string childtable, string parenttable)
        {
            List<string> lsttable;
            if (s_htTableChildTableToParentTable.ContainsKey(childtable))
            {
                lsttable = s_htTableChildTableToParentTable[childtable];
            }
            else
            {
                lsttable = new List<string>();
                s_htTableChildTableToParentTable.Add(childtable, lsttable);
            }

            // A child may list several parents; they are kept in the order added.
            lsttable.Add(parenttable);
        }

        static CLTrzCompareByFKey()
        {
            s_htTableChildTableToParentTable = new Dictionary<string, List<string>>();

            s_htTableChildTableToParentTable = new Dictionary<string, List<string>>();
            AddFKeyInfo("GLMstItemChkDelta", "GLMstItem");
            AddFKeyInfo("GLMstItemChkReexm", "GLMstItem");
            AddFKeyInfo("GLMstItemChkTAT", "GLMstItem");
            AddFKeyInfo("GLMstItemChkVal", "GLMstItem");
            AddFKeyInfo("GLMstItemConv", "GLMstItem");
            AddFKeyInfo("GLMstSet", "GLMstItem");
            AddFKeyInfo("PFMstMenu", "PFMstMenuBase");
            AddFKeyInfo("SysDefDeviceApp", "SysDefDevice");
        }

        /// <summary>
        /// Example: GLMstItemChkVal has parent GLMstItem, which has no entry and returns 0, giving
        /// 0 + 1 = 1, while PFMstMenuBase returns 0. Sorting tables by this value puts parents
        /// before their children.
        /// </summary>
        public static int GetTableOrder(string tablename)
        {
            if(!s_htTableChildTableToParentTable.ContainsKey(tablename))
            {
                return 0;
            }
            
            int igreatOrder = 0;
            int iorder;
            foreach (string parenttable in s_htTableChildTableToParentTable[tablename])
            {
                iorder = GetTableOrder(parenttable);
                if(iorder > igreatOrder)
                {
                    igreatOrder = iorder;
                }
            }

            return igreatOrder + 1;
        }
    }
}
