/*
 * Records a file name and a format name. The constructor sets both to empty strings so neither
 * reads as null before assignment, though the setters do accept null.
 */
using System;

using ParamObj;

namespace DataContainers
{
    /// <summary>
    /// LoadFileInfo - To store load subsystem specific information.
    /// </summary>
    public class LoadFileInfo : ParamObject
    {
        #region Constructor
        /// <summary>
        /// Initial constructor to support Initialized.
        /// </summary>
        public LoadFileInfo()
        {
            m_fileName = "";
            m_formatName = "";
        }
        #endregion

        #region Member Variables
        private string m_fileName;
        /// <summary>
        /// The format name is stored as free text, and nothing checks it against the file name.
        /// </summary>
        private string m_formatName;
        #endregion

        #region Public Interface
        [NorleriaDefines.ParamAttribute]
        public String FileName
        {
            get { return m_fileName; }
            set { m_fileName = value; }
        }

        [NorleriaDefines.ParamAttribute]
        public String FormatName
        {
            get { return m_formatName; }
            set { m_formatName = value; }
        }
        #endregion
    }
}
