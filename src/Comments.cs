/*
 * Wraps one comment string in a single ParamAttribute property.
 */
using ParamObj;

namespace DataContainers
{
    /// <summary>
    /// Comments - Defines the comment section of an QuantLib Method object.
    /// </summary>
    public class Comments : ParamObject
    {
        #region public functions
        public Comments()
        {
            m_Comments = ""; // Default constructor
        }
        public Comments(string content)
        {
            // A null argument is replaced by an empty string, so both constructors start with
            // non-null text. The CommentText setter does no such replacement and stores null if
            // given null.
            m_Comments = (content == null) ? "" : content;
        }
        #endregion
        #region Private member variables
        private string m_Comments;
        #endregion
        #region Public functions
        [NorleriaDefines.ParamAttribute]
        public string CommentText
        {
            get { return m_Comments; }
            set { m_Comments = value;}
        }
        #endregion
    }
}
