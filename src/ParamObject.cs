using System;
using System.Reflection;

namespace ParamObj
{
    /// <summary>
    /// ParamObject - base of every parameter container. Parameters are the public properties
    /// marked with NorleriaDefines.ParamAttribute (or AccessOnlyAttribute).
    /// </summary>
    public class ParamObject
    {
        #region Member Variables
        /// <summary>
        /// Depth of open StartChange brackets; nested brackets make one change.
        /// </summary>
        private int m_ChangeDepth;
        #endregion

        #region Events
        /// <summary>
        /// Raised when the outermost EndChange closes a tracked change.
        /// </summary>
        public event EventHandler Changed;
        #endregion

        #region Protected Interface
        /// <summary>
        /// Opens a tracked change.
        /// </summary>
        protected void StartChange()
        {
            m_ChangeDepth++;
        }

        /// <summary>
        /// Closes a tracked change; the outermost close tells the holders through Changed.
        /// </summary>
        protected void EndChange()
        {
            m_ChangeDepth--;
            if (m_ChangeDepth == 0 && Changed != null)
            {
                Changed(this, EventArgs.Empty);
            }
        }
        #endregion

        #region Public Interface
        /// <summary>
        /// Member-wise copy of the object. The copy has no Changed subscribers.
        /// </summary>
        /// <returns>The copy</returns>
        public virtual object Clone()
        {
            ParamObject clone = (ParamObject)MemberwiseClone();
            clone.Changed = null;
            clone.m_ChangeDepth = 0;
            return clone;
        }

        /// <summary>
        /// Reads a parameter by its property name.
        /// </summary>
        /// <param name="Name">Property name</param>
        /// <returns>The value, or null when the object has no parameter of that name</returns>
        public object GetByName(string Name)
        {
            PropertyInfo prop = GetType().GetProperty(Name, BindingFlags.Public | BindingFlags.Instance);
            if (prop != null &&
                (prop.IsDefined(typeof(NorleriaDefines.ParamAttribute), true) ||
                 prop.IsDefined(typeof(NorleriaDefines.AccessOnlyAttribute), true)))
            {
                return prop.GetValue(this, null);
            }
            return null;
        }
        #endregion
    }
}
