/*
 * Turns area records read through CommAreaService into static JavaScript data files. Each public
 * method fetches its records and renders every record as an object literal with single-quoted
 * values, wrapped in brackets inside a StringBuilder. It then replaces the target file in the
 * given directory with a script that opens with two comment lines (a do-not-edit note and the
 * generation time) and declares one global variable per array. JsEscape is applied to the name and
 * pinyin text so those values cannot end their quoted string early.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using BELTETRA.NewModels.Model.Vacation;
using BELTETRA.Biz.Vacation;
using System.IO;

namespace BELTETRA.Biz.Common
{
    public class JavaScriptService
    {
        //值放在JS单引号字符串中:转义\和'
        private static string JsEscape(string value)
        {
            // Backslashes are doubled before quotes are escaped; the reverse order would double
            // the backslash added in front of each quote. Example: a\b'c becomes a\\b\'c. A null
            // input stays null, which string.Format writes as an empty string, giving areaname:
            // ''.
            return value == null ? null : value.Replace("\\", "\\\\").Replace("'", "\\'");
        }

        /// <summary>
        /// 生成地区JS文件。
        /// </summary>
        public void CreateAreaJsData(string fileSavePath)
        {
            // Builds three flat arrays rather than a nested tree, so the hierarchy survives only
            // through each entry's parentcode. The service is called once for the nation list,
            // once per nation for its provinces and once per province for its cities.
            CommAreaService commArea = new CommAreaService();
            IList<CommAreaModel> nations = commArea.GetAreaByType(new CommAreaModel() { Type = 1 });
            StringBuilder sbNation = new StringBuilder();
            StringBuilder sbProvince = new StringBuilder();
            StringBuilder sbCity = new StringBuilder();
            sbNation.Append("\t[\n");
            sbProvince.Append("\t[\n");
            sbCity.Append("\t[\n");
            // Loops count from 1 so that "Count > i" means "not the last item". With 3 nations,
            // items 1 and 2 end with a comma and item 3 does not.
            for (int i = 1; i <= nations.Count; i++)
            {
                CommAreaModel nation = nations[i - 1];
                if (nations.Count > i)
                    sbNation.Append("\t\t{ " + string.Format("code: '{0}', parentcode: '{1}', areaname: '{2}', pinyin: '{3}'", nation.Code, nation.ParentCode, JsEscape(nation.AreaName), JsEscape(nation.PinYin)) + " },\n");
                else
                    sbNation.Append("\t\t{ " + string.Format("code: '{0}', parentcode: '{1}', areaname: '{2}', pinyin: '{3}'", nation.Code, nation.ParentCode, JsEscape(nation.AreaName), JsEscape(nation.PinYin)) + " }\n");

                IList<CommAreaModel> provinces =  commArea.GetAreaByParentCode(nation);
                for (int j = 1; j <= provinces.Count; j++)
                {
                    CommAreaModel province = provinces[j - 1];
                    // All provinces share one array, so a province gets a trailing comma unless it
                    // is the last province of the last nation. With 2 nations, only the second
                    // nation's final province is written without a comma.
                    if (provinces.Count > j || nations.Count > i)
                        sbProvince.Append("\t\t{ " + string.Format("code: '{0}', parentcode: '{1}', areaname: '{2}', pinyin: '{3}'", province.Code, province.ParentCode, JsEscape(province.AreaName), JsEscape(province.PinYin)) + "},\n");
                    else
                        sbProvince.Append("\t\t{ " + string.Format("code: '{0}', parentcode: '{1}', areaname: '{2}', pinyin: '{3}'", province.Code, province.ParentCode, JsEscape(province.AreaName), JsEscape(province.PinYin)) + "}\n");


                    IList<CommAreaModel> cities = commArea.GetAreaByParentCode(province);
                    for (int k = 1; k <= cities.Count; k++)
                    {
                        CommAreaModel city = cities[k - 1];
                        // Cities follow the same rule one level deeper: only the last city of the
                        // last province of the last nation is written without a comma.
                        if (provinces.Count > j || nations.Count > i)
                            sbCity.Append("\t\t{ " + string.Format("code: '{0}', parentcode: '{1}', areaname: '{2}', pinyin: '{3}'", city.Code, city.ParentCode, JsEscape(city.AreaName), JsEscape(city.PinYin)) + "},\n");
                        else if (cities.Count > k)
                            sbCity.Append("\t\t{ " + string.Format("code: '{0}', parentcode: '{1}', areaname: '{2}', pinyin: '{3}'", city.Code, city.ParentCode, JsEscape(city.AreaName), JsEscape(city.PinYin)) + "},\n");
                        else
                            sbCity.Append("\t\t{ " + string.Format("code: '{0}', parentcode: '{1}', areaname: '{2}', pinyin: '{3}'", city.Code, city.ParentCode, JsEscape(city.AreaName), JsEscape(city.PinYin)) + "}\n");
                    }
                }
            }
            sbNation.Append("\t]");
            sbProvince.Append("\t]");
            sbCity.Append("\t]");


            // Appends a backslash and the file name, so fileSavePath is expected to be a directory
            // path.
            fileSavePath += "\\AreaData.js";
            // Any previous file is deleted first, so the new content replaces it entirely.
            if (File.Exists(fileSavePath))
            {
                File.Delete(fileSavePath);
            }

            using (StreamWriter fs = File.CreateText(fileSavePath))
            {
                fs.Write("//此文件由系统自动生成，请勿修改。\n");
                // DateTime.Now is formatted with the current culture, so the timestamp text
                // depends on the server's regional settings.
                fs.Write("//生成时间：" + DateTime.Now + "\n");
                fs.Write("var nation = " + "\n" + sbNation + ";\n");
                fs.Write("var province = " + "\n" + sbProvince + ";\n");
                fs.Write("var city = " + "\n" + sbCity + ";\n");
                fs.Flush();
            }
        }

        /// <summary>
        /// Writes one array of destination records with extra type and DistrictCode fields, taken
        /// from GetBackDestination with a query model whose Code is "12".
        /// </summary>
        public void CreateBackDestinationJsData(string fileSavePath)
        {
            CommAreaService commArea = new CommAreaService();
            IList<CommAreaModel> backDestinations = commArea.GetBackDestination(new CommAreaModel() { Code = "12" });
            StringBuilder sbBackDestinations = new StringBuilder();
            sbBackDestinations.Append("\t[\n");
            for (int i = 1; i <= backDestinations.Count; i++)
            {
                CommAreaModel backDestination = backDestinations[i - 1];
                if (backDestinations.Count > i)
                    sbBackDestinations.Append("\t\t{ " + string.Format("code: '{0}', parentcode: '{1}', areaname: '{2}', pinyin: '{3}', type: '{4}', DistrictCode: '{5}'", backDestination.Code, backDestination.ParentCode, JsEscape(backDestination.AreaName), JsEscape(backDestination.PinYin), backDestination.Type, backDestination.DistrictCode) + " },\n");
                else
                    sbBackDestinations.Append("\t\t{ " + string.Format("code: '{0}', parentcode: '{1}', areaname: '{2}', pinyin: '{3}', type: '{4}', DistrictCode: '{5}'", backDestination.Code, backDestination.ParentCode, JsEscape(backDestination.AreaName), JsEscape(backDestination.PinYin), backDestination.Type, backDestination.DistrictCode) + " }\n");
            }
            sbBackDestinations.Append("\t]");


            // Uses the same Destination.js file name as CreateWebDestinationJs, so whichever of
            // the two runs later replaces the other's output in the same directory.
            fileSavePath += "\\Destination.js";
            if (File.Exists(fileSavePath))
            {
                File.Delete(fileSavePath);
            }

            using (StreamWriter fs = File.CreateText(fileSavePath))
            {
                fs.Write("//此文件由系统自动生成，请勿修改。\n");
                fs.Write("//生成时间：" + DateTime.Now + "\n");
                fs.Write("var destination = " + "\n" + sbBackDestinations + ";\n");

                fs.Flush();
            }
        }

        /// <summary>
        /// Same output shape as CreateBackDestinationJsData, but the records come from
        /// GetAreaByProduct with no filter argument.
        /// </summary>
        public void CreateWebDestinationJs(string filePath)
        {
            CommAreaService commArea = new CommAreaService();
            IList<CommAreaModel> webDestinations = commArea.GetAreaByProduct();
            StringBuilder sbwebDestinations = new StringBuilder();
            sbwebDestinations.Append("\t[\n");
            // Same 1-based comma rule as the area arrays: every record but the last ends with a
            // comma.
            for (int i = 1; i <= webDestinations.Count; i++)
            {
                CommAreaModel webDestination = webDestinations[i - 1];
                if (webDestinations.Count > i)
                    sbwebDestinations.Append("\t\t{ " + string.Format("code: '{0}', parentcode: '{1}', areaname: '{2}', pinyin: '{3}', type: '{4}', DistrictCode: '{5}'", webDestination.Code, webDestination.ParentCode, JsEscape(webDestination.AreaName), JsEscape(webDestination.PinYin), webDestination.Type, webDestination.DistrictCode) + " },\n");
                else
                    sbwebDestinations.Append("\t\t{ " + string.Format("code: '{0}', parentcode: '{1}', areaname: '{2}', pinyin: '{3}', type: '{4}', DistrictCode: '{5}'", webDestination.Code, webDestination.ParentCode, JsEscape(webDestination.AreaName), JsEscape(webDestination.PinYin), webDestination.Type, webDestination.DistrictCode) + " }\n");
            }
            sbwebDestinations.Append("\t]");


            filePath += "\\Destination.js";
            if (File.Exists(filePath))
            {
                File.Delete(filePath);
            }

            using (StreamWriter fs = File.CreateText(filePath))
            {
                fs.Write("//此文件由系统自动生成，请勿修改。\n");
                fs.Write("//生成时间：" + DateTime.Now + "\n");
                // The declared variable is also named destination, matching the file written by
                // CreateBackDestinationJsData.
                fs.Write("var destination = " + "\n" + sbwebDestinations + ";\n");

                fs.Flush();
            }
        }
    }
}
