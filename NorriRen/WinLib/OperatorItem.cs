/*
 * Holds the current unit and operator in static fields shared by every form; Program.Main fills
 * them from appSettings.
 */
using System;

namespace NorriRen.WinLib
{
    /// <summary>
    /// 当前操作员：单位编码、单位名称和操作员编码，由程序启动时设定，各窗体读取
    /// </summary>
    public class OperatorItem
    {
        public static string DepartmentCode = "";
        public static string DepartmentName = "";
        public static string OperatorCode = "";
    }
}
