/*
 * Collects a full set of bench settings: versions, optical path choices, aperture, scan
 * velocities, filters, digitizer and gain, scan mode values, point counts, peak and zero-path
 * positions, laser values, identity data and cut-off limits. Every public property is marked with
 * ParamAttribute and passes straight through to its private field, with no validation. Numeric
 * fields start at zero and SerialNum starts as an empty string, so a new instance holds no null
 * members.
 */
using System;

using ParamObj;

namespace DataContainers
{
    /// <summary>
    /// BenchParams - This is the part of the Spectrum object that is stored in the NSP file.
    /// </summary>
    public class BenchParams : ParamObject
    {
        #region Constructor
        /// <summary>
        /// Initial constructor to support Initialized.
        /// </summary>
        public BenchParams()
        {
        }
        #endregion

        #region Member Variables
        private float m_BenchVersion;
        /// <summary>
        /// Bench type, beam path, source and beam splitter are 16-bit signed codes, unlike the
        /// UInt32 identifiers in BenchInfo. Values above 32767 therefore cannot be held here.
        /// </summary>
        private short m_BenchType;
        private float m_DriverVersion;
        private short m_BeamPath;
        private short m_Source;
        private short m_BeamSplitter;
        private float m_Aperture;
        private float m_Velocity;
        private float m_SampleSpacing;
        /// <summary>
        /// The Hpf and Lpf setters accept any float, including zero or negative values, and impose
        /// no order between the two.
        /// </summary>
        private float m_Hpf;
        private float m_Lpf;
        private short m_Adc;
        private float m_Gain;
        /// <summary>
        /// BiDir and RapidScan are stored as shorts rather than bools, so any value from -32768 to
        /// 32767 is kept as given.
        /// </summary>
        private short m_BiDir;
        private short m_RapidScan;
        /// <summary>
        /// DataPoints is unsigned while PhysicalPeakPos is a signed int, so a peak position can be
        /// negative but a point count cannot.
        /// </summary>
        private UInt32 m_DataPoints;
        private int m_PhysicalPeakPos;
        private float m_LaserFreq;
        private float m_LaserAdj;
        /// <summary>
        /// PeakPosRange and ZPDPos are unsigned, so assigning from a signed int needs an explicit
        /// cast. An unchecked cast wraps negatives: -1 becomes 4294967295.
        /// </summary>
        private UInt32 m_PeakPosRange;
        private UInt32 m_ZPDPos;
        /// <summary>
        /// RetraceVel is kept in its own field apart from Velocity, and neither value is derived
        /// from the other.
        /// </summary>
        private float m_RetraceVel;
        private short m_Shuttle;                
        /// <summary>
        /// SerialNum is the only reference-type field. It starts as an empty string so that readers
        /// never see null before it is set, but the setter still accepts null.
        /// </summary>
        private String m_SerialNum = "";
        private short m_ModelNumber;
        /// <summary>
        /// MaxResolution is a short, so an explicit cast from float truncates any fraction; for
        /// example, 0.5f becomes 0.
        /// </summary>
        private short m_MaxResolution;
        private UInt32 m_SettleTime;
        /// <summary>
        /// Accessories is a single unsigned value, and this class defines no bit meanings for it.
        /// </summary>
        private UInt32 m_Accessories;
        private float m_MaxAptDia;
        /// <summary>
        /// LowCutOff and HighCutOff are stored independently, and nothing keeps LowCutOff below
        /// HighCutOff.
        /// </summary>
        private float m_LowCutOff;
        private float m_HighCutOff;
        #endregion

        #region Public Interface
        [NorleriaDefines.ParamAttribute]
        public float BenchVersion
        {
            get { return m_BenchVersion; }
            set { m_BenchVersion = value; }
        }

        [NorleriaDefines.ParamAttribute]
        public short BenchType
        {
            get { return m_BenchType; }
            set { m_BenchType = value; }
        }

        [NorleriaDefines.ParamAttribute]
        public float DriverVersion
        {
            get { return m_DriverVersion; }
            set { m_DriverVersion = value; }
        }

        [NorleriaDefines.ParamAttribute]
        public short BeamPath
        {
            get { return m_BeamPath; }
            set { m_BeamPath = value; }
        }

        [NorleriaDefines.ParamAttribute]
        public short Source
        {
            get { return m_Source; }
            set { m_Source = value; }
        }

        [NorleriaDefines.ParamAttribute]
        public short BeamSplitter
        {
            get { return m_BeamSplitter; }
            set { m_BeamSplitter = value; }
        }

        [NorleriaDefines.ParamAttribute]
        public float Aperture
        {
            get { return m_Aperture; }
            set { m_Aperture = value; }
        }

        [NorleriaDefines.ParamAttribute]
        public float Velocity
        {
            get { return m_Velocity; }
            set { m_Velocity = value; }
        }

        [NorleriaDefines.ParamAttribute]
        public float SampleSpacing
        {
            get { return m_SampleSpacing; }
            set { m_SampleSpacing = value; }
        }

        [NorleriaDefines.ParamAttribute]
        public float Hpf
        {
            get { return m_Hpf; }
            set { m_Hpf = value; }
        }

        [NorleriaDefines.ParamAttribute]
        public float Lpf
        {
            get { return m_Lpf; }
            set { m_Lpf = value; }
        }

        [NorleriaDefines.ParamAttribute]
        public short Adc
        {
            get { return m_Adc; }
            set { m_Adc = value; }
        }

        [NorleriaDefines.ParamAttribute]
        public float Gain
        {
            get { return m_Gain; }
            set { m_Gain = value; }
        }

        [NorleriaDefines.ParamAttribute]
        public short BiDir
        {
            get { return m_BiDir; }
            set { m_BiDir = value; }
        }

        [NorleriaDefines.ParamAttribute]
        public short RapidScan
        {
            get { return m_RapidScan; }
            set { m_RapidScan = value; }
        }

        [NorleriaDefines.ParamAttribute]
        public UInt32 DataPoints
        {
            get { return m_DataPoints; }
            set { m_DataPoints = value; }
        }

        [NorleriaDefines.ParamAttribute]
        public int PhysicalPeakPos
        {
            get { return m_PhysicalPeakPos; }
            set { m_PhysicalPeakPos = value; }
        }

        [NorleriaDefines.ParamAttribute]
        public float LaserFreq
        {
            get { return m_LaserFreq; }
            set { m_LaserFreq = value; }
        }

        [NorleriaDefines.ParamAttribute]
        public float LaserAdj
        {
            get { return m_LaserAdj; }
            set { m_LaserAdj = value; }
        }

        [NorleriaDefines.ParamAttribute]
        public UInt32 PeakPosRange
        {
            get { return m_PeakPosRange; }
            set { m_PeakPosRange = value; }
        }

        [NorleriaDefines.ParamAttribute]
        public UInt32 ZPDPos
        {
            get { return m_ZPDPos; }
            set { m_ZPDPos = value; }
        }

        [NorleriaDefines.ParamAttribute]
        public float RetraceVel
        {
            get { return m_RetraceVel; }
            set { m_RetraceVel = value; }
        }

        [NorleriaDefines.ParamAttribute]
        public short Shuttle
        {
            get { return m_Shuttle; }
            set { m_Shuttle = value; }
        }

        /// <summary>
        /// The getter returns the stored string reference itself. Because strings are immutable, a
        /// caller cannot change SerialNum through the returned value.
        /// </summary>
        [NorleriaDefines.ParamAttribute]
        public String SerialNum
        {
            get { return m_SerialNum; }
            set { m_SerialNum = value; }
        }

        [NorleriaDefines.ParamAttribute]
        public short ModelNumber
        {
            get { return m_ModelNumber; }
            set { m_ModelNumber = value; }
        }

        [NorleriaDefines.ParamAttribute]
        public short MaxResolution
        {
            get { return m_MaxResolution; }
            set { m_MaxResolution = value; }
        }

        [NorleriaDefines.ParamAttribute]
        public UInt32 SettleTime
        {
            get { return m_SettleTime; }
            set { m_SettleTime = value; }
        }

        [NorleriaDefines.ParamAttribute]
        public UInt32 Accessories
        {
            get { return m_Accessories; }
            set { m_Accessories = value; }
        }

        [NorleriaDefines.ParamAttribute]
        public float MaxAptDia
        {
            get { return m_MaxAptDia; }
            set { m_MaxAptDia = value; }
        }

        [NorleriaDefines.ParamAttribute]
        public float LowCutOff
        {
            get { return m_LowCutOff; }
            set { m_LowCutOff = value; }
        }

        [NorleriaDefines.ParamAttribute]
        public float HighCutOff
        {
            get { return m_HighCutOff; }
            set { m_HighCutOff = value; }
        }
        #endregion
    }
}
