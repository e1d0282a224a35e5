/*
 * Wraps two pieces of Windows access: a Win32 call that converts a point between two windows'
 * coordinate spaces, and a WMI query that returns a shortened operating-system name.
 */
using System;
using System.Management;
using System.Runtime.InteropServices;
using System.Drawing;

namespace ValdaLor.Classes
{
	public class WinHelper
	{

        /// <summary>
        /// The Win32 function rewrites pt in place from hWndFrom's coordinates to hWndTo's; cPoints
        /// is the number of points pt covers, which is 1 for a single ref Point.
        /// </summary>
        [DllImport("user32.dll", EntryPoint = "MapWindowPoints", ExactSpelling = true, CharSet = CharSet.Auto)]
        public static extern int MapWindowPoints(
            IntPtr hWndFrom,
            IntPtr hWndTo,
            [In, Out] ref Point pt,
            int cPoints);


        /// <summary>
        /// Any failure in the query returns an empty string, while a missing architecture property
        /// is skipped without losing the name.
        /// </summary>
        public static string GetWindowsVersion(bool withArchitecture)
        {
            var res = "";
            try
            {

                using (var searcher =
                    new ManagementObjectSearcher("SELECT * FROM Win32_OperatingSystem"))
                {
                    var collection = searcher.Get();
                    if (collection != null)
                    {
                        foreach (var searcherObject in collection)
                        {
                            var os = searcherObject;
                            res = os["Name"].ToString();
                            if (withArchitecture)
                            {
                                try
                                {
                                    res += " " + os["OSArchitecture"].ToString();
                                }
                                catch
                                {
                                }
                            }
                            // Only the first operating-system object is used. Removing whole words
                            // leaves the inner spaces behind: Microsoft Windows 7 Professional
                            // 64-bit becomes "7  64-bit" after Trim.
                            res = res.Replace("Microsoft", "").Replace("Professional", "").Replace("Windows", "").
                                Replace("Standard", "").Trim();
                            break;
                        }
                    }
                }
            }
            catch
            {
            }
            return res;
        }
    }
}
