using ParamObj;
using RobsonDefines;

namespace DataContainers
{
    /// <summary>
    /// This contains the InstrumentSerialNumber.
    /// It is a duplicate of the UtilParameters, including a duplicate version of the serial number that may be read-only.
    /// </summary>    
    public class InstrumentSerialNumber : ParamObject
    {
        /// <summary>
        /// The serial number starts as an empty string rather than null, and its setter assigns
        /// directly without change bracketing.
        /// </summary>
        private string m_SerialNumber = "";

        public InstrumentSerialNumber()
        {
        }
        [ParamAttribute]
        public string SerialNumber
        {
            get { return m_SerialNumber; }
            set { m_SerialNumber = value; }
        }
    }
}
