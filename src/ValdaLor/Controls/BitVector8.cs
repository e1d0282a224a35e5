using System;

namespace ValdaLor.Controls {
    /**
     * 
     * Simple cover to store and read bits operations.
     * Is a 8-bits vector so is covert between 0 and 255
     *
     * VERY VERY VERY IMPORTANT: 0 <= index <= 7
     * 
     **/
    public struct BitVector8 {
        /// <summary>
        /// The whole state is this one byte, so a default instance reads as 0.
        /// </summary>
        private byte val;
        #region IMPLICIT OPERATORS
        //============================================================= IMPLICIT OPERATORS
        public static implicit operator byte(BitVector8 bt) {
            return bt.Data;
        }

        public static implicit operator BitVector8(byte bt) {
            return new BitVector8 { Data = bt };
        }
        #endregion
        #region PROPERTIES
        //---------------------------------------------------------------------- PROPERTIES
        /// <summary>
        /// Data containing in the BiveVector8
        /// </summary>
        public byte Data {
            get { return val; }
            private set { val = value; }
        }
        #endregion

        #region PUBLIC METHODS
        //---------------------------------------------------------------------- PUBLIC METHODS
       
        /// <summary>
        /// Returns data as applaying a mask.
        /// </summary>
        /// <param name="mask"></param>
        /// <returns></returns>
        public byte ApplyMask(byte mask) {
            return (byte)(Data & mask);
        }

        /// <summary>
        /// Checks if the mask is valid in the actual dAta.
        /// </summary>
        /// <param name="mask"></param>
        /// <returns></returns>
        public bool HasRank(byte mask) {
            return ((byte)(Data & mask)) > 0;
        }

        /// <summary>
        /// Gets or sets the value of a range of bits in the BitVector8.
        /// En realidad es mas facil de lo que esto hace , para saber cual es el indice maximo
        /// que voy poder alzar con estos end - start , hago la cuenta 255 >> 7 - end + start
        /// por lo que mientras mas esten corridos a la izquierda los 0 , mas bits estare
        /// alzando , pues la cuenta me los setea asi. y como no puedo alzar 0 bits nunca
        /// 0 < end - start + 1 , por eso el desplaz debe ser menos que 7 .
        /// </summary>
        public byte this[int start, int end] {
            get {
                if ((start > end) || (start > 7) || (start < 0) || (end > 7) || (end < 0))
                    throw new ArgumentException();
                // The mask keeps end - start + 1 low bits. For start 2 and end 4 it is 0xFF >> 5 =
                // 7, so bits 2 to 4 come back moved down to bits 0 to 2. The shift count is 7 -
                // end + start, because >> binds looser than + and -.
                return (byte)((Data >> start) & (0xFF >> 7 - end + start));
            }

            set {
                if ((start > end) || (start > 7) || (start < 0) || (end > 7) || (end < 0))
                    throw new ArgumentException();
                // The value must fit in the range width. For start 2 and end 4, anything above 7
                // throws.
                if (value > (0xFF >> 7 - end + start))
                    throw new InvalidOperationException();
                	
                // Only bits start to end are cleared before value is or-ed in. For start 2 and end
                // 4, 0xFF << 5 is 0x1FE0 and 0xFF >> 6 is 0x03, so the low byte kept is 11100011.
                // Because this math runs in int, start 0 and end 7 give empty parts rather than
                // wrapping.
                this.Data = (byte)((Data & (0xFF << end + 1 | 0xFF >> 8 - start)) | value << start);
            }
        }
        #endregion

    }
}
