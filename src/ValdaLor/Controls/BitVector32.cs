using System;

namespace ValdaLor.Controls {
    /**
     * 
     * Simple cover to store and read bits operations.
     * Is a 32-bits vector so is covert between 0 and 4294967295(2^32 - 1) or 
     * 0x00000000 and 0xFFFFFFFF
     *
     * VERY VERY VERY IMPORTANT: 1 <= index <= 31
     * 
     **/
    public struct BitVector32 {
        /// <summary>
        /// The whole state is this one uint, so a default instance reads as 0.
        /// </summary>
        private uint val;
        #region IMPLICIT OPERATORS
        //============================================================= IMPLICIT OPERATORS
        public static implicit operator uint(BitVector32 bt) {
            return bt.Data;
        }

        public static implicit operator BitVector32(uint bt) {
            return new BitVector32 { Data = bt };
        }
        #endregion
        #region PROPERTIES
        //---------------------------------------------------------------------- PROPERTIES
        /// <summary>
        /// Data containingass in the BiveVector32
        /// </summary>
        public uint Data {
            get { return val; }
            private set { val = value; }
        }
        #endregion

        #region PUBLIC METHODS
        //---------------------------------------------------------------------- PUBLIC METHODS
        public bool this[int bit] {
            // bit is a shift count on an int, so only its low five bits count: bit 33 acts as bit
            // 1. Bit 31 gives a negative int but still tests and sets the top bit after the uint
            // cast.
            get { return (((int)Data & (1 << bit)) != 0); }
            set {
                if (value) {
                    this.Data |= (uint)(1 << bit);
                    return;
                }
                //its false , so set the bit as a off
                this.Data &= ~((uint)(1 << bit));
                return;
            }
        }

        /// <summary>
        /// Returns data as applaying a mask.
        /// </summary>
        /// <param name="mask"></param>
        /// <returns></returns>
        public uint ApplyMask(uint mask) {
            return (uint)(Data & mask);
        }

        /// <summary>
        /// Checks if the mask is valid in the actual dAta.
        /// </summary>
        /// <param name="mask"></param>
        /// <returns></returns>
        public bool HasRank(uint mask) {
            return ((uint)(Data & mask)) != 0;
        }

        /// <summary>
        /// Gets or sets the value of a range of bits in the BitVector32. 
        /// En realidad es mas facil de lo que esto hace , para saber cual es el indice maximo
        /// que voy poder alzar con estos end - start , hago la cuenta uint.MaxValue >> 31 - end + start
        /// por lo que mientras mas esten corridos a la izquierda los 0 , mas bits estare
        /// alzando , pues la cuenta me los setea asi. y como no puedo alzar 0 bits nunca
        /// 0 < end - start + 1 , por eso el desplaz debe ser menos que 31 .
        /// </summary>
        public uint this[int start, int end] {
            get {
                if ((start > end) || (start > 31) || (start < 0) || (end > 31) || (end < 0))
                    throw new ArgumentException();

                // The mask keeps end - start + 1 low bits. Start 0 with end 31 shifts by 0 and
                // keeps all 32 bits.
                return (uint)((Data >> start) & (uint.MaxValue >> 31 - end + start));
            }

            set {
                // In the setter, end must be at least 1, so bit 0 alone cannot be written through
                // this indexer.
                if ((start > end) || (start > 31) || (start < 0) || (end > 31) || (end < 1))
                    throw new ArgumentException();
                if (value > (uint)(0xFFFFFFFF >> 31 - end + start))
                    throw new InvalidOperationException();

                // A uint shift uses only the low five bits of its count, so << 32 or >> 32 would
                // leave every bit set. The two edge cases are therefore written out as 0.
                uint high = end == 31 ? 0u : uint.MaxValue << end + 1;
                uint low = start == 0 ? 0u : uint.MaxValue >> 32 - start;
                // Bits outside start to end come from Data unchanged. For start 8 and end 15, high
                // is 0xFFFF0000 and low is 0x000000FF.
                this.Data = (uint)((Data & (high | low)) | value << start);
            }
        }
        #endregion

    }
}
