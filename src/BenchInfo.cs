/*
 * Carries a subset of bench settings for one spectrum: hardware identifiers, digitizer width,
 * filter corners, four switch-gain values, gain, velocity and an accessory index. Each public
 * property is marked with ParamAttribute and forwards straight to its private field, so values are
 * stored exactly as set. The empty constructor leaves every field at zero.
 */
using System;

using ParamObj;

namespace DataContainers
{
    /// <summary>
    /// BenchInfo  - Per spectrum-specific bench params. Only some of the bench params here.
    /// </summary>
    public class BenchInfo : ParamObject
    {
        #region Constructor
        /// <summary>
        /// Initial constructor to support Initialized.
        /// </summary>
        public BenchInfo()
        {
        }
        #endregion

        #region Member Variables
        /// <summary>
        /// The identifier fields are unsigned, so a caller converting from a signed source must
        /// deal with negatives before assigning. An identifier that was never set reads as zero.
        /// </summary>
        private UInt32 m_BenchID;       // What kind of Core Bench setup do we have
        private UInt32 m_DetectorID;    // Index of Detector 
        private UInt32 m_BeamsplitterID;// Index of Beamsplitter
        private UInt32 m_SourceID;      // Index of Source
        private UInt32 m_DigitizerBits; // As in 24bits
        /// <summary>
        /// The filter corners are stored as independent floats, and nothing here requires
        /// HighPassFilter to be below LowPassFilter.
        /// </summary>
        private float m_HighPassFilter; // In Hz
        private float m_LowPassFilter;  // In Hz

        /// <summary>
        /// The four switch-gain values are independent unsigned fields. No property combines or
        /// orders them, so each one is read separately.
        /// </summary>
        private UInt32 m_SwitchGainHi;
        private UInt32 m_SwitchGainLo;
        private UInt32 m_SwitchGainP1;
        private UInt32 m_SwitchGainP2;

        /// <summary>
        /// Gain is held as a float, so a whole index such as 3 is stored as 3.0f and reads back
        /// unchanged.
        /// </summary>
        private float m_Gain;           // Gain index
        /// <summary>
        /// Velocity has no unit recorded here and is passed through exactly as given.
        /// </summary>
        private float m_Velocity;
        private UInt32 m_AccessoryID;   // Index of Accessory type
        #endregion

        #region Public Interface
        [NorleriaDefines.ParamAttribute]
        public UInt32 BenchID
        {
            get { return m_BenchID; }
            set { m_BenchID = value; }
        }

        [NorleriaDefines.ParamAttribute]
        public UInt32 DetectorID
        {
            get { return m_DetectorID; }
            set { m_DetectorID = value; }
        }

        [NorleriaDefines.ParamAttribute]
        public UInt32 BeamsplitterID
        {
            get { return m_BeamsplitterID; }
            set { m_BeamsplitterID = value; }
        }

        [NorleriaDefines.ParamAttribute]
        public UInt32 SourceID
        {
            get { return m_SourceID; }
            set { m_SourceID = value; }
        }

        [NorleriaDefines.ParamAttribute]
        public UInt32 DigitizerBits
        {
            get { return m_DigitizerBits; }
            set { m_DigitizerBits = value; }
        }

        [NorleriaDefines.ParamAttribute]
        public float HighPassFilter
        {
            get { return m_HighPassFilter; }
            set { m_HighPassFilter = value; }
        }

        [NorleriaDefines.ParamAttribute]
        public float LowPassFilter
        {
            get { return m_LowPassFilter; }
            set { m_LowPassFilter = value; }
        }

        [NorleriaDefines.ParamAttribute]
        public UInt32 SwitchGainHi
        {
            get { return m_SwitchGainHi; }
            set { m_SwitchGainHi = value; }
        }

        [NorleriaDefines.ParamAttribute]
        public UInt32 SwitchGainLo
        {
            get { return m_SwitchGainLo; }
            set { m_SwitchGainLo = value; }
        }

        [NorleriaDefines.ParamAttribute]
        public UInt32 SwitchGainP1
        {
            get { return m_SwitchGainP1; }
            set { m_SwitchGainP1 = value; }
        }

        [NorleriaDefines.ParamAttribute]
        public UInt32 SwitchGainP2
        {
            get { return m_SwitchGainP2; }
            set { m_SwitchGainP2 = value; }
        }

        [NorleriaDefines.ParamAttribute]
        public float Gain
        {
            get { return m_Gain; }
            set { m_Gain = value; }
        }

        [NorleriaDefines.ParamAttribute]
        public float Velocity
        {
            get { return m_Velocity; }
            set { m_Velocity = value; }
        }

        [NorleriaDefines.ParamAttribute]
        public UInt32 AccessoryID
        {
            get { return m_AccessoryID; }
            set { m_AccessoryID = value; }
        }
        #endregion
    }
}
