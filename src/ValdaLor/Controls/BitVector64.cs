using System;

namespace ValdaLor.Controls {

    /**
     * 
     * Simple cover to store and read bits operations.
     * Is a 64-bits vector so is covert between 0 and 18446744073709551615L(2^64 - 1) 
     *
     * VERY VERY VERY IMPORTANT: 1 <= index <= 63
     * 
     **/
    public struct BitVector64 {
        /// <summary>
        /// The whole state is this one ulong, so a default instance reads as 0.
        /// </summary>
        private ulong val;
        #region IMPLICIT OPERATORS
        //============================================================= IMPLICIT OPERATORS
        public static implicit operator ulong(BitVector64 bt) {
            return bt.Data;
        }

        public static implicit operator BitVector64(ulong bt) {
            return new BitVector64 { Data = bt };
        }
        #endregion
        #region PROPERTIES
        //---------------------------------------------------------------------- PROPERTIES
        /// <summary>
        /// Data containingass in the BiveVector64
        /// </summary>
        public ulong Data {
            get { return val; }
            private set { val = value; }
        }
        #endregion

        #region PUBLIC METHODS
        //---------------------------------------------------------------------- PUBLIC METHODS
        public bool this[int bit] {
            // bit is a shift count on a long, so only its low six bits count: bit 65 acts as bit
            // 1.
            get { return (((long)Data & (1L << bit)) != 0L); }
            set {
             
                if (value) {
                    this.Data |= (ulong)(1L << bit);
                    return;
                }
                 //its false , so set the bit as a off
                this.Data &= ~((ulong)(1L << bit));
                return;
            }
        }
       
        /// <summary>
        /// Returns data as applaying a mask.
        /// </summary>
        /// <param name="mask"></param>
        /// <returns></returns>
        public ulong ApplyMask(ulong mask) {
            return (ulong)(Data & mask);
        }

        /// <summary>
        /// Checks if the mask is valid in the actual dAta.
        /// </summary>
        /// <param name="mask"></param>
        /// <returns></returns>
        public bool HasRank(ulong mask) {
            return ((ulong)(Data & mask)) != 0;
        }

        /// <summary>
        /// Gets or sets the value of a range of bits in the BitVector64. 
        /// En realidad es mas facil de lo que esto hace , para saber cual es el indice maximo
        /// que voy poder alzar con estos end - start , hago la cuenta ulong.MaxValue >> 63 - end + start
        /// por lo que mientras mas esten corridos a la izquierda los 0 , mas bits estare
        /// alzando , pues la cuenta me los setea asi. y como no puedo alzar 0 bits nunca
        /// 0 < end - start + 1 , por eso el desplaz debe ser menos que 63 .
        /// </summary>
        public ulong this[int start, int end] {
            get {
                // end must be at least 1, so bit 0 alone cannot be read through this indexer.
                // Start 0 with end 63 shifts the mask by 0 and keeps all 64 bits.
                if ((start > end) || (start > 63) || (start < 0) || (end > 63) || (end < 1))
                    throw new ArgumentException();

                return (ulong)((Data >> start) & (ulong.MaxValue >> 63 - end + start));
            }

            set {
                if ((start > end) || (start > 63) || (start < 0) || (end > 63) || (end < 1))
                    throw new ArgumentException();
                // The value must fit in the range width, so for start 8 and end 15 it can be at
                // most 255.
                if (value > (ulong)(0xFFFFFFFFFFFFFFFFL >> 63 - end + start))
                    throw new InvalidOperationException();

                // A ulong shift uses only the low six bits of its count, so << 64 or >> 64 would
                // leave every bit set. The two edge cases are therefore written out as 0.
                ulong high = end == 63 ? 0ul : ulong.MaxValue << end + 1;
                ulong low = start == 0 ? 0ul : ulong.MaxValue >> 64 - start;
                // Bits outside start to end come from Data unchanged. For start 8 and end 15, high
                // is 0xFFFFFFFFFFFF0000 and low is 0xFF.
                this.Data = (ulong)((Data & (high | low)) | value << start);
            }
        }
        #endregion
    }
}
