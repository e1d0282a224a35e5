/*
 * Maps an input string to an int. It hashes the string and uses the hash to pick at most one case
 * in a large switch. It then confirms the pick with an exact comparison against a string fetched
 * from StringTable.StringTable.GetString2, and returns whatever FindAccessFormIndex gives for a
 * second string that the same case fetches from the table. An input whose hash has no case, or
 * whose text differs from the case's comparison string, yields -1. The method reads no fields, so
 * its result depends only on the input and on what GetString2 and FindAccessFormIndex return.
 */
using System.Windows.Forms;
using Ionic.Zip;
using StringTable;
using Core.Shared;

namespace AccessSync
{
    internal partial class AccessFormLookup : DatabaseHelper
	{
        /// <summary>
        /// This method is static and has no access modifier, so it is private to AccessFormLookup
        /// and only code in this partial class can call it. It has two kinds of result. One is -1,
        /// which the method produces itself for a miss. The other is the return value of
        /// FindAccessFormIndex for a hit, passed back unchanged. The method touches no instance or
        /// static fields, so nothing is shared between calls through this method itself.
        /// </summary>
        static int GetStringIndex(string a)
        {
            // The hash only narrows the search. Each case still compares the full text, so two
            // different strings that happen to share a hash cannot be mistaken for each other.
            // Some labels are larger than int.MaxValue, so the value that ComputeStringHash
            // returns is not an int. Every label must be the exact value that method yields for
            // the intended input. C# rejects duplicate case labels, so at most one section runs
            // per call, and the order in which the sections are written has no effect on the
            // result.
            switch (StringHasher.ComputeStringHash(a))
            {
                    // Every section has the same shape: a hash label, a comparison string, and a
                    // second table string that is handed to FindAccessFormIndex. The two strings
                    // come from separate keys, so the name that is looked up need not equal the
                    // text that was matched. If a new input has the same hash as an existing
                    // label, its comparison and return must go inside that existing section. A
                    // second section with the same label will not compile.
                    case 1886141272:
                    {
                        // String == in C# is an ordinal, case-sensitive comparison. Input that
                        // differs from the table entry only in letter case, or in leading or
                        // trailing spaces, fails here and ends at -1. The key is an XOR of two int
                        // literals. Both operands are constants, so the whole expression is a
                        // constant and the same table entry is requested on every call.
                        if (a == StringTable.StringTable.GetString2(1614549262 ^ 1614701956))
                        {
                            // On a match the method returns at once, so the break below is
                            // skipped. FindAccessFormIndex therefore runs at most once per call
                            // and never on a miss. The ~ operator is bitwise complement, which for
                            // any int equals minus the value minus one. For example, ~5 is -6 and
                            // ~-6 is 5, so a complemented literal stands for a fixed constant of
                            // the opposite sign.
                            return FindAccessFormIndex(StringTable.StringTable.GetString2(~797863334 ^ -797710175));
                        }

                        // Control reaches this break when the hash matched this label but the text
                        // did not. Leaving the switch here sends control straight to the -1
                        // return, and no other section is tried, because no other label can equal
                        // the same hash. C# forbids a non-empty section from falling through into
                        // the next one, so every section has to end in this break or in a return.
                        break;
                    }

                    case 1936474129:
                    {
                        if (a == StringTable.StringTable.GetString2(960977845 ^ 960835361))
                        {
                            // The subtraction inside unchecked is a constant expression. In C#, an
                            // int constant expression whose result falls outside -2147483648 to
                            // 2147483647 is a compile-time error unless it is marked unchecked.
                            // With unchecked, the result wraps modulo 2^32; for example,
                            // unchecked(int.MinValue - 1) equals int.MaxValue. Removing the
                            // unchecked wrapper from an expression that overflows therefore stops
                            // the file from compiling.
                            return FindAccessFormIndex(StringTable.StringTable.GetString2(unchecked(-533574636 - 1722370307) ^ 2039183369));
                        }

                        break;
                    }

                    case 1919696510:
                    {
                        // The complemented base here also appears in the first section's keys, and
                        // only the right operand of the XOR tells those entries apart. The
                        // expressions are self-contained literals, not a shared variable. Editing
                        // one key changes the entry for that section alone and leaves every other
                        // section that starts from the same base untouched.
                        if (a == StringTable.StringTable.GetString2(~797863334 ^ -797710649))
                        {
                            return FindAccessFormIndex(StringTable.StringTable.GetString2(-566376396 ^ -566250634));
                        }

                        break;
                    }

                    case 1970029367:
                    {
                        // The comparison string is fetched only after the hash has matched. At
                        // most one comparison string and one lookup name are requested from
                        // GetString2 per call, and an input with an unknown hash costs only the
                        // hash computation and the switch.
                        if (a == StringTable.StringTable.GetString2(-157420375 ^ -157319167))
                        {
                            return FindAccessFormIndex(StringTable.StringTable.GetString2(-1707147642 ^ -1707309608));
                        }

                        break;
                    }

                    case 1953251748:
                    {
                        if (a == StringTable.StringTable.GetString2(740378338 ^ 740504144))
                        {
                            // unchecked(-(x)) negates a literal. Negation can overflow only for
                            // int.MinValue, whose negation wraps back to int.MinValue. For any
                            // other operand, as here, the result is the same magnitude with the
                            // sign flipped, and unchecked changes nothing.
                            return FindAccessFormIndex(StringTable.StringTable.GetString2(unchecked(-(-1163050068)) ^ 1162921774));
                        }

                        break;
                    }

                    case 2003584605:
                    {
                        if (a == StringTable.StringTable.GetString2(~1967697360 ^ -1967839597))
                        {
                            // In this key the unary minus binds first, then the shift, then the
                            // XOR, because shift has higher precedence than ^ in C#. A left shift
                            // of an int drops the bits pushed past bit 31 and is never
                            // overflow-checked, even in a checked context; for example, 0x40000000
                            // << 1 equals int.MinValue. The same shifted base appears again in the
                            // next section with a different right operand.
                            return FindAccessFormIndex(StringTable.StringTable.GetString2(-399707475 << 1 ^ -799301950));
                        }

                        break;
                    }

                    case 1986806986:
                    {
                        if (a == StringTable.StringTable.GetString2(-1283141262 ^ -1283021388))
                        {
                            // This key and the lookup key in the previous section both start from
                            // the same shifted base. The right operand alone decides which table
                            // entry becomes the form name passed on. When adding a key written
                            // this way, derive the full expression again rather than copying a
                            // neighbouring one.
                            return FindAccessFormIndex(StringTable.StringTable.GetString2(-399707475 << 1 ^ -799301914));
                        }

                        break;
                    }

                    case 1768697939:
                    {
                        if (a == StringTable.StringTable.GetString2(-484252410 ^ -484404778))
                        {
                            return FindAccessFormIndex(StringTable.StringTable.GetString2(-1500320458 ^ -1500473646));
                        }

                        break;
                    }

                    case 1751920320:
                    {
                        // ~-642583602 complements a negative literal. That yields a positive
                        // number one less than the literal's magnitude; for example, ~-6 is 5. As
                        // in every section, the whole input must equal the fetched string
                        // character for character before the lookup below runs.
                        if (a == StringTable.StringTable.GetString2(~-642583602 ^ 642742507))
                        {
                            return FindAccessFormIndex(StringTable.StringTable.GetString2(-2060120776 ^ -2059962682));
                        }

                        break;
                    }

                    case 1650558136:
                    {
                        if (a == StringTable.StringTable.GetString2(1145022130 ^ 1144902230))
                        {
                            return FindAccessFormIndex(StringTable.StringTable.GetString2(1716354657 ^ 1716454015));
                        }

                        break;
                    }

                    case 1667335755:
                    {
                        if (a == StringTable.StringTable.GetString2(unchecked(-(101133407)) ^ -101013679))
                        {
                            return FindAccessFormIndex(StringTable.StringTable.GetString2(unchecked(2121285757 - -567432351) ^ -1606358750));
                        }

                        break;
                    }

                    case 1684113374:
                    {
                        if (a == StringTable.StringTable.GetString2(-844885141 ^ -844732521))
                        {
                            return FindAccessFormIndex(StringTable.StringTable.GetString2(1716354657 ^ 1716453895));
                        }

                        break;
                    }

                    case 1700890993:
                    {
                        if (a == StringTable.StringTable.GetString2(1757446115 ^ 1757547243))
                        {
                            // Shifting left by 3 multiplies by 8 when no bits are lost, and
                            // otherwise keeps only the low 32 bits of the product. For an int,
                            // only the low five bits of a shift count are used, so a count of 3
                            // shifts by 3, and a count of 35 would also shift by 3.
                            return FindAccessFormIndex(StringTable.StringTable.GetString2(-2092720775 << 3 ^ 438212428));
                        }

                        break;
                    }

                    case 1107678621:
                    {
                        // A left shift by 6 multiplies by 64 modulo 2^32. The sign of the result
                        // therefore depends on bit 25 of the operand, not on the operand's own
                        // sign; for example, 1 << 31 is already negative. The key is still a
                        // single fixed int.
                        if (a == StringTable.StringTable.GetString2(-395201980 << 6 ^ 477029396))
                        {
                            return FindAccessFormIndex(StringTable.StringTable.GetString2(1208235251 ^ 1208371289));
                        }

                        break;
                    }

                    case 1057345764:
                    {
                        if (a == StringTable.StringTable.GetString2(-484252410 ^ -484405224))
                        {
                            return FindAccessFormIndex(StringTable.StringTable.GetString2(1483675461 ^ 1483565965));
                        }

                        break;
                    }

                    case 1074123383:
                    {
                        if (a == StringTable.StringTable.GetString2(1133865176 ^ 1133977072))
                        {
                            return FindAccessFormIndex(StringTable.StringTable.GetString2(unchecked(-(-1235189090)) ^ 1235026304));
                        }

                        break;
                    }

                    case 1023790526:
                    {
                        if (a == StringTable.StringTable.GetString2(unchecked(-1960410022 + 1388889195) ^ -571654665))
                        {
                            return FindAccessFormIndex(StringTable.StringTable.GetString2(-844885141 ^ -844730769));
                        }

                        break;
                    }

                    case 1040568145:
                    {
                        // 989523572 >> 3 shifts a positive int right, which equals integer
                        // division by 8 rounded down; for example, 100 >> 3 is 12. On int, >> is
                        // an arithmetic shift, so the same operator keeps the sign bit on a
                        // negative operand. That matters for keys written that way further down
                        // this switch.
                        if (a == StringTable.StringTable.GetString2(989523572 >> 3 ^ 123545842))
                        {
                            return FindAccessFormIndex(StringTable.StringTable.GetString2(~-642583602 ^ 642740503));
                        }

                        break;
                    }

                    // This label is larger than int.MaxValue, which the switch accepts because the
                    // hash type is not int. Labels are compared by numeric value, not by bit
                    // pattern. Rewriting this label as the negative int with the same 32 bits
                    // would no longer match, or would fail to compile against an unsigned hash.
                    case 3313335586:
                    {
                        if (a == StringTable.StringTable.GetString2(~388814184 ^ -388931631))
                        {
                            return FindAccessFormIndex(StringTable.StringTable.GetString2(-484252410 ^ -484403122));
                        }

                        break;
                    }

                    case 3296557967:
                    {
                        // This key is a chain of two XORs. XOR is associative and commutative, so
                        // the three literals give the same int however they are grouped or
                        // ordered; for example, 5 ^ 3 ^ 6 is 0 in any order. Reordering the
                        // literals is harmless, but changing any one of them selects another
                        // entry.
                        if (a == StringTable.StringTable.GetString2(1087003882 ^ -259550990 ^ -1336952504))
                        {
                            return FindAccessFormIndex(StringTable.StringTable.GetString2(unchecked(1171175830 - -1366863289) ^ -1757078981));
                        }

                        break;
                    }

                    case 3279780348:
                    {
                        if (a == StringTable.StringTable.GetString2(-2060120776 ^ -2059962270))
                        {
                            return FindAccessFormIndex(StringTable.StringTable.GetString2(-668339857 ^ 766590919 ^ -174410950));
                        }

                        break;
                    }

                    case 3263002729:
                    {
                        if (a == StringTable.StringTable.GetString2(-844885141 ^ -844732913))
                        {
                            return FindAccessFormIndex(StringTable.StringTable.GetString2(unchecked(-(-817955613)) ^ 818118323));
                        }

                        break;
                    }

                    case 3246225110:
                    {
                        if (a == StringTable.StringTable.GetString2(-832621652 ^ -832747838))
                        {
                            return FindAccessFormIndex(StringTable.StringTable.GetString2(-1392940562 << 6 ^ 1045956174));
                        }

                        break;
                    }

                    case 3229447491:
                    {
                        // 1084379799 >> 6 divides a positive int by 64, rounding down; for
                        // example, 640 >> 6 is 10. The XOR with the second literal is applied
                        // after the shift, because shift binds more tightly than ^.
                        if (a == StringTable.StringTable.GetString2(1084379799 >> 6 ^ 16841778))
                        {
                            return FindAccessFormIndex(StringTable.StringTable.GetString2(-832621652 ^ -832745892));
                        }

                        break;
                    }

                    case 3212669872:
                    {
                        if (a == StringTable.StringTable.GetString2(1474545509 ^ -936097339 ^ -1613366494))
                        {
                            return FindAccessFormIndex(StringTable.StringTable.GetString2(1257761383 ^ 1257608309));
                        }

                        break;
                    }

                    case 3464334157:
                    {
                        if (a == StringTable.StringTable.GetString2(1051817594 << 4 ^ -350940628))
                        {
                            return FindAccessFormIndex(StringTable.StringTable.GetString2(1573173967 ^ 1573307635));
                        }

                        break;
                    }

                    case 3447556538:
                    {
                        if (a == StringTable.StringTable.GetString2(unchecked(-1577891880 - -1941986335) ^ 363976289))
                        {
                            return FindAccessFormIndex(StringTable.StringTable.GetString2(-426321768 ^ -426465594));
                        }

                        break;
                    }

                    case 553048223:
                    {
                        if (a == StringTable.StringTable.GetString2(-699391404 ^ -699246604))
                        {
                            // Adding two negative ints inside unchecked wraps into positive values
                            // when the true sum is below -2147483648; for example,
                            // unchecked(int.MinValue + -1) is int.MaxValue. Whether or not it
                            // wraps, the result is one fixed key, used only for this section's
                            // lookup name.
                            return FindAccessFormIndex(StringTable.StringTable.GetString2(unchecked(-255096722 + -1468754158) ^ -1723703040));
                        }

                        break;
                    }

                    case 569825842:
                    {
                        if (a == StringTable.StringTable.GetString2(unchecked(1245393705 + 358627757) ^ 1603869052))
                        {
                            return FindAccessFormIndex(StringTable.StringTable.GetString2(-1392940562 << 6 ^ 1045955866));
                        }

                        break;
                    }

                    case 586603461:
                    {
                        if (a == StringTable.StringTable.GetString2(1984767224 ^ 1984909644))
                        {
                            return FindAccessFormIndex(StringTable.StringTable.GetString2(1716354657 ^ 1716453597));
                        }

                        break;
                    }

                    case 469160128:
                    {
                        if (a == StringTable.StringTable.GetString2(989523572 >> 3 ^ 123545712))
                        {
                            return FindAccessFormIndex(StringTable.StringTable.GetString2(unchecked(1490324054 + -1726259448) ^ -236087418));
                        }

                        break;
                    }

                    case 485937747:
                    {
                        if (a == StringTable.StringTable.GetString2(1451830473 << 6 ^ -1572255864))
                        {
                            return FindAccessFormIndex(StringTable.StringTable.GetString2(1485183426 ^ 1485072186));
                        }

                        break;
                    }

                    case 502715366:
                    {
                        if (a == StringTable.StringTable.GetString2(2104703635 ^ 2104577857))
                        {
                            return FindAccessFormIndex(StringTable.StringTable.GetString2(unchecked(-(-469257057)) ^ 469382261));
                        }

                        break;
                    }

                    case 519492985:
                    {
                        if (a == StringTable.StringTable.GetString2(1257761383 ^ 1257611195))
                        {
                            return FindAccessFormIndex(StringTable.StringTable.GetString2(-357058059 ^ -357185853));
                        }

                        break;
                    }

                    case 1137711172:
                    {
                        // 594645269 >> 2 is division of a positive int by 4, rounding down; for
                        // example, 13 >> 2 is 3. The comparison fails for any input whose hash
                        // matched but whose text does not equal the entry, and that input then
                        // reaches the break below.
                        if (a == StringTable.StringTable.GetString2(594645269 >> 2 ^ 148771235))
                        {
                            return FindAccessFormIndex(StringTable.StringTable.GetString2(-970542865 ^ -970666059));
                        }

                        break;
                    }

                    case 1188044029:
                    {
                        // This subtracts a positive value from a negative one. When the true
                        // result lies below int.MinValue, unchecked wraps it by adding 2^32, which
                        // gives a positive key. The literal pair must be kept exactly as written,
                        // because a change in either operand shifts the key.
                        if (a == StringTable.StringTable.GetString2(unchecked(-1773616239 - 2088887090) ^ 432313775))
                        {
                            return FindAccessFormIndex(StringTable.StringTable.GetString2(-1617412706 ^ -1617280278));
                        }

                        break;
                    }

                    case 1171266410:
                    {
                        if (a == StringTable.StringTable.GetString2(unchecked(-151842137 - 1027628168) ^ -1179597851))
                        {
                            return FindAccessFormIndex(StringTable.StringTable.GetString2(-844885141 ^ -844731139));
                        }

                        break;
                    }

                    case 1087378315:
                    {
                        if (a == StringTable.StringTable.GetString2(unchecked(1198918779 - 2044381714) ^ -845597587))
                        {
                            return FindAccessFormIndex(StringTable.StringTable.GetString2(-1087557395 ^ -215485804 ^ 1275641291));
                        }

                        break;
                    }

                    case 1070600696:
                    {
                        if (a == StringTable.StringTable.GetString2(~1967697360 ^ -1967840223))
                        {
                            return FindAccessFormIndex(StringTable.StringTable.GetString2(-492266871 >> 3 ^ -61379453));
                        }

                        break;
                    }

                    case 1120933553:
                    {
                        if (a == StringTable.StringTable.GetString2(-1900315197 ^ -1900475429))
                        {
                            return FindAccessFormIndex(StringTable.StringTable.GetString2(844479089 ^ 844612997));
                        }

                        break;
                    }

                    case 1104155934:
                    {
                        if (a == StringTable.StringTable.GetString2(1916253098 ^ 1916126600))
                        {
                            return FindAccessFormIndex(StringTable.StringTable.GetString2(783123034 ^ 783221322));
                        }

                        break;
                    }

                    case 1020267839:
                    {
                        if (a == StringTable.StringTable.GetString2(-844885141 ^ -844733113))
                        {
                            return FindAccessFormIndex(StringTable.StringTable.GetString2(1320919480 ^ 1320755592));
                        }

                        break;
                    }

                    case 4158908713:
                    {
                        if (a == StringTable.StringTable.GetString2(-1006833710 ^ -1006724636))
                        {
                            return FindAccessFormIndex(StringTable.StringTable.GetString2(443561907 ^ 443725799));
                        }

                        break;
                    }

                    case 4108575856:
                    {
                        // A mismatch in this comparison, like in every other section, ends at the
                        // -1 return. It does not try sections with other labels, even if one of
                        // their comparison strings would equal the input, because the switch
                        // reaches only the section whose label equals the hash.
                        if (a == StringTable.StringTable.GetString2(1984767224 ^ 1984910008))
                        {
                            return FindAccessFormIndex(StringTable.StringTable.GetString2(523185688 ^ 523087456));
                        }

                        break;
                    }

                    case 4125353475:
                    {
                        if (a == StringTable.StringTable.GetString2(-1392940562 << 6 ^ 1045958090))
                        {
                            return FindAccessFormIndex(StringTable.StringTable.GetString2(890639164 >> 2 ^ 222757969));
                        }

                        break;
                    }

                    case 4209241570:
                    {
                        if (a == StringTable.StringTable.GetString2(-1617412706 ^ -1617278006))
                        {
                            return FindAccessFormIndex(StringTable.StringTable.GetString2(1451830473 << 6 ^ -1572228478));
                        }

                        break;
                    }

                    case 4226019189:
                    {
                        if (a == StringTable.StringTable.GetString2(unchecked(830306330 - -655362845) ^ 1485829481))
                        {
                            return FindAccessFormIndex(StringTable.StringTable.GetString2(-157420375 ^ -157322163));
                        }

                        break;
                    }

                    case 427816014:
                    {
                        if (a == StringTable.StringTable.GetString2(1257761383 ^ 1257610255))
                        {
                            return FindAccessFormIndex(StringTable.StringTable.GetString2(-566376396 ^ -566277840));
                        }

                        break;
                    }

                    case 411038395:
                    {
                        if (a == StringTable.StringTable.GetString2(1483675461 ^ 1483563319))
                        {
                            return FindAccessFormIndex(StringTable.StringTable.GetString2(1087003882 ^ -259550990 ^ -1336980172));
                        }

                        break;
                    }

                    case 394260776:
                    {
                        if (a == StringTable.StringTable.GetString2(~1967697360 ^ -1967840173))
                        {
                            return FindAccessFormIndex(StringTable.StringTable.GetString2(unchecked(-(1438627681)) ^ -1438463539));
                        }

                        break;
                    }

                    case 511704109:
                    {
                        if (a == StringTable.StringTable.GetString2(-2104748461 ^ -2104598315))
                        {
                            return FindAccessFormIndex(StringTable.StringTable.GetString2(1942778350 ^ 1942941844));
                        }

                        break;
                    }

                    case 1135870971:
                    {
                        if (a == StringTable.StringTable.GetString2(unchecked(-(-1163050068)) ^ 1162922692))
                        {
                            return FindAccessFormIndex(StringTable.StringTable.GetString2(-426321768 ^ -426485442));
                        }

                        break;
                    }

                    case 1152648590:
                    {
                        // The sign of an XOR result is the XOR of the operands' sign bits. Two
                        // negative operands give a non-negative value; for example, -1 ^ -2 is 1.
                        // A third operand then sets the final sign by its own sign bit, which
                        // makes keys built from mixed-sign chains hard to read off by eye.
                        if (a == StringTable.StringTable.GetString2(-668339857 ^ 766590919 ^ -174409678))
                        {
                            return FindAccessFormIndex(StringTable.StringTable.GetString2(1473887095 ^ 1473985215));
                        }

                        break;
                    }

                    case 1169426209:
                    {
                        if (a == StringTable.StringTable.GetString2(-715086434 ^ -714943686))
                        {
                            return FindAccessFormIndex(StringTable.StringTable.GetString2(unchecked(-1577891880 - -1941986335) ^ 363930141));
                        }

                        break;
                    }

                    case 1186203828:
                    {
                        if (a == StringTable.StringTable.GetString2(unchecked(1490324054 + -1726259448) ^ -236085264))
                        {
                            return FindAccessFormIndex(StringTable.StringTable.GetString2(1483675461 ^ 1483576663));
                        }

                        break;
                    }

                    case 1202981447:
                    {
                        if (a == StringTable.StringTable.GetString2(-144061167 ^ -143934551))
                        {
                            return FindAccessFormIndex(StringTable.StringTable.GetString2(172830038 ^ 172994412));
                        }

                        break;
                    }

                    case 1219759066:
                    {
                        if (a == StringTable.StringTable.GetString2(1297863508 ^ 1297720726))
                        {
                            return FindAccessFormIndex(StringTable.StringTable.GetString2(1320919480 ^ 1320756206));
                        }

                        break;
                    }

                    case 1236536685:
                    {
                        if (a == StringTable.StringTable.GetString2(120645507 >> 3 ^ 14969404))
                        {
                            return FindAccessFormIndex(StringTable.StringTable.GetString2(unchecked(-1246454453 - 1363828325) ^ 1684585626));
                        }

                        break;
                    }

                    case 984872400:
                    {
                        if (a == StringTable.StringTable.GetString2(unchecked(-837138938 - 974358897) ^ -1811625405))
                        {
                            return FindAccessFormIndex(StringTable.StringTable.GetString2(-699391404 ^ -699227960));
                        }

                        break;
                    }

                    case 1001650019:
                    {
                        if (a == StringTable.StringTable.GetString2(1663592410 ^ 1663701306))
                        {
                            return FindAccessFormIndex(StringTable.StringTable.GetString2(unchecked(-151842137 - 1027628168) ^ -1179634473));
                        }

                        break;
                    }

                    case 3351870528:
                    {
                        if (a == StringTable.StringTable.GetString2(-1073899485 ^ -1073746231))
                        {
                            return FindAccessFormIndex(StringTable.StringTable.GetString2(1087003882 ^ -259550990 ^ -1336979716));
                        }

                        break;
                    }

                    case 3402203385:
                    {
                        if (a == StringTable.StringTable.GetString2(unchecked(-(1438627681)) ^ -1438499221))
                        {
                            return FindAccessFormIndex(StringTable.StringTable.GetString2(890639164 >> 2 ^ 222758855));
                        }

                        break;
                    }

                    case 3385425766:
                    {
                        if (a == StringTable.StringTable.GetString2(unchecked(-533574636 - 1722370307) ^ 2039182831))
                        {
                            return FindAccessFormIndex(StringTable.StringTable.GetString2(443561907 ^ 443724949));
                        }

                        break;
                    }

                    case 3435758623:
                    {
                        if (a == StringTable.StringTable.GetString2(unchecked(-(-469257057)) ^ 469384297))
                        {
                            return FindAccessFormIndex(StringTable.StringTable.GetString2(unchecked(-255096722 + -1468754158) ^ -1723687728));
                        }

                        break;
                    }

                    case 3418981004:
                    {
                        // Adding a negative int to a positive int can never leave the int range.
                        // Here unchecked has no effect on the sum, and the expression would
                        // compile the same without it. The wrapper matters only for sums and
                        // differences whose operands push past the range limits.
                        if (a == StringTable.StringTable.GetString2(unchecked(-1513597700 + 357454206) ^ -1156263576))
                        {
                            return FindAccessFormIndex(StringTable.StringTable.GetString2(1139403553 ^ 1139501137));
                        }

                        break;
                    }

                    case 3469313861:
                    {
                        if (a == StringTable.StringTable.GetString2(1757446115 ^ 1757546751))
                        {
                            return FindAccessFormIndex(StringTable.StringTable.GetString2(-699391404 ^ -699227712));
                        }

                        break;
                    }

                    case 3452536242:
                    {
                        if (a == StringTable.StringTable.GetString2(650809123 >> 3 ^ 81471170))
                        {
                            return FindAccessFormIndex(StringTable.StringTable.GetString2(1473887095 ^ 1473984691));
                        }

                        break;
                    }

                    case 3502869099:
                    {
                        if (a == StringTable.StringTable.GetString2(-1617412706 ^ -1617278290))
                        {
                            return FindAccessFormIndex(StringTable.StringTable.GetString2(1893170179 ^ 1893072865));
                        }

                        break;
                    }

                    case 180055312:
                    {
                        if (a == StringTable.StringTable.GetString2(~830851839 ^ -830979526))
                        {
                            return FindAccessFormIndex(StringTable.StringTable.GetString2(unchecked(1198918779 - 2044381714) ^ -845445087));
                        }

                        break;
                    }

                    case 247165788:
                    {
                        // -1161429406 >> 1 is an arithmetic shift of a negative int. The sign bit
                        // is copied in from the left, so the result stays negative and rounds
                        // toward negative infinity; for example, -7 >> 1 is -4, whereas -7 / 2 is
                        // -3. Writing such a key with / instead of >> would select a different
                        // entry for odd operands.
                        if (a == StringTable.StringTable.GetString2(-1161429406 >> 1 ^ -580876169))
                        {
                            return FindAccessFormIndex(StringTable.StringTable.GetString2(-566376396 ^ -566277072));
                        }

                        break;
                    }

                    case 297498645:
                    {
                        if (a == StringTable.StringTable.GetString2(783123034 ^ 783283464))
                        {
                            return FindAccessFormIndex(StringTable.StringTable.GetString2(1916253098 ^ 1916090292));
                        }

                        break;
                    }

                    case 280721026:
                    {
                        if (a == StringTable.StringTable.GetString2(-1392940562 << 6 ^ 1045957854))
                        {
                            return FindAccessFormIndex(StringTable.StringTable.GetString2(443561907 ^ 443724683));
                        }

                        break;
                    }

                    case 331053883:
                    {
                        if (a == StringTable.StringTable.GetString2(2104703635 ^ 2104577529))
                        {
                            return FindAccessFormIndex(StringTable.StringTable.GetString2(-1161429406 >> 1 ^ -580766343));
                        }

                        break;
                    }

                    case 2269365643:
                    {
                        if (a == StringTable.StringTable.GetString2(1844724841 ^ 1844851487))
                        {
                            return FindAccessFormIndex(StringTable.StringTable.GetString2(-500968699 ^ -501131429));
                        }

                        break;
                    }

                    case 2286143262:
                    {
                        if (a == StringTable.StringTable.GetString2(1474374209 ^ 916382754 ^ 1635629537))
                        {
                            return FindAccessFormIndex(StringTable.StringTable.GetString2(-426321768 ^ -426484710));
                        }

                        break;
                    }

                    case 2302920881:
                    {
                        if (a == StringTable.StringTable.GetString2(-715086434 ^ -714943984))
                        {
                            return FindAccessFormIndex(StringTable.StringTable.GetString2(-970542865 ^ -970705855));
                        }

                        break;
                    }

                    case 2319698500:
                    {
                        if (a == StringTable.StringTable.GetString2(1473887095 ^ 1474022637))
                        {
                            return FindAccessFormIndex(StringTable.StringTable.GetString2(1485183426 ^ 1485085976));
                        }

                        break;
                    }

                    case 2336476119:
                    {
                        if (a == StringTable.StringTable.GetString2(-1617412706 ^ -1617278408))
                        {
                            return FindAccessFormIndex(StringTable.StringTable.GetString2(-702945589 ^ -702848463));
                        }

                        break;
                    }

                    case 2353253738:
                    {
                        if (a == StringTable.StringTable.GetString2(1297863508 ^ 1297720550))
                        {
                            return FindAccessFormIndex(StringTable.StringTable.GetString2(1139403553 ^ 1139502655));
                        }

                        break;
                    }

                    case 2370031357:
                    {
                        if (a == StringTable.StringTable.GetString2(-844885141 ^ -844733227))
                        {
                            return FindAccessFormIndex(StringTable.StringTable.GetString2(594645269 >> 2 ^ 148824331));
                        }

                        break;
                    }

                    case 2118367072:
                    {
                        if (a == StringTable.StringTable.GetString2(1139403553 ^ 1139514603))
                        {
                            return FindAccessFormIndex(StringTable.StringTable.GetString2(1496851848 ^ 1497014284));
                        }

                        break;
                    }

                    case 2135144691:
                    {
                        if (a == StringTable.StringTable.GetString2(-2092720775 << 3 ^ 438213662))
                        {
                            return FindAccessFormIndex(StringTable.StringTable.GetString2(-500968699 ^ -501131587));
                        }

                        break;
                    }

                    case 2863678817:
                    {
                        if (a == StringTable.StringTable.GetString2(unchecked(-(-817955613)) ^ 818115839))
                        {
                            return FindAccessFormIndex(StringTable.StringTable.GetString2(~1478348767 ^ -1478445628));
                        }

                        break;
                    }

                    case 2846901198:
                    {
                        if (a == StringTable.StringTable.GetString2(172830038 ^ 172972710))
                        {
                            return FindAccessFormIndex(StringTable.StringTable.GetString2(1358075176 ^ 1357910840));
                        }

                        break;
                    }

                    case 2830123579:
                    {
                        if (a == StringTable.StringTable.GetString2(-426321768 ^ -426463386))
                        {
                            return FindAccessFormIndex(StringTable.StringTable.GetString2(960977845 ^ 960880005));
                        }

                        break;
                    }

                    case 2813345960:
                    {
                        if (a == StringTable.StringTable.GetString2(unchecked(-(-817955613)) ^ 818117393))
                        {
                            return FindAccessFormIndex(StringTable.StringTable.GetString2(1916253098 ^ 1916089854));
                        }

                        break;
                    }

                    case 2930789293:
                    {
                        if (a == StringTable.StringTable.GetString2(unchecked(-381207570 - -1736924280) ^ 1355604092))
                        {
                            return FindAccessFormIndex(StringTable.StringTable.GetString2(1757446115 ^ 1757608289));
                        }

                        break;
                    }

                    case 2914011674:
                    {
                        if (a == StringTable.StringTable.GetString2(718239629 ^ 718081957))
                        {
                            return FindAccessFormIndex(StringTable.StringTable.GetString2(-426321768 ^ -426484164));
                        }

                        break;
                    }

                    case 2897234055:
                    {
                        if (a == StringTable.StringTable.GetString2(unchecked(-1577891880 - -1941986335) ^ 363977665))
                        {
                            // The left shift by 5 multiplies by 32 modulo 2^32. Any of the
                            // operand's top five bits that are set are discarded, so two different
                            // literals can give the same shifted base. Only the combined XOR
                            // result decides which table string becomes the lookup name.
                            return FindAccessFormIndex(StringTable.StringTable.GetString2(-1441687334 << 5 ^ 1110547852));
                        }

                        break;
                    }

                    case 2880456436:
                    {
                        if (a == StringTable.StringTable.GetString2(-500968699 ^ -501109951))
                        {
                            return FindAccessFormIndex(StringTable.StringTable.GetString2(1084379799 >> 6 ^ 16780564));
                        }

                        break;
                    }

                    case 2729457865:
                    {
                        if (a == StringTable.StringTable.GetString2(1893170179 ^ 1893008465))
                        {
                            return FindAccessFormIndex(StringTable.StringTable.GetString2(-702945589 ^ -702848967));
                        }

                        break;
                    }

                    case 2154476026:
                    {
                        if (a == StringTable.StringTable.GetString2(1614549262 ^ 1614702958))
                        {
                            return FindAccessFormIndex(StringTable.StringTable.GetString2(-395201980 << 6 ^ 476976658));
                        }

                        break;
                    }

                    case 2137698407:
                    {
                        if (a == StringTable.StringTable.GetString2(2104703635 ^ 2104574719))
                        {
                            return FindAccessFormIndex(StringTable.StringTable.GetString2(867080685 ^ 866918109));
                        }

                        break;
                    }

                    case 2120920788:
                    {
                        if (a == StringTable.StringTable.GetString2(~-642583602 ^ 642741321))
                        {
                            return FindAccessFormIndex(StringTable.StringTable.GetString2(-2104748461 ^ -2104585981));
                        }

                        break;
                    }

                    case 2104143169:
                    {
                        if (a == StringTable.StringTable.GetString2(1473887095 ^ 1474020339))
                        {
                            return FindAccessFormIndex(StringTable.StringTable.GetString2(1133865176 ^ 1134030764));
                        }

                        break;
                    }

                    case 2087365550:
                    {
                        if (a == StringTable.StringTable.GetString2(-832621652 ^ -832746692))
                        {
                            return FindAccessFormIndex(StringTable.StringTable.GetString2(unchecked(-533574636 - 1722370307) ^ 2039186565));
                        }

                        break;
                    }

                    case 2070587931:
                    {
                        if (a == StringTable.StringTable.GetString2(-715086434 ^ -714941182))
                        {
                            return FindAccessFormIndex(StringTable.StringTable.GetString2(-2092720775 << 3 ^ 438201458));
                        }

                        break;
                    }

                    case 2053810312:
                    {
                        if (a == StringTable.StringTable.GetString2(unchecked(-255096722 + -1468754158) ^ -1723701464))
                        {
                            return FindAccessFormIndex(StringTable.StringTable.GetString2(~-642583602 ^ 642747369));
                        }

                        break;
                    }

                    case 2037032693:
                    {
                        if (a == StringTable.StringTable.GetString2(523185688 ^ 523065004))
                        {
                            return FindAccessFormIndex(StringTable.StringTable.GetString2(1208235251 ^ 1208398605));
                        }

                        break;
                    }

                    case 2020255074:
                    {
                        if (a == StringTable.StringTable.GetString2(867080685 ^ 866967853))
                        {
                            // A left shift by 6 on an int keeps only the low 26 bits of the
                            // operand, moved up six places. For example, 3 << 6 is 192, and a set
                            // bit 26 or higher is lost. The result is then XORed with the second
                            // literal to form the key.
                            return FindAccessFormIndex(StringTable.StringTable.GetString2(508958356 << 6 ^ -1786303202));
                        }

                        break;
                    }

                    case 4059422974:
                    {
                        if (a == StringTable.StringTable.GetString2(1208235251 ^ 1208372287))
                        {
                            return FindAccessFormIndex(StringTable.StringTable.GetString2(-1900315197 ^ -1900415615));
                        }

                        break;
                    }

                    case 4076200593:
                    {
                        if (a == StringTable.StringTable.GetString2(1320919480 ^ 1320802658))
                        {
                            return FindAccessFormIndex(StringTable.StringTable.GetString2(844478017 << 6 ^ -1787881432));
                        }

                        break;
                    }

                    case 4025867736:
                    {
                        if (a == StringTable.StringTable.GetString2(-1392940562 << 6 ^ 1045955432))
                        {
                            return FindAccessFormIndex(StringTable.StringTable.GetString2(718239629 ^ 718143237));
                        }

                        break;
                    }

                    case 4042645355:
                    {
                        if (a == StringTable.StringTable.GetString2(~388814184 ^ -388935071))
                        {
                            return FindAccessFormIndex(StringTable.StringTable.GetString2(unchecked(-1513597700 + 357454206) ^ -1156305206));
                        }

                        break;
                    }

                    case 4126533450:
                    {
                        if (a == StringTable.StringTable.GetString2(2104703635 ^ 2104574871))
                        {
                            // Subtracting a negative number adds its magnitude. When the true
                            // result passes int.MaxValue, the unchecked context wraps it to a
                            // negative number; for example, unchecked(int.MaxValue - -1) is
                            // int.MinValue. Without unchecked, an expression that overflows in
                            // this way is rejected at compile time.
                            return FindAccessFormIndex(StringTable.StringTable.GetString2(unchecked(2121285757 - -567432351) ^ -1606410810));
                        }

                        break;
                    }

                    case 4143311069:
                    {
                        if (a == StringTable.StringTable.GetString2(unchecked(1171175830 - -1366863289) ^ -1757077923))
                        {
                            return FindAccessFormIndex(StringTable.StringTable.GetString2(-1747812338 ^ -1747973876));
                        }

                        break;
                    }

                    case 4092978212:
                    {
                        if (a == StringTable.StringTable.GetString2(2104703635 ^ 2104574899))
                        {
                            return FindAccessFormIndex(StringTable.StringTable.GetString2(unchecked(571327481 + -1657432764) ^ -1086205931));
                        }

                        break;
                    }

                    case 4109755831:
                    {
                        if (a == StringTable.StringTable.GetString2(unchecked(-(-1235189090)) ^ 1235027020))
                        {
                            return FindAccessFormIndex(StringTable.StringTable.GetString2(-625316183 ^ -625416197));
                        }

                        break;
                    }

                    case 1559470485:
                    {
                        if (a == StringTable.StringTable.GetString2(-702945589 ^ -702832649))
                        {
                            return FindAccessFormIndex(StringTable.StringTable.GetString2(1485183426 ^ 1485082814));
                        }

                        break;
                    }

                    case 1509137628:
                    {
                        if (a == StringTable.StringTable.GetString2(~1967697360 ^ -1967838361))
                        {
                            return FindAccessFormIndex(StringTable.StringTable.GetString2(1133865176 ^ 1134027078));
                        }

                        break;
                    }

                    case 1525915247:
                    {
                        if (a == StringTable.StringTable.GetString2(844478017 << 6 ^ -1787827948))
                        {
                            return FindAccessFormIndex(StringTable.StringTable.GetString2(unchecked(1198918779 - 2044381714) ^ -845558825));
                        }

                        break;
                    }

                    case 1475582390:
                    {
                        if (a == StringTable.StringTable.GetString2(1483675461 ^ 1483566629))
                        {
                            return FindAccessFormIndex(StringTable.StringTable.GetString2(unchecked(-(-1235189090)) ^ 1235088512));
                        }

                        break;
                    }

                    case 1492360009:
                    {
                        if (a == StringTable.StringTable.GetString2(1139403553 ^ 1139511885))
                        {
                            // A sum of two positive ints overflows only if the true sum exceeds
                            // int.MaxValue, in which case unchecked wraps it to a negative value.
                            // If the sum stays in range, the wrapper is inert. Either way the key
                            // is fixed, and this section calls FindAccessFormIndex only when the
                            // input matched exactly.
                            return FindAccessFormIndex(StringTable.StringTable.GetString2(unchecked(1028852686 + 809886998) ^ 1838840556));
                        }

                        break;
                    }

                    case 1442027152:
                    {
                        if (a == StringTable.StringTable.GetString2(1984767224 ^ 1984912768))
                        {
                            return FindAccessFormIndex(StringTable.StringTable.GetString2(1751747483 ^ 1751843253));
                        }

                        break;
                    }

                    case 1458804771:
                    {
                        if (a == StringTable.StringTable.GetString2(1942778350 ^ 1942882410))
                        {
                            return FindAccessFormIndex(StringTable.StringTable.GetString2(unchecked(-1577891880 - -1941986335) ^ 363932075));
                        }

                        break;
                    }

                    case 1676913818:
                    {
                        if (a == StringTable.StringTable.GetString2(-295551850 ^ -295680762))
                        {
                            return FindAccessFormIndex(StringTable.StringTable.GetString2(unchecked(571327481 + -1657432764) ^ -1086204993));
                        }

                        break;
                    }

                    case 1693691437:
                    {
                        if (a == StringTable.StringTable.GetString2(341681863 ^ 341827419))
                        {
                            return FindAccessFormIndex(StringTable.StringTable.GetString2(783123034 ^ 783223036));
                        }

                        break;
                    }

                    case 4169627327:
                    {
                        if (a == StringTable.StringTable.GetString2(1483675461 ^ 1483566829))
                        {
                            return FindAccessFormIndex(StringTable.StringTable.GetString2(unchecked(-837138938 - 974358897) ^ -1811663293));
                        }

                        break;
                    }

                    case 4152849708:
                    {
                        if (a == StringTable.StringTable.GetString2(-699391404 ^ -699245598))
                        {
                            return FindAccessFormIndex(StringTable.StringTable.GetString2(-2092720775 << 3 ^ 438198488));
                        }

                        break;
                    }

                    case 4203182565:
                    {
                        if (a == StringTable.StringTable.GetString2(121189729 ^ 121326757))
                        {
                            return FindAccessFormIndex(StringTable.StringTable.GetString2(-1392940562 << 6 ^ 1046016188));
                        }

                        break;
                    }

                    case 4186404946:
                    {
                        if (a == StringTable.StringTable.GetString2(-844885141 ^ -844731719))
                        {
                            return FindAccessFormIndex(StringTable.StringTable.GetString2(-395201980 << 6 ^ 476977766));
                        }

                        break;
                    }

                    case 4102516851:
                    {
                        if (a == StringTable.StringTable.GetString2(unchecked(-1970451356 - 279807643) ^ 2044574761))
                        {
                            return FindAccessFormIndex(StringTable.StringTable.GetString2(~830851839 ^ -830947694));
                        }

                        break;
                    }

                    case 3736935100:
                    {
                        if (a == StringTable.StringTable.GetString2(-1239388477 ^ -1239279827))
                        {
                            return FindAccessFormIndex(StringTable.StringTable.GetString2(53269270 ^ 53369044));
                        }

                        break;
                    }

                    case 3787267957:
                    {
                        if (a == StringTable.StringTable.GetString2(1984767224 ^ 1984912642))
                        {
                            return FindAccessFormIndex(StringTable.StringTable.GetString2(783123034 ^ 783223210));
                        }

                        break;
                    }

                    case 3770490338:
                    {
                        if (a == StringTable.StringTable.GetString2(unchecked(-1577891880 - -1941986335) ^ 363977201))
                        {
                            return FindAccessFormIndex(StringTable.StringTable.GetString2(1984767224 ^ 1984932064));
                        }

                        break;
                    }

                    case 3686602243:
                    {
                        if (a == StringTable.StringTable.GetString2(1080837847 ^ 1080966341))
                        {
                            return FindAccessFormIndex(StringTable.StringTable.GetString2(-1087557395 ^ -215485804 ^ 1275612727));
                        }

                        break;
                    }

                    case 3669824624:
                    {
                        if (a == StringTable.StringTable.GetString2(unchecked(-1513597700 + 357454206) ^ -1156260764))
                        {
                            return FindAccessFormIndex(StringTable.StringTable.GetString2(1485183426 ^ 1485084090));
                        }

                        break;
                    }

                    case 3720157481:
                    {
                        if (a == StringTable.StringTable.GetString2(1051817594 << 4 ^ -350937718))
                        {
                            // Both keys in this section begin with a complemented literal. ~x
                            // equals -x - 1, so ~1362406075 is a negative constant one below the
                            // negated literal. It is XORed with a different right operand in each
                            // key so that the two keys select different entries.
                            return FindAccessFormIndex(StringTable.StringTable.GetString2(~1362406075 ^ -1362503200));
                        }

                        break;
                    }

                    case 3709944311:
                    {
                        if (a == StringTable.StringTable.GetString2(-715086434 ^ -714940504))
                        {
                            return FindAccessFormIndex(StringTable.StringTable.GetString2(-2060120776 ^ -2059959840));
                        }

                        break;
                    }

                    case 3726721930:
                    {
                        if (a == StringTable.StringTable.GetString2(-1500320458 ^ -1500473484))
                        {
                            return FindAccessFormIndex(StringTable.StringTable.GetString2(~797863334 ^ -797761885));
                        }

                        break;
                    }

                    case 3047828294:
                    {
                        // Shifting a negative int left by 1 doubles it modulo 2^32. The result can
                        // turn positive if bit 30 of the operand is clear; for example,
                        // int.MinValue << 1 is 0. This follows from the bit layout, not from
                        // overflow checking, which never applies to shifts.
                        if (a == StringTable.StringTable.GetString2(-1890048978 << 1 ^ 514994706))
                        {
                            return FindAccessFormIndex(StringTable.StringTable.GetString2(867080685 ^ 866915571));
                        }

                        break;
                    }

                    case 3031050675:
                    {
                        if (a == StringTable.StringTable.GetString2(unchecked(1087424773 + -1729382709) ^ -641858166))
                        {
                            return FindAccessFormIndex(StringTable.StringTable.GetString2(-1263446301 ^ -1263281191));
                        }

                        break;
                    }

                    case 3014273056:
                    {
                        if (a == StringTable.StringTable.GetString2(unchecked(1245393705 + 358627757) ^ 1603868336))
                        {
                            return FindAccessFormIndex(StringTable.StringTable.GetString2(1145022130 ^ 1144859628));
                        }

                        break;
                    }

                    case 3131716389:
                    {
                        if (a == StringTable.StringTable.GetString2(1257761383 ^ 1257607189))
                        {
                            // The key uses the same three-literal XOR form as in earlier sections.
                            // Grouping does not matter, but every literal does, so copying the
                            // chain from a neighbouring section without changing all three values
                            // would request that section's entry instead.
                            return FindAccessFormIndex(StringTable.StringTable.GetString2(-1601749776 ^ -1361259728 ^ 240739002));
                        }

                        break;
                    }

                    case 3114938770:
                    {
                        if (a == StringTable.StringTable.GetString2(~2135269751 ^ -2135415562))
                        {
                            return FindAccessFormIndex(StringTable.StringTable.GetString2(1542543350 << 1 ^ -1210047888));
                        }

                        break;
                    }

                    case 3098161151:
                    {
                        if (a == StringTable.StringTable.GetString2(unchecked(1087424773 + -1729382709) ^ -641858214))
                        {
                            return FindAccessFormIndex(StringTable.StringTable.GetString2(-668339857 ^ 766590919 ^ -174439576));
                        }

                        break;
                    }

                    case 3081383532:
                    {
                        if (a == StringTable.StringTable.GetString2(120645507 >> 3 ^ 14968422))
                        {
                            return FindAccessFormIndex(StringTable.StringTable.GetString2(844479089 ^ 844576681));
                        }

                        break;
                    }

                    case 3198826865:
                    {
                        if (a == StringTable.StringTable.GetString2(1243953438 ^ 1244087228))
                        {
                            // Both keys here share the left operand 1243953438 and differ only in
                            // the right operand, so the comparison string and the lookup name are
                            // distinct entries. Any rewrite of one key must leave the other as it
                            // is.
                            return FindAccessFormIndex(StringTable.StringTable.GetString2(1243953438 ^ 1244116202));
                        }

                        break;
                    }

                    case 3182049246:
                    {
                        if (a == StringTable.StringTable.GetString2(unchecked(1245393705 + 358627757) ^ 1603868280))
                        {
                            return FindAccessFormIndex(StringTable.StringTable.GetString2(unchecked(-1970451356 - 279807643) ^ 2044545987));
                        }

                        break;
                    }

                    // This label is smaller than the labels around it. The placement does not
                    // affect matching, because each section is reached only through its own label.
                    // An input reaches this section only when its hash equals 1893886658, and it
                    // proceeds to the lookup only on an exact text match.
                    case 1893886658:
                    {
                        if (a == StringTable.StringTable.GetString2(1542543350 << 1 ^ -1210002090))
                        {
                            return FindAccessFormIndex(StringTable.StringTable.GetString2(1573173967 ^ 1573270743));
                        }

                        break;
                    }

                    case 3000049153:
                    {
                        if (a == StringTable.StringTable.GetString2(unchecked(2121285757 - -567432351) ^ -1606357036))
                        {
                            return FindAccessFormIndex(StringTable.StringTable.GetString2(~1745065628 ^ -1744902329));
                        }

                        break;
                    }

                    case 2949716296:
                    {
                        if (a == StringTable.StringTable.GetString2(508958356 << 6 ^ -1786257452))
                        {
                            return FindAccessFormIndex(StringTable.StringTable.GetString2(-2060120776 ^ -2059959548));
                        }

                        break;
                    }

                    case 2966493915:
                    {
                        if (a == StringTable.StringTable.GetString2(~1362406075 ^ -1362546780))
                        {
                            return FindAccessFormIndex(StringTable.StringTable.GetString2(172830038 ^ 172991232));
                        }

                        break;
                    }

                    // This is the last section. A new entry is added as another section of this
                    // shape: a new hash label, a comparison key, a lookup key, and a closing
                    // break, so that an input whose hash matches but whose text differs still
                    // reaches -1.
                    case 3033604391:
                    {
                        if (a == StringTable.StringTable.GetString2(-1006833710 ^ -1006725826))
                        {
                            return FindAccessFormIndex(StringTable.StringTable.GetString2(1358075176 ^ 1357912926));
                        }

                        break;
                    }
            }

            // Control reaches this line in two cases: no label equals the hash, or the matching
            // section's comparison failed and broke out of the switch. This -1 is the only value
            // the method produces itself. Every other result comes back unchanged from
            // FindAccessFormIndex.
            return -1;
        }
    }
}
