/*
 * Stores the results of one quantitative analysis run: when it was produced, the method file and
 * title, a result count, a format code, and per-component lists for names, units, values,
 * uncertainties, limits, display text and decimal digits. Every setter calls StartChange before
 * storing and EndChange after, both inherited from ParamObject. All lists start empty rather than
 * null. Entry i of each per-component list describes the same component, but nothing here keeps
 * the lists the same length or equal to NumResults.
 */
using System;
using System.Collections.Generic;

using ParamObj;

namespace DataContainers
{
    /// <summary>
    /// QuantResultsSection - Represents a Quant results section
    /// </summary>
    public class QuantResultsSection : ParamObject
    {
        #region Constructor
        /// <summary>
        /// Initial constructor to support Initialized.
        /// </summary>
        public QuantResultsSection()
        {
        }
        #endregion

        #region Member Variables
        /// <summary>
        /// The timestamp is the local time at construction, not when results are stored. A section
        /// built at 10:00 and filled at 10:05 reads 10:00 until the property is set.
        /// </summary>
        private DateTime m_DateTimeOfResults = DateTime.Now;
        /// <summary>
        /// The method file name and title start as empty strings, so a new section never returns
        /// null for them.
        /// </summary>
        private string m_QuantMethodFilename = "";
        /// <summary>
        /// NumResults is a separate count. Adding three names to ComponentNames leaves it at 0
        /// until it is set to 3.
        /// </summary>
        private int m_NumResults;
        private string m_QuantMethodTitle = "";
        /// <summary>
        /// SpecialFormat is an unsigned code, and this class defines no named values for it.
        /// </summary>
        private uint m_SpecialFormat;

        //Per Component info Lists
        private List<string> m_ComponentNames = new List<string>();
        /// <summary>
        /// Each list is a parallel column indexed by component, so the component at index 2 has its
        /// abbreviation, unit and value at index 2 of each list.
        /// </summary>
        private List<string> m_ComponentAbbreviations = new List<string>();
        private List<string> m_ComponentUnits = new List<string>();
        private List<float> m_Values = new List<float>();
        private List<float> m_Uncertainties = new List<float>();
        /// <summary>
        /// UncertaintyTypes holds one unsigned code per component, paired with the Uncertainties
        /// entry at the same index.
        /// </summary>
        private List<uint> m_UncertaintyTypes = new List<uint>();
        /// <summary>
        /// UseLimits holds one flag per component, beside the four limit lists at the same index.
        /// This class does not compare any value against the limits.
        /// </summary>
        private List<bool> m_UseLimits = new List<bool>();
        private List<float> m_WarningLimitsHigh = new List<float>();
        private List<float> m_WarningLimitsLow = new List<float>();
        private List<float> m_AlarmLimitsHigh = new List<float>();
        private List<float> m_AlarmLimitsLow = new List<float>();
        private List<string> m_ResultTitleText = new List<string>();
        private List<string> m_ResultBodyText = new List<string>();

        //New Uncertainty element Lists
        private List<float> m_UncertaintyWarningLimitsHigh = new List<float>();
        /// <summary>
        /// The uncertainty limits have high bounds only, while the value limits have both high and
        /// low bounds.
        /// </summary>
        private List<float> m_UncertaintyAlarmLimitsHigh = new List<float>();
        private List<string> m_UncertaintyTitleText = new List<string>();
        private List<string> m_UncertaintyBodyText = new List<string>();
        /// <summary>
        /// DecimalDigits holds one unsigned count per component. It is only stored; nothing here
        /// rounds a value with it.
        /// </summary>
        private List<UInt32> m_DecimalDigits = new List<UInt32>();
        #endregion

        #region Public Interface
        [NorleriaDefines.ParamAttribute]
        public DateTime DateTimeOfResults
        {
            get { return m_DateTimeOfResults; }
            // The assignment is wrapped between StartChange and EndChange; writing the field
            // directly would skip both calls.
            set { StartChange();
                  m_DateTimeOfResults = value;
                  EndChange();
                }
        }

        [NorleriaDefines.ParamAttribute]
        public string QuantMethodFilename
        {
            get { return m_QuantMethodFilename; }
            set { StartChange();
                    m_QuantMethodFilename = value;
                    EndChange();
            }
        }

        [NorleriaDefines.ParamAttribute]
        public string QuantMethodTitle
        {
            get { return m_QuantMethodTitle; }
            set { StartChange();
                    m_QuantMethodTitle = value;
                  EndChange();
            }
        }

        [NorleriaDefines.ParamAttribute]
        public int NumResults
        {
            get { return m_NumResults; }
            set { StartChange();
                    m_NumResults = value;
                  EndChange();
            }
        }

        [NorleriaDefines.ParamAttribute]
        public uint SpecialFormat
        {
            get { return m_SpecialFormat; }
            set { StartChange();
                    m_SpecialFormat = value;
                  EndChange();
            }
        }

        // Per Component items
        [NorleriaDefines.ParamAttribute]
        public List<string> ComponentNames
        {
            // The getter returns the live list, so Add or Remove through it changes this section
            // without calling StartChange or EndChange. Only assigning a new list through the
            // setter makes those calls.
            get { return m_ComponentNames; }
            // The setter stores the caller's list reference, including null, so later changes the
            // caller makes to that list show up here.
            set { StartChange();
                    m_ComponentNames = value;
                  EndChange();
            }
        }

        [NorleriaDefines.ParamAttribute]
        public List<string> ComponentAbbreviations
        {
            get { return m_ComponentAbbreviations; }
            set { StartChange();
                    m_ComponentAbbreviations = value;
                  EndChange();
            }
        }

        [NorleriaDefines.ParamAttribute]
        public List<string> ComponentUnits
        {
            get { return m_ComponentUnits; }
            set { StartChange();
                    m_ComponentUnits = value;
                  EndChange();
            }
        }

        [NorleriaDefines.ParamAttribute]
        public List<float> Values
        {
            get { return m_Values; }
            // Replacing Values on its own can leave it shorter or longer than ComponentNames,
            // because no setter checks lengths against the other lists.
            set { StartChange();
                    m_Values = value;
                  EndChange();
            }
        }

        [NorleriaDefines.ParamAttribute]
        public List<float> Uncertainties
        {
            get { return m_Uncertainties; }
            set { StartChange();
                    m_Uncertainties = value;
                  EndChange();
            }
        }

        [NorleriaDefines.ParamAttribute]
        public List<uint> UncertaintyTypes
        {
            get { return m_UncertaintyTypes; }
            set { StartChange();
                    m_UncertaintyTypes = value;
                  EndChange();
            }
        }

        [NorleriaDefines.ParamAttribute]
        public List<bool> UseLimits
        {
            get { return m_UseLimits; }
            set { StartChange();
                    m_UseLimits = value;
                  EndChange();
                }
        }

        [NorleriaDefines.ParamAttribute]
        public List<float> WarningLimitsHigh
        {
            get { return m_WarningLimitsHigh; }
            set { StartChange();
                    m_WarningLimitsHigh = value;
                  EndChange();
            }
        }

        [NorleriaDefines.ParamAttribute]
        public List<float> WarningLimitsLow
        {
            get { return m_WarningLimitsLow; }
            set { StartChange();
                    m_WarningLimitsLow = value;
                  EndChange();
            }
        }

        [NorleriaDefines.ParamAttribute]
        public List<float> AlarmLimitsHigh
        {
            get { return m_AlarmLimitsHigh; }
            set { StartChange();
                    m_AlarmLimitsHigh = value;
                  EndChange();
            }
        }

        [NorleriaDefines.ParamAttribute]
        public List<float> AlarmLimitsLow
        {
            get { return m_AlarmLimitsLow; }
            set { StartChange();
                    m_AlarmLimitsLow = value;
                  EndChange();
                }
        }

        [NorleriaDefines.ParamAttribute]
        public List<string> ResultTitleText
        {
            get { return m_ResultTitleText; }
            set { StartChange();
                    m_ResultTitleText = value;
                  EndChange();
            }
        }

        [NorleriaDefines.ParamAttribute]
        public List<string> ResultBodyText
        {
            get { return m_ResultBodyText; }
            set { StartChange();
                    m_ResultBodyText = value;
                  EndChange();
            }
        }

        [NorleriaDefines.ParamAttribute]
        public List<float> UncertaintyWarningLimitsHigh
        {
            get { return m_UncertaintyWarningLimitsHigh; }
            set { StartChange();
                    m_UncertaintyWarningLimitsHigh = value;
                  EndChange();
            }
        }

        [NorleriaDefines.ParamAttribute]
        public List<float> UncertaintyAlarmLimitsHigh
        {
            get { return m_UncertaintyAlarmLimitsHigh; }
            set { StartChange();
                    m_UncertaintyAlarmLimitsHigh = value;
                  EndChange();
                }
        }

        [NorleriaDefines.ParamAttribute]
        public List<string> UncertaintyTitleText
        {
            get { return m_UncertaintyTitleText; }
            set { StartChange();
                    m_UncertaintyTitleText = value;
                  EndChange();
            }
        }

        [NorleriaDefines.ParamAttribute]
        public List<string> UncertaintyBodyText
        {
            get { return m_UncertaintyBodyText; }
            set { StartChange();
                    m_UncertaintyBodyText = value;
                  EndChange();
            }
        }

        [NorleriaDefines.ParamAttribute]
        public List<UInt32> DecimalDigits
        {
            get { return m_DecimalDigits; }
            // DecimalDigits is replaced the same way as the other lists, with StartChange before
            // the assignment and EndChange after it.
            set { StartChange();
                    m_DecimalDigits = value;
                  EndChange();
                }
        }
        #endregion
    }
}
