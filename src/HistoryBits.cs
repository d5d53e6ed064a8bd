/*
 * Keeps 64 on/off history flags packed into two 32-bit words: bits 0 to 31 in HistoryBitmap1 and
 * bits 32 to 63 in HistoryBitmap2. GetBitState and SetBitState map a flat index onto the right
 * word. Both ignore indexes outside 0 to 63, returning false or changing nothing. The two words
 * are also ParamAttribute properties, so the whole flag set can be read or replaced at once.
 */
using ParamObj;

namespace DataContainers
{
    /// <summary>
    /// HistoryBits
    /// </summary>
    public class HistoryBits : ParamObject
    {
        #region Constructor
        /// <summary>
        /// Initial constructor to support Initialized.
        /// </summary>
        public HistoryBits()
        {
        }
        #endregion

        #region Member Variables
        private uint m_HistoryBitmap1;
        private uint m_HistoryBitmap2;
        #endregion

        #region Public Interface
        [NorleriaDefines.ParamAttribute]
        public uint HistoryBitmap1
        {
            get { return m_HistoryBitmap1; }
            set { m_HistoryBitmap1 = value; }
        }

        [NorleriaDefines.ParamAttribute]
        public uint HistoryBitmap2
        {
            get { return m_HistoryBitmap2; }
            set { m_HistoryBitmap2 = value; }
        }

        public bool GetBitState(int BitIndex)
        {
            bool retVal = false;

            if ((BitIndex < 64) && (BitIndex >= 0))
            {
                if (BitIndex < 32)
                {
                    // For an index under 32, the mask is 1 shifted left by the index; for example,
                    // index 3 tests mask 8.
                    if ((m_HistoryBitmap1 & (((uint)1) << BitIndex)) > 0)
                    {
                        retVal = true;
                    }
                }
                else
                {
                    // Index 40 tests bit 8 of the second word, because 40 minus 32 is 8.
                    if ((m_HistoryBitmap2 & (((uint)1) << (BitIndex - 32))) > 0)
                    {
                        retVal = true;
                    }
                }
            }

            return retVal;
        }

        public void SetBitState(int BitIndex, bool BitState)
        {
            if ((BitIndex < 64) && (BitIndex >= 0))
            {
                if (BitIndex < 32)
                {
                    // Clearing the bit first makes the later addition act like a bitwise OR. Since
                    // the bit is now zero, adding its mask sets it without carrying into higher
                    // bits.
                    uint adjustVal = ~(((uint)1) << BitIndex);
                    m_HistoryBitmap1 = m_HistoryBitmap1 & adjustVal; // Force it to on or off.
                    if (BitState == true)
                    {
                        m_HistoryBitmap1 += ((uint)1) << BitIndex;
                    }
                }
                else
                {
                    // For indexes 32 to 63 the shift uses the full index, which C# masks to its
                    // low five bits for a uint. Index 40 therefore shifts by 8 and touches the
                    // same bit that GetBitState reads.
                    uint adjustVal = ~(((uint)1) << BitIndex);
                    m_HistoryBitmap2 = m_HistoryBitmap2 & adjustVal; // Force it to on or off.
                    if (BitState == true)
                    {
                        m_HistoryBitmap2 += ((uint)1) << BitIndex;
                    }
                }
            }
        }
        #endregion
    }
}
