using ParamObj;

namespace DataContainers
{
    /// <summary>
    /// History - Defines the History section of a Spectrum object.
    /// </summary>
    public class History : ParamObject
    {
        #region Public interface
        /// <summary>
        /// Constructor
        /// </summary>
        public History()
        {
            // HistoryText reads and writes through this Comments instance. If it were left null,
            // both accessors would throw.
            m_Comments = new Comments();
        }
        #endregion
        #region Private variables
        private Comments m_Comments = null;
        #endregion
        #region Public functions
        [NorleriaDefines.ParamAttribute]
        public string HistoryText
        {
            // Only the string is exposed as a parameter, not the Comments object.
            get { return m_Comments.CommentText; }
            set { m_Comments.CommentText = value; }
        }
        #endregion
    }
}
