/*
 * Normalizes a string for loose comparison by dropping every character outside ASCII letters and
 * digits and lowercasing what remains.
 */
using System;
using System.Text.RegularExpressions;

namespace LAYER_BUSISNESS.Extentions
{
    public static class StringExtension
    {
        public static string GetRawValueString(this string value)
        {
            string temp = String.Empty;
            Regex rgx = new Regex("[^A-Za-z0-9]");
            for (int i = 0; i < value.Length; i++)
            {
                // Example: "Grupo A-1" becomes "grupoa1"; accented letters are dropped as well
                // because the class is ASCII only. A null value throws when Length is read.
                temp += rgx.IsMatch(value[i].ToString()) ? String.Empty : value[i].ToString();
            }
            return temp.ToLower();

        }
    }
}
