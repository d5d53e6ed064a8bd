using System;
using System.Collections.Generic;
using System.Linq;

using ParamObj;

namespace DataContainers
{
    // Concerning two-way communications through the serial port and specifically with the
    // instrument controller, specifics for communications are covered in separate documets.
    // However what we have seen on the Communications channel is the need to gather the
    // Instrument related health and status values for the purpose of logging information
    // about the instrument preformance.

    // As such the following holder of data is proposed. It could be part of the Spectrum object
    // but since it won't logically represent the same data kind in the NSP file we will do
    // instead what we do with laser and spectrum display parameters, keep them separate from the
    // Spectrum that we store in the NSP file.

    // Note in particular the particular data item of DateTimeOfResults.
    // We need to relate this character trait to a specific Spectrum. 

    #region Instrument Status Status Data structure
    /// <summary>
    /// InstrumentStatusInfo - 
    /// </summary>
    public class InstrumentStatusInfo : ParamObject
    {
        #region Constructor
        /// <summary>
        /// default constructor
        /// </summary>
        /// 
        public InstrumentStatusInfo()
        {
        }
        #endregion
        #region Private member variables
        /// <summary>
        /// The timestamp is taken when the object is constructed, not when the status is read, and
        /// it ties the readings to a spectrum.
        /// </summary>
        private DateTime m_DateTimeOfResults = DateTime.Now;
        /// <summary>
        /// Scanning defaults to true.
        /// </summary>
        private bool m_InstrumentScanning = true;
        private List<InstrumentStatusItem> m_InstrumentStatusItems = new List<InstrumentStatusItem>();
        #endregion
        #region Public functions
        /// <summary>
        /// DateTimeOfResults
        /// </summary>
        [NorleriaDefines.ParamAttribute]
        public DateTime DateTimeOfResults
        {
            get { return m_DateTimeOfResults; }
            set
            {
                // Each setter brackets its assignment with StartChange and EndChange on the base
                // class. New setters should keep that pairing.
                StartChange();
                m_DateTimeOfResults = value;
                EndChange();
            }
        }

        [NorleriaDefines.ParamAttribute]
        public bool InstrumentScanning
        {
            get { return m_InstrumentScanning; }
            set
            {
                StartChange();
                m_InstrumentScanning = value;
                EndChange();
            }
        }

        [NorleriaDefines.ParamAttribute]
        public List<InstrumentStatusItem> InstrumentStatusItems
        {
            // This returns the live list, so adding to it bypasses StartChange and EndChange. Only
            // reassigning the property goes through them.
            get { return m_InstrumentStatusItems; }
            set
            {
                StartChange();
                // The setter stores the reference as given, null included.
                m_InstrumentStatusItems = value;
                EndChange();
            }
        }
        #endregion
    }

    /// <summary>
    /// InstrumentStatusItem - PROPOSED to hold a List of data.
    /// </summary>
    public class InstrumentStatusItem : ParamObject
    {
        #region Constructor
        /// <summary>
        /// Default constructor
        /// </summary>
        public InstrumentStatusItem()
        {
        }
        #endregion
        #region Private member variables
        private InstrumentStatusTypes m_StatusType; // e.g. Temp, Humidity
        private double m_StatusValue;
        /// <summary>
        /// The minimum and maximum are kept only for reference; StatusValue is never checked
        /// against them here.
        /// </summary>
        private double m_MinimumValue; // For Reference
        private double m_MaximumValue; // also for reference.
        private string m_ItemName = "";
        #endregion
        #region Public functions
        [NorleriaDefines.ParamAttribute]
        public InstrumentStatusTypes StatusType
        {
            get { return m_StatusType; }
            set
            {
                StartChange();
                m_StatusType = value;
                EndChange();
            }
        }

        [NorleriaDefines.ParamAttribute]
        public double StatusValue
        {
            get { return m_StatusValue; }
            set
            {
                StartChange();
                m_StatusValue = value;
                EndChange();
            }
        }

        [NorleriaDefines.ParamAttribute]
        public double MinimumValue
        {
            get { return m_MinimumValue; }
            set
            {
                StartChange();
                m_MinimumValue = value;
                EndChange();
            }
        }

        [NorleriaDefines.ParamAttribute]
        public double MaximumValue
        {
            get { return m_MaximumValue; }
            set
            {
                StartChange();
                m_MaximumValue = value;
                EndChange();
            }
        }
        [NorleriaDefines.ParamAttribute]
        public string ItemName
        {
            get { return m_ItemName; }
            set
            {
                StartChange();
                m_ItemName = value;
                EndChange();
            }
        }
        #endregion
    }
    #endregion
}
