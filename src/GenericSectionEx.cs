/*
 * Has the same layout and behaviour as GenericSection, except that MainIndex is 32-bit, so main
 * indexes above 65535 can be held. Every property stores its value directly, with no validation.
 */
using System;

using ParamObj;

namespace DataContainers
{
    /// <summary>
    /// GenericSectionEx - Generic Section (Extended Version)
    /// </summary>
    public class GenericSectionEx : ParamObject
    {
        #region public interface
        /// <summary>
        /// default constructor
        /// </summary>
        public GenericSectionEx()
        {
            // Type 1 is the default section type here, and the length stays at its zero default.
            m_SectionType = 1;
        }
        /// <summary>
        /// constructor
        /// </summary>
        /// <param name="SectionType">Section Type</param>
        public GenericSectionEx(uint SectionType)
        {
            m_SectionLength = 0;
            m_SectionType = SectionType;
        }
        #endregion

        #region Private member variables
        private UInt32 m_SectionType;
        /// <summary>
        /// SectionLength is not tied to SectionData, so a caller that stores 16 bytes must also set
        /// the length to 16.
        /// </summary>
        private UInt32 m_SectionLength;
        private UInt32 m_MainIndex;
        private UInt32 m_SubIndex;
        /// <summary>
        /// SectionData starts null, and its property hands out and keeps the caller's array
        /// reference rather than a copy.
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
        public UInt32 MainIndex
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
            set { m_SectionData = value; }
        }
        #endregion
    };

}
