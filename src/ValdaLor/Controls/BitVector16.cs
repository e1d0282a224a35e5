using System;

namespace ValdaLor.Controls {
    /**
     * 
     * Simple cover to store and read bits operations.
     * Is a 16-bits vector so is covert between 0 and 65535(2^16 - 1) 
     *
     * VERY VERY VERY IMPORTANT: 0 <= index <= 15
     * 
     **/
    public struct BitVector16 {
        /// <summary>
        /// The whole state is this one ushort, so a default instance reads as 0.
        /// </summary>
        private ushort val;
        #region IMPLICIT OPERATORS
        //============================================================= IMPLICIT OPERATORS
        public static implicit operator ushort(BitVector16 bt) {
            return bt.Data;
        }

        public static implicit operator BitVector16(ushort bt) {
            return new BitVector16 { Data = bt };
        }
        #endregion
        #region PROPERTIES
        //---------------------------------------------------------------------- PROPERTIES
        /// <summary>
        /// Data containing in the BiveVector16
        /// </summary>
        public ushort Data {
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
        public ushort ApplyMask(ushort mask) {
            return (ushort)(Data & mask);
        }

        /// <summary>
        /// Checks if the mask is valid in the actual dAta.
        /// </summary>
        /// <param name="mask"></param>
        /// <returns></returns>
        public bool HasRank(ushort mask) {
            return ((ushort)(Data & mask)) > 0;
        }

        /// <summary>
        /// Gets or sets the value of a range of bits in the BitVector16.
        /// En realidad es mas facil de lo que esto hace , para saber cual es el indice maximo
        /// que voy poder alzar con estos end - start , hago la cuenta 65535 >> 15 - end + start
        /// por lo que mientras mas esten corridos a la izquierda los 0 , mas bits estare
        /// alzando , pues la cuenta me los setea asi. y como no puedo alzar 0 bits nunca
        /// 0 < end - start + 1 , por eso el desplaz debe ser menos que 15 .
        /// </summary>
        public ushort this[int start, int end] {
            get {
                if ((start > end) || (start > 15) || (start < 0) || (end > 15) || (end < 0))
                    throw new ArgumentException();
                // The mask keeps end - start + 1 low bits. For start 4 and end 11 it is 0xFFFF >>
                // 8 = 0xFF. The shift count is 15 - end + start, because >> binds looser than +
                // and -.
                return (ushort)((Data >> start) & (0xFFFF >> 15 - end + start));
            }

            set {
                if ((start > end) || (start > 15) || (start < 0) || (end > 15) || (end < 0))
                    throw new ArgumentException();
                // The value must fit in the range width, so for start 4 and end 11 it can be at
                // most 255.
                if (value > (0xFFFF >> 15 - end + start))
                    throw new InvalidOperationException();
                
                // Only bits start to end are cleared before value is or-ed in. For start 4 and end
                // 11, the low 16 bits of the kept mask are 0xF00F. Because this runs in int, end
                // 15 and start 0 shift to empty parts rather than wrapping.
                this.Data = (ushort)((Data & (0xFFFF << end + 1 | 0xFFFF >> 16 - start)) | value << start);
            }
        }
        #endregion

    }
}
