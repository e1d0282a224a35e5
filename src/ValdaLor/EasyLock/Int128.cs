using System.Globalization;
using System.Numerics;

namespace ValdaLor.EasyLock
{
    /// <summary>
    /// A large signed integer for the machine code (Licensing.LicenseManager) and the IBAN check
    /// (mod 97), kept on System.Numerics.BigInteger.
    /// </summary>
    public struct Int128
    {
        private readonly BigInteger value;

        private Int128(BigInteger value)
        {
            this.value = value;
        }

        public static Int128 Parse(string s)
        {
            return new Int128(BigInteger.Parse(s));
        }

        /// <summary>
        /// BigInteger reads a hex string whose first digit is 8 or more as negative; a leading 0
        /// keeps the number positive.
        /// </summary>
        public static Int128 Parse(string s, NumberStyles style)
        {
            if ((style & NumberStyles.AllowHexSpecifier) != 0)
                s = "0" + s;
            return new Int128(BigInteger.Parse(s, style));
        }

        public static implicit operator Int128(long v) => new Int128(v);
        public static explicit operator long(Int128 v) => (long)v.value;
        public static explicit operator int(Int128 v) => (int)v.value;

        public static Int128 operator %(Int128 a, Int128 b) => new Int128(a.value % b.value);
        public static Int128 operator /(Int128 a, Int128 b) => new Int128(a.value / b.value);
        public static Int128 operator *(Int128 a, Int128 b) => new Int128(a.value * b.value);
        public static bool operator ==(Int128 a, Int128 b) => a.value == b.value;
        public static bool operator !=(Int128 a, Int128 b) => a.value != b.value;
        public static bool operator <(Int128 a, Int128 b) => a.value < b.value;
        public static bool operator >(Int128 a, Int128 b) => a.value > b.value;

        public override bool Equals(object obj) => obj is Int128 other && other.value == value;
        public override int GetHashCode() => value.GetHashCode();
        public override string ToString() => value.ToString();
    }
}
