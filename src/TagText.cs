/*
 * Holds a tag string and its comment, both starting as empty strings rather than null; the setters
 * accept any value, including null.
 */
using ParamObj;
using NorleriaDefines;

namespace DataContainers
{
    public class TagText : ParamObj.ParamObject
    {
        private string m_TagText = "";
        private string m_Comment = "";

        [ParamAttribute]
        public string TagString
        {
            get { return m_TagText; }
            set { m_TagText = value; }
        }

        [ParamAttribute]
        public string Comment
        {
            get { return m_Comment; }
            set { m_Comment = value; }
        }

    }
}
