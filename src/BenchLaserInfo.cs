/*
 * Holds a laser frequency and a laser type code as two ParamAttribute properties that read and
 * write their fields directly. Both values start at zero from the empty constructor.
 */
using System;

using ParamObj;

namespace DataContainers
{
    /// <summary>
    /// BenchLaserInfo  - Per spectrum-specific bench laser params.
    /// </summary>
    public class BenchLaserInfo : ParamObject
    {
        #region Constructor
        /// <summary>
        /// Initial constructor to support Initialized.
        /// </summary>
        public BenchLaserInfo()
        {
        }
        #endregion

        #region Member Variables
        private float m_LaserFrequency;
        /// <summary>
        /// LaserType is an unsigned code, and this class defines no named values for it.
        /// </summary>
        private UInt32 m_LaserType;
        #endregion

        #region Public Interface
        [NorleriaDefines.ParamAttribute]
        public float LaserFrequency
        {
            get { return m_LaserFrequency; }
            set { m_LaserFrequency = value; }
        }

        [NorleriaDefines.ParamAttribute]
        public UInt32 LaserType
        {
            get { return m_LaserType; }
            set { m_LaserType = value; }
        }
        #endregion
    }
}
