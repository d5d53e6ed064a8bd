/*
 * Describes one typed data section: a type code, a length, a 16-bit main index, a 32-bit sub index
 * and a raw byte payload. Each part is a ParamAttribute property that stores its value directly,
 * and SectionData starts null.
 */
using System;

using ParamObj;

namespace DataContainers
{
    /// <summary>
    /// GenericSection - Defines the data section for any Spectrum type object.
    /// </summary>
    public class GenericSection : ParamObject
    {
        #region public interface
        /// <summary>
        /// constructor
        /// </summary>
        public GenericSection()
        {
            // The parameterless constructor sets type 1 and leaves the length at its zero default.
            // The other constructor sets the length to zero explicitly, so both start with length
            // 0.
            m_SectionType = 1;
        }
        /// <summary>
        /// constructor
        /// </summary>
        /// <param name="SectionType">Section Type</param>
        public GenericSection(uint SectionType)
        {
            m_SectionLength = 0;
            m_SectionType = SectionType;
        }
        #endregion
        #region Private member variables
        private UInt32 m_SectionType;
        /// <summary>
        /// The length is not computed from SectionData. A 16-byte payload still reads length 0
        /// until the caller sets the length to 16.
        /// </summary>
        private UInt32 m_SectionLength;
        private UInt16 m_MainIndex;
        private UInt32 m_SubIndex;
        /// <summary>
        /// The property returns and stores the array reference itself, so any change to the array
        /// is seen by both sides.
        /// </summary>
        private byte[] m_SectionData;
        #endregion

        #region public functions
        [NorleriaDefines.ParamAttribute]
        public UInt32 SectionType
        {
            get { return m_SectionType; }
            set { m_SectionType = value; }
        }

        [NorleriaDefines.ParamAttribute]
        public UInt32 SectionLength
        {
            get { return m_SectionLength; }
            set { m_SectionLength = value; }
        }

        [NorleriaDefines.ParamAttribute]
        public UInt16 MainIndex
        {
            get { return m_MainIndex; }
            set { m_MainIndex = value; }
        }

        [NorleriaDefines.ParamAttribute]
        public UInt32 SubIndex
        {
            get { return m_SubIndex; }
            set { m_SubIndex = value; }
        }

        [NorleriaDefines.ParamAttribute]
        public byte[] SectionData
        {
            get { return m_SectionData; }
            set { m_SectionData = value;}
        }
        #endregion
    };
}
