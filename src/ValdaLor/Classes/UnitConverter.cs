/*
 * Describes measurement units in named groups, converts a value between two units of one group,
 * and renders the result as text. Each unit's Coefficient says how many of its group's
 * first-listed unit one of it equals, so most conversions scale into that base and back out.
 * Temperature is the exception: when the source unit's group name matches the literal in Convert,
 * the value goes by unit name through TemperatureConvert instead. ConvertString chains Convert
 * with ToSuperscriptScientificNotation, which uses a ×10 form with superscript exponents only for
 * very large or very small magnitudes. The static Units table supplies every unit, one list per
 * group.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace ValdaLor.Classes
{
    /// <summary>
    /// A single unit entry that holds no conversion state of its own; all conversion logic is
    /// static and takes both units as arguments.
    /// </summary>
    public class UnitConverter
    {
        public UnitGroup Group { get; set; }
        public string UnitName { get; set; }
        public string UnitPersianName { get; set; }
        public string UnitSymbol { get; set; }
        /// <summary>
        /// Size of one of this unit in the group's base unit, which is the first entry of its list
        /// in Units and has Coefficient 1; kilometer is 1000 because one kilometer is 1000 meters.
        /// </summary>
        public double Coefficient { get; set; }
        public UnitConverter(UnitGroup group, string unitName, string unitPersianName, string unitSymbol, double coefficient)
        {
            Group = group;
            UnitName = unitName;
            UnitPersianName = unitPersianName;
            UnitSymbol = unitSymbol;
            Coefficient = coefficient;
        }
        /// <summary>
        /// Puts the Persian name first, then the English name and symbol in parentheses, giving
        /// "کیلومتر (kilometer - km)" for the kilometer entry.
        /// </summary>
        public override string ToString()
        {
            return UnitPersianName + " (" + UnitName + " - " + UnitSymbol + ")";
        }
        /// <summary>
        /// Converts and formats in one step, so the returned text follows the magnitude rules of
        /// ToSuperscriptScientificNotation.
        /// </summary>
        public static string ConvertString(double value, UnitConverter fromUnit, UnitConverter toUnit)
        {
            return ToSuperscriptScientificNotation(Convert(value, fromUnit, toUnit));
        }
        /// <summary>
        /// Expects both units to come from the same group's list, because only the source unit's
        /// group is inspected and a coefficient ratio has no meaning across groups.
        /// </summary>
        public static double Convert(double value, UnitConverter fromUnit, UnitConverter toUnit)
        {
            // Temperature scales have offsets, so a plain ratio cannot convert them; the group
            // name picks the offset-aware path.
            switch (fromUnit.Group.Name)
            {
                case "دما":
                    return TemperatureConvert(value, fromUnit.UnitName, toUnit.UnitName);
                default:
                    // Multiplying by the source coefficient gives base units, and dividing by the
                    // target's gives the result: 5 feet to inches is 5 × 0.3048 / 0.0254 = 60, and
                    // 2 km to m is 2 × 1000 / 1 = 2000.
                    return value * fromUnit.Coefficient / toUnit.Coefficient;
            }
            
        }
        /// <summary>
        /// decimalPlaces sets both the mantissa digits in scientific form and the fixed-point
        /// digits before trailing zeros are trimmed.
        /// </summary>
        public static string ToSuperscriptScientificNotation(double value, int decimalPlaces = 7)
        {
            // Magnitudes above one million, or below one millionth but not exactly zero, take
            // scientific form; exactly 1000000 still prints in fixed form.
            if (Math.Abs(value) > 1000000 || (Math.Abs(value) < 0.000001 && value != 0))
            {
                // The "E" format writes a signed exponent of at least three digits, so 1234567
                // becomes "1.2345670E+006", using the current culture's decimal separator.
                string scientificNotation = value.ToString($"E{decimalPlaces}");
                int eIndex = scientificNotation.IndexOf('E');
                // Formatted text without an 'E', as for infinity, is returned unchanged.
                if (eIndex == -1)
                    return scientificNotation;
                string basePart = scientificNotation.Substring(0, eIndex);
                // Parsing the exponent text drops its plus sign and leading zeros, turning "+006"
                // into 6 and "-007" into -7, so the superscript shows only significant digits.
                if (!int.TryParse(scientificNotation.Substring(eIndex + 1), out int exponent))
                    return scientificNotation;
                string superscriptExponent = ConvertToSuperscript(exponent);
                // For 1234567 the result is "1.2345670×10⁶"; the mantissa keeps its trailing
                // zeros, unlike the fixed-point branch.
                return $"{basePart}×10{superscriptExponent}";
            }
            else
            {
                 // Trailing zeros are trimmed first and then a bare point, so 2000.0000000 becomes
                 // "2000." and then "2000"; zeros before the point survive because the point stops
                 // the first trim.
                 return value.ToString($"F{decimalPlaces}").TrimEnd('0').TrimEnd('.');
            }
        }
        /// <summary>
        /// Maps each character of the exponent's decimal text to its Unicode superscript form, so
        /// -7 becomes "⁻⁷"; characters outside the digit and sign cases pass through unchanged.
        /// </summary>
        public static string ConvertToSuperscript(int exponent)
        {
            string exponentStr = exponent.ToString();
            StringBuilder result = new StringBuilder();
            foreach (char c in exponentStr)
            {
                switch (c)
                {
                    case '-': result.Append('⁻'); break;
                    case '+': result.Append('⁺'); break;
                    case '0': result.Append('⁰'); break;
                    case '1': result.Append('¹'); break;
                    case '2': result.Append('²'); break;
                    case '3': result.Append('³'); break;
                    case '4': result.Append('⁴'); break;
                    case '5': result.Append('⁵'); break;
                    case '6': result.Append('⁶'); break;
                    case '7': result.Append('⁷'); break;
                    case '8': result.Append('⁸'); break;
                    case '9': result.Append('⁹'); break;
                    default: result.Append(c); break;
                }
            }
            return result.ToString();
        }
        /// <summary>
        /// Converts through a Celsius intermediate: the first switch brings the input to Celsius
        /// from the unit named by fromCelsius, and the second takes it out to the unit named by
        /// toCelsius. Both names must exactly match the Persian unit names used in the temperature
        /// list of Units, or an ArgumentException is thrown.
        /// </summary>
        private static double TemperatureConvert(double a, string fromCelsius, string toCelsius)
        {
            // fromFahrenheit holds the intermediate value in Celsius for every source unit.
            double fromFahrenheit, fromKelvin, fromRankine;
            switch (fromCelsius)
            {
                case "سلسیوس":
                    fromFahrenheit = a;
                    break;
                case "فارنهایت":
                    // A reading of 212 in this unit gives (212 − 32) × 5 / 9 = 100 in Celsius.
                    fromFahrenheit = (a - 32) * 5 / 9;
                    break;
                case "کلوین":
                    // Kelvin and Celsius differ only by the 273.15 offset, so 373.15 here gives
                    // 100.
                    fromFahrenheit = a - 273.15;
                    break;
                default:
                    throw new ArgumentException("Invalid unit name: " + fromCelsius);
            }
            // The Celsius intermediate of 100 comes out as 100 in the first case, 100 × 9 / 5 + 32
            // = 212 in the second, and 100 + 273.15 = 373.15 in the third.
            switch (toCelsius)
            {
                case "سلسیوس":
                    return fromFahrenheit;
                case "فارنهایت":
                    return fromFahrenheit * 9 / 5 + 32;
                case "کلوین":
                    return fromFahrenheit + 273.15;
                default:
                    throw new ArgumentException("Invalid unit name: " + toCelsius);
            }
        }
        /// <summary>
        /// Seven lists, one per group, where list i builds its units with UnitGroup.UnitGroups[i],
        /// so that array must hold at least seven entries when this static initializer runs. The
        /// first unit of each list has Coefficient 1 and acts as the base for the rest. The
        /// temperature units also carry 1, a value Convert does not use once the group routes to
        /// TemperatureConvert.
        /// </summary>
        public static List<UnitConverter>[] Units = new List<UnitConverter>[7]
    {
            new List<UnitConverter>{new UnitConverter(UnitGroup.UnitGroups[0],"meter","متر","m",1),
                                    new UnitConverter(UnitGroup.UnitGroups[0],"kilometer","کیلومتر","km",1000),
                                    new UnitConverter(UnitGroup.UnitGroups[0],"decimeter","دسی متر","dm",1e-1),
                                    new UnitConverter(UnitGroup.UnitGroups[0],"centimeter","سانتی متر","cm",1e-2),
                                    new UnitConverter(UnitGroup.UnitGroups[0],"milimeter","میلی متر","mm",1e-3),
                                    new UnitConverter(UnitGroup.UnitGroups[0],"micrometer","میکرون","μm",1e-6),
                                    new UnitConverter(UnitGroup.UnitGroups[0],"nanometer","نانومتر","nm",1e-9),
                                    new UnitConverter(UnitGroup.UnitGroups[0],"picometer","پیکومتر","pm",1e-12),
                                    new UnitConverter(UnitGroup.UnitGroups[0],"millimicro","میلیمیکرون","millimicron",1e-9),

                                    new UnitConverter(UnitGroup.UnitGroups[0],"mile","مایل","mi",1609.344),
                                    new UnitConverter(UnitGroup.UnitGroups[0],"yard","یاردپا","yd",0.9144),
                                    new UnitConverter(UnitGroup.UnitGroups[0],"foot","فروت","ft",0.3048),
                                    new UnitConverter(UnitGroup.UnitGroups[0],"inch","اینچ","in",0.0254)
            },

            new List<UnitConverter>{new UnitConverter(UnitGroup.UnitGroups[1],"kilogram","کیلوگرم","kg",1),
                                    new UnitConverter(UnitGroup.UnitGroups[1],"ton","تن","ton",1000),
                                    new UnitConverter(UnitGroup.UnitGroups[1],"gram","گرم","g",0.001),
                                    new UnitConverter(UnitGroup.UnitGroups[1],"miligram","میلی گرم","mg",1e-6),
                                    new UnitConverter(UnitGroup.UnitGroups[1],"microgram","میکروگرم","μg",1e-09),
                                    new UnitConverter(UnitGroup.UnitGroups[1],"pound","پوند","pound",0.45359237),
                                    new UnitConverter(UnitGroup.UnitGroups[1],"ounce","اونس","ounce",0.02834952),
                                    new UnitConverter(UnitGroup.UnitGroups[1],"mesghal","مثقال","mesghal",0.004608),
                                    new UnitConverter(UnitGroup.UnitGroups[1],"gherat","قیراط","gherat",0.0002),
                                    new UnitConverter(UnitGroup.UnitGroups[1],"nanogram","نانوگرم","ng",1e-12)
            },

            new List<UnitConverter>{new UnitConverter(UnitGroup.UnitGroups[2],"meter square","متر مربع","m^2",1),
                                    new UnitConverter(UnitGroup.UnitGroups[2],"kilometer square","کیلومتر مربع","km^2",1000000),
                                    new UnitConverter(UnitGroup.UnitGroups[2],"centimeter square","سانتی متر مربع","cm^2",0.0001),
                                    new UnitConverter(UnitGroup.UnitGroups[2],"milimeter square","میلی متر مربع","mm^2",1e-06),
                                    new UnitConverter(UnitGroup.UnitGroups[2],"hectare","هکتار","ha",10000),
                                    new UnitConverter(UnitGroup.UnitGroups[2],"acre","ایکر","acre",4046.8564224),
                                    new UnitConverter(UnitGroup.UnitGroups[2],"mile square","مایل مربع","mi^2",2589988.110336),
                                    new UnitConverter(UnitGroup.UnitGroups[2],"yard square","یاردپا مربع","yd^2",0.83612736),
                                    new UnitConverter(UnitGroup.UnitGroups[2],"feet square","فوت مربع","ft^2",0.09290304),
                                    new UnitConverter(UnitGroup.UnitGroups[2],"inch square","اینچ مربع","in^2",0.00064516)
            },

            new List<UnitConverter>{new UnitConverter(UnitGroup.UnitGroups[3],"meter cube","متر مکعب","m^3",1),
                                    new UnitConverter(UnitGroup.UnitGroups[3],"liter","لیتر","L",0.001),
                                    new UnitConverter(UnitGroup.UnitGroups[3],"feet cube","فوت مکعب","ft^3",0.028316846592),
                                    new UnitConverter(UnitGroup.UnitGroups[3],"gallon","گالن","gallon",0.00378541),
                                    new UnitConverter(UnitGroup.UnitGroups[3],"centimeter cube","سانتی متر مکعب","cm^3",1e-06),
                                    new UnitConverter(UnitGroup.UnitGroups[3],"ounce","اونس","ounce",2.95735295625e-05),
            },

            new List<UnitConverter>{new UnitConverter(UnitGroup.UnitGroups[4],"second","ثانیه","s",1),
                                    new UnitConverter(UnitGroup.UnitGroups[4],"milisecond","میلی ثانیه","ms",0.001),
                                    new UnitConverter(UnitGroup.UnitGroups[4],"microsecond","میکروثانیه","μs",1e-06),
                                    new UnitConverter(UnitGroup.UnitGroups[4],"minute","دقیقه","min",60),
                                    new UnitConverter(UnitGroup.UnitGroups[4],"hour","ساعت","min",3600),
                                    new UnitConverter(UnitGroup.UnitGroups[4],"day","روز","day",86400),
                                    new UnitConverter(UnitGroup.UnitGroups[4],"week","هفته","week",604800),
            },

            new List<UnitConverter>{new UnitConverter(UnitGroup.UnitGroups[5],"pascal","پاسکال","pa",1),
                                    new UnitConverter(UnitGroup.UnitGroups[5],"bar","بار","bar",100000),
                                    new UnitConverter(UnitGroup.UnitGroups[5],"hectopascal","هکتوپاسکال","hpa",100),
                                    new UnitConverter(UnitGroup.UnitGroups[5],"psi","پوند بر اینچ مربع","psi",6894.7572931),
                                    new UnitConverter(UnitGroup.UnitGroups[5],"gigapascal","گیگاپاسکال","gpa",1000000000),
                                    new UnitConverter(UnitGroup.UnitGroups[5],"megapascal","مگاپاسکال","mpa",1000000),
                                    new UnitConverter(UnitGroup.UnitGroups[5],"kilopascal","کیلوپاسکال","kpa",1000),
                                    new UnitConverter(UnitGroup.UnitGroups[5],"atm","atm","atm",101325),
                                    new UnitConverter(UnitGroup.UnitGroups[5],"Torr","Torr","Torr",133.32238742),
                                    new UnitConverter(UnitGroup.UnitGroups[5],"mPa","میلی متر جیوه","mPa",133.32236842)
            },
            new List<UnitConverter>{new UnitConverter(UnitGroup.UnitGroups[6],"سلسیوس","سلسیوس","C",1),
                                    new UnitConverter(UnitGroup.UnitGroups[6],"فارنهایت","فارنهایت","F",1),
                                    new UnitConverter(UnitGroup.UnitGroups[6],"کلوین","کلوین","K",1)
            }
    };
    }
}
