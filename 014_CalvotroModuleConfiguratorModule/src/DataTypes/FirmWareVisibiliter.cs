/*
 * Decides whether a setting is shown for a firmware version from a rule string of ';'-separated
 * conditions, each lt, lte, gt or gte followed by a number; the first condition that matches hides
 * the setting, and otherwise it is shown.
 */
namespace Calvotro.ModuleConfigurator.ModuleProfiles.DataTypes
{
    using System;
    using System.Globalization;

    public class FirmWareVisibiliter
    {
        public static bool IsVisibility(double? version, string firmWareVisibility)
        {
            // A missing version or rule shows the setting.
            if ((!version.HasValue) || (null == firmWareVisibility))
            {
                return true;
            }

            // Dots become commas, and commas then become the current culture's decimal separator,
            // so the numbers parse in any culture. Example: "lt1.5" hides the setting for versions
            // below 1.5.
            firmWareVisibility = firmWareVisibility.Replace('.', ',');
            firmWareVisibility = firmWareVisibility.Replace(",", CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator);
            string[] firmWareVisibilityArray = firmWareVisibility.Split(';');

            foreach (string firmWareVisibilityElement in firmWareVisibilityArray)
            {
                string element = firmWareVisibilityElement;
                // Lowercasing lets "LT1.5" match; an element with no operator, such as the empty
                // one after a trailing ';', is skipped. Example: "gt2;lt1" shows version 1.5 and
                // hides 2.5.
                element = element.ToLower();
                // Excluding "lte" keeps "lte3" from being read as lt, which would leave "e3" to
                // parse.
                if (element.Contains("lt") && !element.Contains("lte"))
                {
                    string numValue = element.Replace("lt", "");
                    // double.Parse throws FormatException if the remaining text is not a number in
                    // the current culture.
                    if (version.Value < double.Parse(numValue))
                    {
                        return false;
                    }
                }


                if (element.Contains("lte"))
                {
                    string numValue = element.Replace("lte", "");
                    if (version.Value <= double.Parse(numValue))
                    {
                        return false;
                    }
                }

                if (element.Contains("gt") && !element.Contains("gte"))
                {
                    string numValue = element.Replace("gt", "");
                    if (version.Value > double.Parse(numValue))
                    {
                        return false;
                    }
                }

                if (element.Contains("gte"))
                {
                    string numValue = element.Replace("gte", "");
                    if (version.Value >= Convert.ToDouble(numValue))
                    {
                        return false;
                    }
                }
            }
            return true;
        }
    }
}
