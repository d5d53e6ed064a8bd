/*
 * Holds one flag, read through isFromUserLib, which is true unless the bool constructor sets it
 * otherwise.
 */
using ParamObj;

namespace DataContainers
{
    /// <summary>
    /// For storaging information for internal use
    /// </summary>
    public class InternalInfo : ParamObject
    {
        #region Constructor
        public InternalInfo(bool initialValue)
        {
            m_fromUserLib = initialValue;
        }
        public InternalInfo()
        {
            m_fromUserLib = true;
        }
        #endregion
        #region Member Variables
        /// <summary>
        /// The isFromUserLib property has no setter, so from outside the class the value can be
        /// chosen only by passing it to the constructor.
        /// </summary>
        [NorleriaDefines.PersistOnlyAttribute]
        private bool m_fromUserLib = true;
        #endregion
        #region Public Interface
        [NorleriaDefines.AccessOnlyAttribute]
        public bool isFromUserLib
        {
            get { return m_fromUserLib; }
        }
        #endregion
    }
}
