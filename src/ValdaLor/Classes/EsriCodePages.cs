/*
 * Maps string identifiers to .NET Encoding objects and back. A static constructor fills one
 * private dictionary once, before the class is first used. Each key comes from
 * StringTable.GetString2 called with a computed integer, and each value comes from
 * Encoding.GetEncoding called with a code page number. LanguageIdentifierToEncoding is a direct
 * lookup, while EncodingToLanguageIdentifier scans the entries for a matching encoding and falls
 * back to a fixed string. Several keys share a code page, so the mapping is many-to-one and the
 * reverse direction can yield only one key per encoding.
 */
using System;
using System.Collections.Generic;
using System.Text;

namespace ValdaLor.Classes
{
    public static class EsriCodePages
    {
        /// <summary>
        /// Written only in the static constructor; both public methods only read it afterward. Keys
        /// use the default string comparer, so lookups are ordinal and case-sensitive.
        /// </summary>
        private static Dictionary<string, Encoding> _lidToEncoding;

        static EsriCodePages()
        {
            _lidToEncoding = new Dictionary<string, Encoding>();
            // Add throws on a repeated key, so every string GetString2 yields here must be
            // distinct. A clash, or a code page that GetEncoding rejects, fails the static
            // constructor, and every later use of the class then throws
            // TypeInitializationException.
            _lidToEncoding.Add(StringTable.StringTable.GetString2(1844724841 ^ 1844779777), Encoding.GetEncoding(437));
            _lidToEncoding.Add(StringTable.StringTable.GetString2(~388814184 ^ -388860457), Encoding.GetEncoding(850));
            _lidToEncoding.Add(StringTable.StringTable.GetString2(-157420375 ^ -157504951), Encoding.GetEncoding(1252));
            _lidToEncoding.Add(StringTable.StringTable.GetString2(~388814184 ^ -388860753), Encoding.GetEncoding(865));
            _lidToEncoding.Add(StringTable.StringTable.GetString2(-1747812338 ^ -1747740164), Encoding.GetEncoding(437));
            _lidToEncoding.Add(StringTable.StringTable.GetString2(650809123 >> 3 ^ 80888958), Encoding.GetEncoding(850));
            _lidToEncoding.Add(StringTable.StringTable.GetString2(-699391404 ^ -698664970), Encoding.GetEncoding(437));
            _lidToEncoding.Add(StringTable.StringTable.GetString2(-1707147642 ^ -1707742452), Encoding.GetEncoding(437));
            _lidToEncoding.Add(StringTable.StringTable.GetString2(1573173967 ^ 1573891941), Encoding.GetEncoding(850));
            _lidToEncoding.Add(StringTable.StringTable.GetString2(1297863508 ^ 1297139430), Encoding.GetEncoding(437));
            _lidToEncoding.Add(StringTable.StringTable.GetString2(~1967697360 ^ -1967694537), Encoding.GetEncoding(850));
            _lidToEncoding.Add(StringTable.StringTable.GetString2(1087003882 ^ -259550990 ^ -1337081032), Encoding.GetEncoding(437));
            _lidToEncoding.Add(StringTable.StringTable.GetString2(-625316183 ^ -625319551), Encoding.GetEncoding(850));
            // Each key argument is built from XORs, shifts, negations and additions of constants.
            // The unchecked wrapper lets a constant sum wrap past the int range instead of being a
            // compile-time overflow error, and only the final integer reaches GetString2.
            _lidToEncoding.Add(StringTable.StringTable.GetString2(unchecked(-1960410022 + 1388889195) ^ -571521035), Encoding.GetEncoding(932));
            _lidToEncoding.Add(StringTable.StringTable.GetString2(1208235251 ^ 1208237003), Encoding.GetEncoding(850));
            _lidToEncoding.Add(StringTable.StringTable.GetString2(~1449846254 ^ -1449847471), Encoding.GetEncoding(437));
            _lidToEncoding.Add(StringTable.StringTable.GetString2(unchecked(-533574636 - 1722370307) ^ 2039024729), Encoding.GetEncoding(850));
            _lidToEncoding.Add(StringTable.StringTable.GetString2(-566376396 ^ -566376604), Encoding.GetEncoding(865));
            _lidToEncoding.Add(StringTable.StringTable.GetString2(-2104748461 ^ -2104747765), Encoding.GetEncoding(437));
            _lidToEncoding.Add(StringTable.StringTable.GetString2(-58935414 ^ -58935062), Encoding.GetEncoding(437));
            _lidToEncoding.Add(StringTable.StringTable.GetString2(1542543350 << 1 ^ -1209419138), Encoding.GetEncoding(850));
            _lidToEncoding.Add(StringTable.StringTable.GetString2(-699391404 ^ -698664978), Encoding.GetEncoding(437));
            _lidToEncoding.Add(StringTable.StringTable.GetString2(740378338 ^ 740971296), Encoding.GetEncoding(863));
            _lidToEncoding.Add(StringTable.StringTable.GetString2(-426321768 ^ -425865902), Encoding.GetEncoding(850));
            _lidToEncoding.Add(StringTable.StringTable.GetString2(1542543350 << 1 ^ -1209419202), Encoding.GetEncoding(852));
            _lidToEncoding.Add(StringTable.StringTable.GetString2(unchecked(-942488866 + -1906898420) ^ 1445577618), Encoding.GetEncoding(852));
            _lidToEncoding.Add(StringTable.StringTable.GetString2(1243953438 ^ 1243952798), Encoding.GetEncoding(852));
            _lidToEncoding.Add(StringTable.StringTable.GetString2(unchecked(1506261924 + 1588046727) ^ -1200658269), Encoding.GetEncoding(860));
            _lidToEncoding.Add(StringTable.StringTable.GetString2(unchecked(-1773616239 - 2088887090) ^ 432467919), Encoding.GetEncoding(850));
            _lidToEncoding.Add(StringTable.StringTable.GetString2(872718484 ^ 872722188), Encoding.GetEncoding(866));
            _lidToEncoding.Add(StringTable.StringTable.GetString2(unchecked(830306330 - -655362845) ^ 1485627015), Encoding.GetEncoding(850));
            _lidToEncoding.Add(StringTable.StringTable.GetString2(-1707147642 ^ -1707106042), Encoding.GetEncoding(852));
            _lidToEncoding.Add(StringTable.StringTable.GetString2(1065793432 ^ 1066246722), Encoding.GetEncoding(936));
            _lidToEncoding.Add(StringTable.StringTable.GetString2(-844885141 ^ -844167543), Encoding.GetEncoding(949));
            _lidToEncoding.Add(StringTable.StringTable.GetString2(-1843518062 ^ -1844105096), Encoding.GetEncoding(950));
            _lidToEncoding.Add(StringTable.StringTable.GetString2(2104703635 ^ 2104737153), Encoding.GetEncoding(874));
            _lidToEncoding.Add(StringTable.StringTable.GetString2(unchecked(-(-1577060571)) ^ 1577146003), Encoding.GetEncoding(1252));
            _lidToEncoding.Add(StringTable.StringTable.GetString2(-844885141 ^ -844804925), Encoding.GetEncoding(1252));
            _lidToEncoding.Add(StringTable.StringTable.GetString2(unchecked(1087424773 + -1729382709) ^ -641916648), Encoding.GetEncoding(1252));
            _lidToEncoding.Add(StringTable.StringTable.GetString2(~1449846254 ^ -1449815257), Encoding.GetEncoding(852));
            _lidToEncoding.Add(StringTable.StringTable.GetString2(890639164 >> 2 ^ 222616511), Encoding.GetEncoding(866));
            _lidToEncoding.Add(StringTable.StringTable.GetString2(-970542865 ^ -970461673), Encoding.GetEncoding(865));
            _lidToEncoding.Add(StringTable.StringTable.GetString2(unchecked(1506261924 + 1588046727) ^ -1200736253), Encoding.GetEncoding(861));
            _lidToEncoding.Add(StringTable.StringTable.GetString2(-566376396 ^ -566829626), Encoding.GetEncoding(737));
            _lidToEncoding.Add(StringTable.StringTable.GetString2(-1392940562 << 6 ^ 1045524090), Encoding.GetEncoding(857));
            _lidToEncoding.Add(StringTable.StringTable.GetString2(1139403553 ^ 1138949411), Encoding.GetEncoding(863));
            _lidToEncoding.Add(StringTable.StringTable.GetString2(1139403553 ^ 1139323969), Encoding.GetEncoding(950));
            _lidToEncoding.Add(StringTable.StringTable.GetString2(7287340 ^ 7237020), Encoding.GetEncoding(949));
            _lidToEncoding.Add(StringTable.StringTable.GetString2(-970542865 ^ -970086683), Encoding.GetEncoding(936));
            _lidToEncoding.Add(StringTable.StringTable.GetString2(~797863334 ^ -797277109), Encoding.GetEncoding(932));
            _lidToEncoding.Add(StringTable.StringTable.GetString2(1451830473 << 6 ^ -1572854694), Encoding.GetEncoding(874));
            _lidToEncoding.Add(StringTable.StringTable.GetString2(~2135269751 ^ -2135228280), Encoding.GetEncoding(737));
            _lidToEncoding.Add(StringTable.StringTable.GetString2(1751747483 ^ 1751700979), Encoding.GetEncoding(852));
            _lidToEncoding.Add(StringTable.StringTable.GetString2(-1161429406 >> 1 ^ -580673375), Encoding.GetEncoding(857));
            _lidToEncoding.Add(StringTable.StringTable.GetString2(-1073899485 ^ -1074360831), Encoding.GetEncoding(1250));
            _lidToEncoding.Add(StringTable.StringTable.GetString2(120645507 >> 3 ^ 15534810), Encoding.GetEncoding(1251));
            _lidToEncoding.Add(StringTable.StringTable.GetString2(-1006833710 ^ -1007158816), Encoding.GetEncoding(1254));
            _lidToEncoding.Add(StringTable.StringTable.GetString2(1145022130 ^ 1144303752), Encoding.GetEncoding(1253));
            _lidToEncoding.Add(StringTable.StringTable.GetString2(unchecked(-(-1163050068)) ^ 1163504150), Encoding.GetEncoding(1257));
        }

        /// <summary>
        /// Uses the dictionary indexer: an identifier not in the table throws KeyNotFoundException,
        /// and null throws ArgumentNullException. Callers that may pass other strings must check
        /// first or catch.
        /// </summary>
        public static Encoding LanguageIdentifierToEncoding(string identifier) => _lidToEncoding[identifier];

        /// <summary>
        /// Reverses the lookup above with a linear scan over every entry, because the dictionary is
        /// keyed by identifier rather than by encoding.
        /// </summary>
        public static string EncodingToLanguageIdentifier(Encoding encoding)
        {
            // The first key whose encoding matches wins, and that depends on the dictionary's
            // enumeration order. For example, GetEncoding(437) is stored under many keys, so
            // passing that encoding returns one of those keys even if the caller started from a
            // different 437 key. A round trip through both methods therefore may not give back the
            // starting identifier.
            foreach (string key in _lidToEncoding.Keys)
            {
                // Compares with Encoding.Equals, not reference identity. A null argument matches
                // no entry and falls through to the default below.
                if (_lidToEncoding[key].Equals(encoding))
                {
                    return key;
                }
            }
            // Reached when no entry matches, for a null argument or any code page absent from the
            // list above.
            return StringTable.StringTable.GetString2(unchecked(1087424773 + -1729382709) ^ -641960064); // the default value.
        }
    }
}
