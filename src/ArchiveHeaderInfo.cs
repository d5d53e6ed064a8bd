/*
 * Holds six scalar values for one archive header. Each public property is marked with
 * ParamAttribute and reads or writes its private field directly, with no validation or conversion.
 * No constructor is declared, so every field starts at zero.
 */
using ParamObj;

namespace DataContainers
{
    /// <summary>
    /// ArchiveHeaderInfo - used for on-line data
    /// </summary>
    public class ArchiveHeaderInfo : ParamObject
    {
        #region Member Variables
        /// <summary>
        /// The point and scan counts are plain ints, and negative values are kept as given because
        /// the setters do no range check.
        /// </summary>
        private int m_NumPoints;
        private int m_NumScans;
        private float m_Noise;
        /// <summary>
        /// InterpolatedPeak is a float and FinalPeakPosition is an int, so a fractional peak
        /// estimate and a whole position sit side by side. Nothing links the two values.
        /// </summary>
        private float m_InterpolatedPeak;
        private int m_FinalPeakPosition;
        private float m_LaserFrequency;
        #endregion

        #region Public Interface
        /// <summary>
        /// Number of Points
        /// </summary>
        [NorleriaDefines.ParamAttribute]
        public int NumPoints
        {
            get { return m_NumPoints; }
            set { m_NumPoints = value; }
        }

        /// <summary>
        /// Number of Scans
        /// </summary>
        [NorleriaDefines.ParamAttribute]
        public int NumScans
        {
            get { return m_NumScans; }
            set { m_NumScans = value;}
        }

        /// <summary>
        /// Noise
        /// </summary>
        [NorleriaDefines.ParamAttribute]
        public float Noise
        {
            get { return m_Noise; }
            set { m_Noise = value; }
        }

        /// <summary>
        /// Interpolated Peak
        /// </summary>
        [NorleriaDefines.ParamAttribute]
        public float InterpolatedPeak
        {
            get { return m_InterpolatedPeak; }
            set { m_InterpolatedPeak = value; }
        }

        /// <summary>
        /// Final peak position
        /// </summary>
        [NorleriaDefines.ParamAttribute]
        public int FinalPeakPosition
        {
            get { return m_FinalPeakPosition; }
            set { m_FinalPeakPosition = value; }
        }

        /// <summary>
        /// Laser Frequency
        /// </summary>
        [NorleriaDefines.ParamAttribute]
        public float LaserFrequency
        {
            get { return m_LaserFrequency; }
            set { m_LaserFrequency = value; }
        }
        #endregion
    }
}
