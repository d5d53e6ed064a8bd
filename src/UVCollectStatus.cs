using System;
using System.Collections.Generic;

using ParamObj;

namespace UVCollectParameters
{
    /// <summary>
    /// UVCollectStatus - the status that UV collection leaves on a data vector. A data vector
    /// carries it as a parameter object, found by its full type name.
    /// </summary>
    public class UVCollectStatus : ParamObject
    {
        #region Member Variables
        /// <summary>
        /// Measured wavelength-calibration peaks, keyed by nominal peak ("261", "362", "484",
        /// "529", "823").
        /// </summary>
        private Dictionary<String, double> m_MeasuredCalibrationPeaks = new Dictionary<String, double>();
        #endregion

        #region Public Interface
        [NorleriaDefines.ParamAttribute]
        public Dictionary<String, double> MeasuredCalibrationPeaks
        {
            get { return m_MeasuredCalibrationPeaks; }
            set { m_MeasuredCalibrationPeaks = value; }
        }
        #endregion
    }
}
