/*
 * Gives the rest of the assembly typed, read-only access to images and byte arrays held in its
 * embedded resources. One ResourceManager is built on first use and then cached in a static field.
 * It is built from a base name returned by StringTable.StringTable.GetString2 and from the
 * assembly that contains MainResource. Each property other than ResourceManager and Culture asks
 * that manager for an object by a name fetched the same way, passes the current Culture value, and
 * casts the result to Bitmap or byte[]. Before any static member runs, the static constructor
 * calls EmbeddedResources.EmbeddedAssemblyLoader.EnsureInitialized.
 */
namespace ValdaLor.Sources {
    /// <summary>
    /// Marks every member as non-user code, so a debugger with Just My Code enabled steps over
    /// these getters instead of into them.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    internal class MainResource {
        
        /// <summary>
        /// Backing field for ResourceManager; it is null until that getter first runs, and after
        /// that the same instance is handed to every caller.
        /// </summary>
        private static global::System.Resources.ResourceManager resourceMan;
        
        /// <summary>
        /// Culture passed to every GetObject call below; it starts as null, and with null the
        /// ResourceManager resolves items for the current thread's UI culture, falling back through
        /// parent cultures to the neutral resources.
        /// </summary>
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        internal MainResource() {
        }

        /// <summary>
        /// Advanced browsability hides this member from IntelliSense in editors set to hide
        /// advanced members; it is still callable as normal.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                // Lazy creation: only the first read finds the field null and builds the manager,
                // and later reads go straight to the return.
                if ((object.ReferenceEquals(resourceMan, null))) {
                    // The base name from the string table and typeof(MainResource).Assembly
                    // together tell the manager which embedded resource set to open; a wrong name
                    // does not fail here, because ResourceManager only throws
                    // MissingManifestResourceException when the first lookup through GetObject
                    // finds no matching set.
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager(StringTable.StringTable.GetString2(571327481 - 1657432764 ^ -1086110655), typeof(MainResource).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        /// <summary>
        /// Overrides the culture for all lookups made through the properties of this class; because
        /// the field is static, a change affects every later read anywhere in the application.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                // No check is made on the assigned value; setting null restores the default lookup
                // by the current UI culture.
                resourceCulture = value;
            }
        }
        
        internal static System.Drawing.Bitmap AddCircle_16 {
            get {
                // GetObject returns null when no item with this name exists in the culture
                // fallback chain, and casting null to Bitmap gives null rather than an exception,
                // so callers must allow for a null image; an item stored under this name with
                // another type makes the cast throw InvalidCastException.
                object obj = ResourceManager.GetObject(StringTable.StringTable.GetString2(1542543350 << 1 ^ -1209880028), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static byte[] B_Koodak {
            get {
                // Binary items come back from GetObject as byte arrays, so this and the next two
                // properties cast to byte[] rather than Bitmap; a missing item again yields null.
                object obj = ResourceManager.GetObject(StringTable.StringTable.GetString2(1139403553 ^ 1139406533), resourceCulture);
                return ((byte[])(obj));
            }
        }
        
        internal static byte[] B_Yekan {
            get {
                // Same lookup path as B_Koodak, differing only in the name passed to GetObject.
                object obj = ResourceManager.GetObject(StringTable.StringTable.GetString2(1163050068 ^ 1163043244), resourceCulture);
                return ((byte[])(obj));
            }
        }
        
        internal static byte[] B_Yekan_En {
            get {
                // The key here is computed from an integer expression before the call, just like
                // the other properties, so changing the expression changes which item is read.
                object obj = ResourceManager.GetObject(StringTable.StringTable.GetString2(-1960410022 + 1388889195 ^ -571517233), resourceCulture);
                return ((byte[])(obj));
            }
        }
        
        internal static global::System.Drawing.Bitmap CancleCircle_16 {
            get {
                // Reading any property goes through the ResourceManager getter, so whichever
                // property is read first is the one that triggers creation of the shared manager.
                object obj = ResourceManager.GetObject(StringTable.StringTable.GetString2(1051817594 << 4 ^ -350783102), resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static global::System.Drawing.Bitmap CopyCircle_16 {
            get {
                object obj = ResourceManager.GetObject(StringTable.StringTable.GetString2(650809123 >> 3 ^ 81350560), resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static global::System.Drawing.Bitmap DeleteCircle_16 {
            get {
                // Like the other Bitmap properties, this one performs a fresh GetObject lookup on
                // every read instead of keeping its own cached field.
                object obj = ResourceManager.GetObject(StringTable.StringTable.GetString2(-702945589 ^ -702941015), resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static global::System.Drawing.Bitmap DownCircle_16 {
            get {
                object obj = ResourceManager.GetObject(StringTable.StringTable.GetString2(~1362406075 ^ -1362408512), resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static global::System.Drawing.Bitmap EditCircle_16 {
            get {
                // The shift runs before the XOR, because shift operators bind more tightly than ^
                // in C#, and the XOR then produces the integer handed to GetString2.
                object obj = ResourceManager.GetObject(StringTable.StringTable.GetString2(-395201980 << 6 ^ 476876706), resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static global::System.Drawing.Bitmap ExcelCircle_16 {
            get {
                object obj = ResourceManager.GetObject(StringTable.StringTable.GetString2(1051817594 << 4 ^ -350783136), resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static global::System.Drawing.Bitmap InfoCircle_16 {
            get {
                object obj = ResourceManager.GetObject(StringTable.StringTable.GetString2(1051817594 << 4 ^ -350783168), resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static global::System.Drawing.Bitmap LinkBlueCircle_16 {
            get {
                object obj = ResourceManager.GetObject(StringTable.StringTable.GetString2(890639164 >> 2 ^ 222665265), resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static global::System.Drawing.Bitmap LinkGreenCircle_16 {
            get {
                object obj = ResourceManager.GetObject(StringTable.StringTable.GetString2(-702945589 ^ -702940689), resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static global::System.Drawing.Bitmap LinkOrangeCircle_16 {
            get {
                object obj = ResourceManager.GetObject(StringTable.StringTable.GetString2(1080837847 ^ 1080842651), resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static global::System.Drawing.Bitmap LinkPurpleCircle_16 {
            get {
                // unchecked lets the addition wrap around on int overflow rather than be rejected
                // as a constant-overflow error, and the wrapped sum is then XORed.
                object obj = ResourceManager.GetObject(StringTable.StringTable.GetString2(unchecked(1171175830 - -1366863289) ^ -1756923847), resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static global::System.Drawing.Bitmap NotDownCircle_16 {
            get {
                // Same wrapped-sum pattern as LinkPurpleCircle_16; the unchecked keyword is what
                // lets this constant expression compile.
                object obj = ResourceManager.GetObject(StringTable.StringTable.GetString2(unchecked(-942488866 + -1906898420) ^ 1445581642), resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static global::System.Drawing.Bitmap NotUpCircle_16 {
            get {
                object obj = ResourceManager.GetObject(StringTable.StringTable.GetString2(-1749757769 ^ -1749758093), resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static global::System.Drawing.Bitmap OkCircle_16 {
            get {
                object obj = ResourceManager.GetObject(StringTable.StringTable.GetString2(718239629 ^ 718235753), resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static global::System.Drawing.Bitmap PdfCircle_16 {
            get {
                // Addition binds more tightly than ^, so the sum is formed first and then XORed to
                // give the lookup key.
                object obj = ResourceManager.GetObject(StringTable.StringTable.GetString2(-1513597700 + 357454206 ^ -1156138620), resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static global::System.Drawing.Bitmap PrintCircle_16 {
            get {
                // The two XORs are evaluated left to right before the result goes to GetString2.
                object obj = ResourceManager.GetObject(StringTable.StringTable.GetString2(1474545509 ^ -936097339 ^ -1613254982), resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static global::System.Drawing.Bitmap PrintGreen_16 {
            get {
                object obj = ResourceManager.GetObject(StringTable.StringTable.GetString2(-1161429406 >> 1 ^ -580722933), resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static global::System.Drawing.Bitmap PrintGreenCircle_16 {
            get {
                object obj = ResourceManager.GetObject(StringTable.StringTable.GetString2(-837138938 - 974358897 ^ -1811505971), resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static global::System.Drawing.Bitmap PrintOrange_16 {
            get {
                object obj = ResourceManager.GetObject(StringTable.StringTable.GetString2(-1006833710 ^ -1006842032), resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static global::System.Drawing.Bitmap PrintOrangeCircle_16 {
            get {
                object obj = ResourceManager.GetObject(StringTable.StringTable.GetString2(508958356 << 6 ^ -1786411614), resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static global::System.Drawing.Bitmap PrintRollCircle_16 {
            get {
                // The bitwise complement ~ applies to the first literal alone, before the XOR.
                object obj = ResourceManager.GetObject(StringTable.StringTable.GetString2(~797863334 ^ -797855081), resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static global::System.Drawing.Bitmap SettingsCircle_16 {
            get {
                object obj = ResourceManager.GetObject(StringTable.StringTable.GetString2(-1283141262 ^ -1283133052), resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static global::System.Drawing.Bitmap SmsCircle_16 {
            get {
                object obj = ResourceManager.GetObject(StringTable.StringTable.GetString2(-58935414 ^ -58943850), resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static global::System.Drawing.Bitmap StarCircle_16 {
            get {
                object obj = ResourceManager.GetObject(StringTable.StringTable.GetString2(1573173967 ^ 1573166071), resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static global::System.Drawing.Bitmap UpCircle_16 {
            get {
                object obj = ResourceManager.GetObject(StringTable.StringTable.GetString2(-837138938 - 974358897 ^ -1811505725), resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static global::System.Drawing.Bitmap UpOrangeCircle_16 {
            get {
                object obj = ResourceManager.GetObject(StringTable.StringTable.GetString2(144061167 ^ 144053151), resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static global::System.Drawing.Bitmap WaitCircle_16 {
            get {
                object obj = ResourceManager.GetObject(StringTable.StringTable.GetString2(1663592410 ^ 1663583820), resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static global::System.Drawing.Bitmap BirthdayCircle_16 {
            get {
                // Uses the same complement-then-XOR form as PrintRollCircle_16; a missing item
                // makes this property return null.
                object obj = ResourceManager.GetObject(StringTable.StringTable.GetString2(~2135269751 ^ -2135261380), resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static global::System.Drawing.Bitmap CashCircle_16 {
            get {
                object obj = ResourceManager.GetObject(StringTable.StringTable.GetString2(-1960410022 + 1388889195 ^ -571512545), resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static global::System.Drawing.Bitmap FormingCircle_16 {
            get {
                object obj = ResourceManager.GetObject(StringTable.StringTable.GetString2(469257057 ^ 469265049), resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static global::System.Drawing.Bitmap SansCircle_16 {
            get {
                object obj = ResourceManager.GetObject(StringTable.StringTable.GetString2(1984767224 ^ 1984759524), resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static global::System.Drawing.Bitmap PersonCircle_16 {
            get {
                // unchecked subtraction wraps on overflow before the XOR, in the same way as the
                // unchecked additions above.
                object obj = ResourceManager.GetObject(StringTable.StringTable.GetString2(unchecked(-1970451356 - 279807643) ^ 2044717043), resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static global::System.Drawing.Bitmap MellatCircle_16 {
            get {
                object obj = ResourceManager.GetObject(StringTable.StringTable.GetString2(642583601 ^ 642592365), resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static global::System.Drawing.Bitmap MelliCircle_16 {
            get {
                object obj = ResourceManager.GetObject(StringTable.StringTable.GetString2(-1263446301 ^ -1263438691), resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static global::System.Drawing.Bitmap MarkaziCircle_16 {
            get {
                object obj = ResourceManager.GetObject(StringTable.StringTable.GetString2(817955613 ^ 817963395), resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static global::System.Drawing.Bitmap ReportCircle_16 {
            get {
                object obj = ResourceManager.GetObject(StringTable.StringTable.GetString2(469257057 ^ 469264803), resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static global::System.Drawing.Bitmap Bimeh_16 {
            get {
                // Lookups use resourceCulture as it stands at the moment of the read, so a Culture
                // change made between two reads can give different images for the same property.
                object obj = ResourceManager.GetObject(StringTable.StringTable.GetString2(~388814184 ^ -388822925), resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static global::System.Drawing.Bitmap Taxation_16 {
            get {
                // Last item property; it follows the same lookup-and-cast path, with the cast
                // throwing only if the stored object is not a Bitmap.
                object obj = ResourceManager.GetObject(StringTable.StringTable.GetString2(unchecked(-533574636 - 1722370307) ^ 2039030249), resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        /// C# runs a static constructor once, before the first access to any static member or the
        /// first instance is created, so EnsureInitialized has completed before even the
        /// ResourceManager getter builds the shared manager.
        /// </summary>
        static MainResource() {
            EmbeddedResources.EmbeddedAssemblyLoader.EnsureInitialized();
        }
    }
}
