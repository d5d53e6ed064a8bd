/*
 * Groups sample-condition and quantification values: temperature, two pressures, two path lengths,
 * a concentration with a unit code, a component name, absorptivity with an intercept, a default
 * measure and a subtraction factor. Each ParamAttribute property reads and writes its field
 * directly. The empty constructor leaves the numbers at zero and ComponentName null.
 */
using System;

using ParamObj;

namespace DataContainers
{
    /// <summary>
    /// PathTempPress - Path length, temperature and pressure related params.
    /// </summary>
    public class PathTempPress : ParamObject
    {
        #region Constructor
        /// <summary>
        /// Initial constructor to support Initialized.
        /// </summary>
        public PathTempPress()
        {
        }
        #endregion

        #region Member Variables
        private float m_Temperature;
        private float m_Pressure;
        /// <summary>
        /// Pathlength and CollectPathlength are separate fields, and neither is derived from the
        /// other.
        /// </summary>
        private float m_Pathlength;
        private float m_Concentration;
        /// <summary>
        /// ConcUnit is an unsigned code stored beside Concentration, and this class defines no
        /// named units for it.
        /// </summary>
        private UInt32 m_ConcUnit;
        /// <summary>
        /// ComponentName is the only field without an initializer, so it reads null, not empty,
        /// until it is set.
        /// </summary>
        private string m_ComponentName;
        private float m_MeasureDefault;
        /// <summary>
        /// Absorptivity and AbsorpIntercept are only stored; this class performs no calculation
        /// with them.
        /// </summary>
        private float m_Absorptivity;
        private float m_AbsorpIntercept;
        private float m_CollectPathlength;
        /// <summary>
        /// SubtractFactor starts at 0, not 1.
        /// </summary>
        private float m_SubtractFactor;
        /// <summary>
        /// TmpPressure is kept alongside Pressure with no link between them, so setting one leaves
        /// the other unchanged.
        /// </summary>
        private float m_TmpPressure;
        #endregion

        #region Public Interface
        [NorleriaDefines.ParamAttribute]
        public float Temperature
        {
            get { return m_Temperature; }
            set { m_Temperature = value; }
        }

        [NorleriaDefines.ParamAttribute]
        public float Pressure
        {
            get { return m_Pressure; }
            set { m_Pressure = value; }
        }

        [NorleriaDefines.ParamAttribute]
        public float Pathlength
        {
            get { return m_Pathlength; }
            set { m_Pathlength = value; }
        }

        [NorleriaDefines.ParamAttribute]
        public float Concentration
        {
            get { return m_Concentration; }
            set { m_Concentration = value; }
        }

        [NorleriaDefines.ParamAttribute]
        public UInt32 ConcUnit
        {
            get { return m_ConcUnit; }
            set { m_ConcUnit = value; }
        }

        [NorleriaDefines.ParamAttribute]
        public string ComponentName
        {
            get { return m_ComponentName; }
            set { m_ComponentName = value; }
        }

        [NorleriaDefines.ParamAttribute]
        public float MeasureDefault
        {
            get { return m_MeasureDefault; }
            set { m_MeasureDefault = value; }
        }

        [NorleriaDefines.ParamAttribute]
        public float Absorptivity
        {
            get { return m_Absorptivity; }
            set { m_Absorptivity = value; }
        }

        [NorleriaDefines.ParamAttribute]
        public float AbsorpIntercept
        {
            get { return m_AbsorpIntercept; }
            set { m_AbsorpIntercept = value; }
        }

        [NorleriaDefines.ParamAttribute]
        public float CollectPathlength
        {
            get { return m_CollectPathlength; }
            set { m_CollectPathlength = value; }
        }

        [NorleriaDefines.ParamAttribute]
        public float SubtractFactor
        {
            get { return m_SubtractFactor; }
            set { m_SubtractFactor = value; }
        }

        [NorleriaDefines.ParamAttribute]
        public float TmpPressure
        {
            get { return m_TmpPressure; }
            set { m_TmpPressure = value; }
        }
        #endregion
    }
}
