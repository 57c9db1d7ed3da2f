/*
 * Builds fixed lookup tables for the TbmlFormFacade partial class, each call returning a new
 * dictionary, so a caller that edits its copy leaves other callers unaffected.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;


namespace com.zc.model
{
    partial class TbmlFormFacade
    {
        /// <summary>
        /// Maps keys 1, 2 and 3 to 0, 10 and 20; any other key is absent, so an indexer lookup
        /// throws KeyNotFoundException.
        /// </summary>
        public static Dictionary<int, int> getMapRcjlb()
        {
            Dictionary<int, int> mapRcjlb = new Dictionary<int, int>();
            mapRcjlb.Add(1, 0);
            mapRcjlb.Add(2, 10);
            mapRcjlb.Add(3, 20);
            return mapRcjlb;
        }

        public static Dictionary<String, String> GetRegulatoryCodeMap()
        {
            Dictionary<String, String> mapGfsjHZ = new Dictionary<String, String>();
            mapGfsjHZ.Add("1.1", "4.1");
            mapGfsjHZ.Add("1.2", "4.2");
            mapGfsjHZ.Add("1.3", "4.3");
            return mapGfsjHZ;
        }

        /// <summary>
        /// 汇总编码到费用类别的映射（用于上传和下载）
        /// </summary>
        public static Dictionary<String, int> GetSummaryExpenseTypeMap()
        {
            // Several codes share a value (for example 6, 7 and 8 all give 0), so this map cannot
            // be inverted key for key.
            Dictionary<String, int> map = new Dictionary<string, int>();
            map.Add("1", 1000);
            map.Add("1.1", 1001);
            map.Add("1.2", 1002);
            map.Add("1.3", 1003);
            map.Add("1.4", 11);
            map.Add("1.5", 12);
            map.Add("2", 1004);
            map.Add("2.1", 1005);
            map.Add("2.2", 1006);
            map.Add("2.2.1", 4);
            map.Add("3", 1007);
            map.Add("3.1", 1008);
            map.Add("3.2", 1009);
            map.Add("3.3", 1010);
            map.Add("3.4", 1011);
            map.Add("4", 9);
            map.Add("4.1", 13);
            map.Add("4.2", 7);
            map.Add("4.3", 80);
            map.Add("5", 10);
            map.Add("6", 0);
            map.Add("7", 0);
            map.Add("8", 0);
            return map;
        }
        /// <summary>
        /// 汇总编码到规费编码的映射（用于上传和下载）
        /// </summary>
        static Dictionary<String, String> GetSummaryToRegulatoryMap()
        {
            // Reverses GetRegulatoryCodeMap for 4.1 to 4.3; for example, 4.2 gives 1.2, which maps
            // back to 4.2.
            Dictionary<String, String> map = new Dictionary<string, string>();
            map.Add("4", "1");
            map.Add("4.1", "1.1");
            map.Add("4.2", "1.2");
            map.Add("4.3", "1.3");
            map.Add("5", "2");
            return map;
        }
    }
}
